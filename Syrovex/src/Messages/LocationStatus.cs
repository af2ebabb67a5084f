namespace Syrovex.Messages
{
    /// <summary>
    /// Location permission states.
    /// </summary>
    public enum LocationStatus
    {
        Authorized,
        Restricted,
        AuthorizedWhenInUse,
        Denied,
        NotDetermined,
        Unknown,
        Unavailable,
        NoPermission,

        // The Android head's name for a location that is on.
        Granted = Authorized,
    }
}
