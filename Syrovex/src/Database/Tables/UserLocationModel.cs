/*
 * Row of tblUserLocations linking a user to a location, with an hourly rate, an access level,
 * induction, job safety and ds acceptance flags, and their date strings.
 */
using System;
using SQLite;

namespace Syrovex.Database.Tables {
	[Table("tblUserLocations")]
	public class UserLocationModel {
		public int user_location_id { get; set; }

		public int user_id { get; set; }

		public int location_id { get; set; }

		public string hourly_rate { get; set; }

		public bool is_jobsafety { get; set; }

		public bool is_inducted { get; set; }

		public string inducted_date { get; set; }

		public string access_level_id { get; set; }

		public string lastedit_date { get; set; }

		public string creation_date { get; set; }

		public bool is_ds_accepted { get; set; }

		public string ds_ack_date { get; set; }

		public string jobsafety_ack_date { get; set; }

		/// <summary>
		/// The oli fields are nullable, and oli_inducted_date is a DateTime, unlike the string
		/// dates above.
		/// </summary>
		public int? oli_inducted { get; set; }

		public DateTime? oli_inducted_date { get; set; }
	}
}
