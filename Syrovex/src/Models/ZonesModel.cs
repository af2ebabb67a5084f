/*
 * Describes a zone with id, name, an IsCurrent flag that defaults to false, and its WBS rows,
 * which stay null unless set.
 */
using System.Collections.Generic;
using Syrovex.Database.Tables;

namespace Syrovex.Models
{
    public class ZonesModel
    {
        public bool IsCurrent { get; set; } = false;

        public int zone_id { get; set; }

        public string zone_name { get; set; }

        public List<LocationWBSTable> WBSList { get; set; }
    }
}
