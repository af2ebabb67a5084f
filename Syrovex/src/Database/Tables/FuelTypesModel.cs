/*
 * Lookup row of tblFuelTypes with an id, a name and a sort order.
 */
using SQLite;

namespace Syrovex.Database.Tables {
	/// <summary>
	/// The blank line does not matter; this attribute still applies to the class below.
	/// </summary>
	[Table("tblFuelTypes")]

	public class FuelTypesModel {
		public int id { get; set; }

		public string name { get; set; }

		public int sort { get; set; }
	}
}
