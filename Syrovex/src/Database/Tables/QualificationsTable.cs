/*
 * Row of tblQualifications describing one kind of qualification: its name, an authority id, and
 * flags for which dates and references are required, whether it is active, whether it marks a
 * first aider and how expiry is handled.
 */
using SQLite;

namespace Syrovex.Database.Tables {
	[Table("tblQualifications")]
	public class QualificationsTable {
		[PrimaryKey, AutoIncrement]
		public int qualification_list_id { get; set; }

		public string qualification_name { get; set; }

		public int qualification_auth_id { get; set; }

		public bool is_start_date_required { get; set; }

		public bool is_end_date_required { get; set; }

		public bool is_active { get; set; }

		public bool is_ref_required { get; set; }

		public bool is_verified_date { get; set; }

		public bool is_remove_access_on_expiry { get; set; }

		public bool is_firstaider { get; set; }
	}
}
