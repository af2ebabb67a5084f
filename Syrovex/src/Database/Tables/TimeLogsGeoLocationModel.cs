/*
 * GPS coordinates and zone ids for the login and logoff of one time log, kept in
 * tblTimeLogsGeoLocation.
 */
using SQLite;

namespace Syrovex.Database.Tables {
	[Table("tblTimeLogsGeoLocation")]
	public class TimeLogsGeoLocationModel {
		/// <summary>
		/// The caller sets this key; it is not generated.
		/// </summary>
		[PrimaryKey, NotNull]
		public int time_id { get; set; }

		public double login_gps_longitude { get; set; }

		public double logoff_gps_longitude { get; set; }

		public double login_gps_latitude { get; set; }

		public double logoff_gps_latitude { get; set; }

		public int login_zone_id { get; set; }

		public int logoff_zone_id { get; set; }
	}
}
