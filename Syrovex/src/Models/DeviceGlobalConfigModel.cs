namespace Syrovex.Models
{
    /// <summary>
    /// The client's settings for one device model (tblDeviceConfig), as "key=value;" text.
    /// </summary>
    public class DeviceGlobalConfigModel
    {
        public string global_config_settings { get; set; }
    }
}
