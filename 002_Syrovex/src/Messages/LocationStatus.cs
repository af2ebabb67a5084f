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
    }
}
