/*
 * Holds one location with its zones. IsCurrent defaults to false and selects the highlight colour
 * in the expandable list, and Zones may be null.
 */
using System.Collections.Generic;

namespace Syrovex.Models
{
    public class LocationApiResultModel
    {
        public bool IsCurrent { get; set; } = false;

        public string device_unique_id { get; set; }
        public int location_id { get; set; }
        public string location_name { get; set; }
        public List<ZonesModel> Zones { get; set; }
    }
}
