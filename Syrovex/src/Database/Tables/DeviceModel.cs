using SQLite;

namespace Syrovex.Database.Tables
{
    /// <summary>
    /// The device's row in tblDevices, as the sync brings it; the software_* columns drive the
    /// app update and ws_* the verification service.
    /// </summary>
    [Table("tblDevices")]
    public class DeviceModel
    {
        [PrimaryKey]
        public int device_id { get; set; }

        public string device_unique_id { get; set; }

        public int client_id { get; set; }

        public int device_model_id { get; set; }

        public int location_id { get; set; }

        public bool is_active { get; set; }

        public string config_settings { get; set; }

        public string os { get; set; }

        public string software_version { get; set; }

        public string software_version_url { get; set; }

        public string software_version_url_encrypt { get; set; }

        public string software_user_api_token { get; set; }

        public string software_app_secret { get; set; }

        public string software_update_group { get; set; }

        public string ws_api { get; set; }

        public string ws_subscription_key { get; set; }
    }
}
