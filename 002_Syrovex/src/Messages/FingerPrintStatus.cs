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
    }
}
