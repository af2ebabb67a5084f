/*
 * Lookup row of tblJourneyType with a name, a passenger value, a sort order and a flag for whether
 * a fuel type is used.
 */
using System;
using SQLite;

namespace Syrovex.Database.Tables {
	[Table("tblJourneyType")]
	public class JourneyTypeModel {
		public int id { get; set; }

		public string name { get; set; }

		public int passenger { get; set; }

		public int sort { get; set; }

		public Boolean use_fuel_type { get; set; }
	}
}
