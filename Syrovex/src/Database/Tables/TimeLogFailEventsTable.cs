/*
 * Row of tblTimeLogFailEvents recording a login or logoff attempt that failed identification. It
 * holds who and where, which token type failed, the retry count, an optional image as bytes or as
 * a string, and face recognition match details.
 */
using System;
using SQLite;

namespace Syrovex.Database.Tables {
	[Table("tblTimeLogFailEvents")]
	public class TimeLogFailEventsTable {
		[PrimaryKey, NotNull, AutoIncrement]
		public int failed_ident_id { get; set; }

		public int user_id { get; set; }

		public int supplier_id { get; set; }

		public int user_type_id { get; set; }

		public int trade_id { get; set; }

		public int visit_type_id { get; set; }

		public int location_id { get; set; }

		public string log_date { get; set; }

		public int device_id { get; set; }

		public bool is_manual_entry { get; set; }

		/// <summary>
		/// These are ints, so they hold whole numbers only, whereas tblTimeLogsGeoLocation stores
		/// coordinates as doubles.
		/// </summary>
		public int gps_longitude { get; set; }

		public int gps_latitude { get; set; }

		public int zone_id { get; set; }

		public int location_wbs_id { get; set; }

		public bool is_login { get; set; }

		public int failed_ident_retry_count { get; set; }

		public int logged_by_user_id { get; set; }

		public int failed_token_type_id { get; set; }

		/// <summary>
		/// The picture can be carried as raw bytes here, or as the image_data string and blob_id
		/// below, since all three are columns.
		/// </summary>
		public Byte[] image { get; set; }

		public string image_data { get; set; }

		public string note { get; set; }

		public int face_recognition_match_percent { get; set; }

		public string face_recognition_fail_reason { get; set; }

		public string blob_id { get; set; }
	}
}
