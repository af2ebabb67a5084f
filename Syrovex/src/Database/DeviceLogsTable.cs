using SQLite;

namespace Syrovex.Database
{
    /// <summary>
    /// Device events (such as a locked admin PIN) that the sync carries to the server.
    /// </summary>
    [Table("tblDeviceLogs")]
    public class DeviceLogsTable
    {
        public enum Events
        {
            MFAInvalid = 1
        }

        [PrimaryKey, AutoIncrement]
        public int device_log_id { get; set; }

        public int device_id { get; set; }

        public int event_id { get; set; }

        public string event_title { get; set; }

        public string event_description { get; set; }

        public string log_date { get; set; }
    }
}
