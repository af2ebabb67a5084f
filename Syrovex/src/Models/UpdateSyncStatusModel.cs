/*
 * Holds a device's sync report: unique and numeric device ids, a status code and description, cell
 * and Wi-Fi strings, battery percentage, latitude and longitude, an encryption flag and a
 * force_sync string.
 */
namespace Syrovex.Models
{
    public class UpdateSyncStatusModel
    {
        public  string Unique_device_id { get; set; }

        public int Sync_status { get; set; }
        public  string Sync_desc { get; set; }
        public  string Cell { get; set; }
        public  string Wifi { get; set; }
        public int Battery_percent { get; set; }
        public  double Latitude { get; set; }
        public  double Longitude { get; set; }
        public bool IsEncrypted { get; set; }
        public int device_id { get; set; } 

        public string force_sync { get; set; }
    }
}
