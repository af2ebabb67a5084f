/*
 * Row of tblLocationWBS holding a wbs_code and wbs_name entry tied to a location, a zone and a
 * type.
 */
using System;
using SQLite;

namespace Syrovex.Database.Tables {
	[Table("tblLocationWBS")]
	public class LocationWBSTable {
		public int wbs_id { get; set; }

		public int location_id { get; set; }

		public Boolean is_active { get; set; }

		public string wbs_code { get; set; }

		public string wbs_name { get; set; }

		public int wbs_type_id { get; set; }

		public int zone_id { get; set; }

		/// <summary>
		/// Defaults to false on new objects. It has no Ignore attribute, so sqlite-net still maps
		/// it as a column.
		/// </summary>
		public Boolean IsCurrent { get; set; } = false;
	}
}
