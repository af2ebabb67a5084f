namespace Syrovex.Messages
{
    /// <summary>
    /// Sensor events; the permission members follow the LocationStatus names.
    /// </summary>
    public enum FingerPrintStatus
    {
        IdentifyUserId,
        SensorMessage,
        onINIT,
        onDeINIT,
        onDeINITSensorOnly,
        Restricted,
        AuthorizedWhenInUse,
        Denied,
        NotDetermined,
        Unknown,
        Unavailable,
        SoftReboot,
        COMPLETED,

        // The Android head's names for the same messages: starting, stopping and rebooting the
        // sensor and the identify result on the sign-in and verify pages, and the result of an
        // identify for the evacuation roll-call.
        RETRY = onINIT,
        REGISTER_BACK_MAIN_PAGE = onDeINIT,
        AUTH_BACK_MAIN_PAGE = onDeINITSensorOnly,
        SENSOR_DISCONNECT = SoftReboot,
        SUCCESS = IdentifyUserId,
        StartFingerPrintCaptureForVerify = onINIT,
        FinishFingerPrintCaptureForVerifyOK = onDeINIT,
        FinishFingerPrintCaptureForVerifyNotOK = onDeINITSensorOnly,
        FingerIntakenForVerify = IdentifyUserId,
        Success = COMPLETED,
        Failure = IdentifyUserId,
    }
}
