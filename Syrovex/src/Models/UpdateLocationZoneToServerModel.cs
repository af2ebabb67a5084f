/*
 * Pairs a location id and a zone id with a device's unique id string.
 */
namespace Syrovex.Models
{
    public class UpdateLocationZoneToServerModel
    {
        public int location_id { get; set; }

        public int zone_id { get; set; }

        public string device_unique_id { get; set; }
    }
}
