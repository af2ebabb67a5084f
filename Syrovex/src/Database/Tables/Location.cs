/*
 * Maps tblLocations rows onto PascalCase properties, and each Column attribute names the
 * snake_case column behind its property.
 */
using SQLite;

namespace Syrovex.Database.Tables {
	[Table("tblLocations")]
	public class Location {
		[Column("location_id")]
		public int LocationId { get; set; }

		[Column("client_id")]
		public int ClientId { get; set; }

		[Column("is_active")]
		public bool IsActive { get; set; }

		/// <summary>
		/// Unlike IsActive, this is kept as an int rather than a bool, so callers compare it as a
		/// number.
		/// </summary>
		[Column("is_24hour")]
		public int Is24Hour { get; set; }

		[Column("job_ref")]
		public string JobRef { get; set; }

		[Column("location_name")]
		public string LocationName { get; set; }
	}
}
