namespace Syrovex.Messages
{
    /// <summary>
    /// Custom events come first, sensor events after; order sets the numeric values.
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

        /// <summary>
        /// Capture quality levels, reported alongside the FingerprintQuality values.
        /// </summary>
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
        UnexpectedError
    }
}
