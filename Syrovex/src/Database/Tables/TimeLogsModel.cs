/*
 * Row of tblTimeLogs for one time log: the user, supplier, type, trade, visit type, location and
 * wbs entry, with login and logoff dates, devices and manual-entry flags.
 */
using SQLite;

namespace Syrovex.Database.Tables {
	[Table("tblTimeLogs")]
	public class TimeLogsModel {
		/// <summary>
		/// SQLite generates this key on insert. The geo, image and facial recognition tables also
		/// key their rows by a time_id.
		/// </summary>
		[NotNull, PrimaryKey, AutoIncrement]
		public int time_id { get; set; }

		public int user_id { get; set; }

		public int supplier_id { get; set; }

		public int user_type_id { get; set; }

		public int trade_id { get; set; }

		public int visit_type_id { get; set; }

		public int location_id { get; set; }

		public int location_wbs_id { get; set; }

		public string login_date { get; set; }

		public string logoff_date { get; set; }

		public int login_device_id { get; set; }

		public int logoff_device_id { get; set; }

		public bool is_login_manual_entry { get; set; }

		public bool is_logoff_manual_entry { get; set; }

		public bool is_failed_identification { get; set; }
	}
}
