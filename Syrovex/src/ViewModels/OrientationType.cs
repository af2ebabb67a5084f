namespace Syrovex.ViewModels
{
    /// <summary>
    /// Values of the Orientation setting: 0 follows the device, and the lock codes 1 and 2 are the
    /// ones the device info service's LockOrientation takes.
    /// </summary>
    public enum OrientationType
    {
        Auto = 0,
        Portrait = 1,
        Landscape = 2
    }
}
