/*
 * Messages exchanged during fingerprint enrolment, with a second set of names mapped onto the
 * first so that both sets share values.
 */
namespace Syrovex.Messages
{
    /// <summary>
    /// Implicit values follow declaration order, from OnINIT 0 through NAME_TOO_LARGE 24, so
    /// inserting a member renumbers every later one; the aliases add no new values.
    /// </summary>
    public enum FingerprintEnrolStatus
    {
        // for custom events

        OnINIT,
        OnDeINIT,
        onDeINITSensorOnly,

        EnableRescan,
        FirstCaptureCompleted,
        SecondCaptureCompleted,
        CaptureSecondFinger,
        CanGoNextPage,
        ClickRescan,

        CaptureQualityRed,
        CaptureQualityYellow,
        CaptureQualityGreen,
        UserAlreadyExists,
        InvalidUserId,
        SameFinger,

        CaptureErrorMessage,

        // for sensor events

        FirstSampleScanned,
        SecondSampleScanned,
        ThirdSampleScanned,

        SuccessfullySaved,
        ErrorForFPDatabase,
        ErrorForFPSensor,
        UnexpectedError,
        UpdateQualityScore,
        NAME_TOO_LARGE,

        // The Android head's names for the same messages and results.
        ENROLL_VALIDATE_SAMPLE_ASYNC = OnINIT,
        UNSUBSCRIBE_MC_FP_UI = OnDeINIT,
        DEINITZIALISE_SENSOR = onDeINITSensorOnly,
        RETRY = ClickRescan,
        DEVICE_CATURE_TIMEOUT = EnableRescan,
        /// <summary>
        /// DEVICE_CATURE_EXCEPTION and CAPTURE_FAIL both equal CaptureErrorMessage (15), so they
        /// cannot be told apart once sent.
        /// </summary>
        DEVICE_CATURE_EXCEPTION = CaptureErrorMessage,
        /// <summary>
        /// Both template names equal UpdateQualityScore (23); a switch may list only one of the
        /// three, and ToString on that value may return any of the three names.
        /// </summary>
        FIRST_FP_TEMPLATE = UpdateQualityScore,
        SECOND_FP_TEMPLATE = UpdateQualityScore,
        ENROLL_VALIDATE_SAMPLE1 = FirstSampleScanned,
        ENROLL_VALIDATE_SAMPLE2 = SecondSampleScanned,
        ENROLL_VALIDATE_SAMPLE3 = ThirdSampleScanned,
        FINGER_TOO_BAD = CaptureQualityRed,
        FINGER_TOO_MEDIUM = CaptureQualityYellow,
        CAPTURE_SUCCESS = CanGoNextPage,
        USER_NOT_FOUND = InvalidUserId,
        FINGER_ALREADY_ENROLLED = UserAlreadyExists,
        CAPTURE_FAIL = CaptureErrorMessage,
        SAVED_IN_DB = SuccessfullySaved,
        NOT_SAVED_IN_DB = ErrorForFPDatabase,
        FAIL_TO_SAVE = ErrorForFPSensor,
        IndexAlreadyExist = UnexpectedError
    }
}
