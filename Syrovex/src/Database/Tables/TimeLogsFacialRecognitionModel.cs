/*
 * Facial recognition result for one time log in tblTimeLogsFacialRecognition. Login and logoff
 * each have a match value plus threshold-bypass, GPS-bypass and offline flags.
 */
using SQLite;

namespace Syrovex.Database.Tables {
	[Table("tblTimeLogsFacialRecognition")]
	public class TimeLogsFacialRecognitionModel {
		/// <summary>
		/// This key is not auto-incremented, so the caller sets time_id, and there is one row per
		/// value.
		/// </summary>
		[NotNull, PrimaryKey]
		public int time_id { get; set; }

		/// <summary>
		/// The columns are nullable, so login values can be stored while the logoff ones stay null.
		/// </summary>
		public int? login_match { get; set; }

		public bool? login_is_threshold_bypassed { get; set; }

		public bool? login_is_gps_bypassed { get; set; }

		public bool? login_is_offline { get; set; }

		public int? logoff_match { get; set; }

		public bool? logoff_is_threshold_bypassed { get; set; }

		public bool? logoff_is_gps_bypassed { get; set; }

		public bool? logoff_is_offline { get; set; }
	}
}
