/*
 * Row of tblDeviceSyncLogs recording one device sync run. Its times, starter, status, log text and
 * running time are all kept as strings.
 */
using SQLite;

namespace Syrovex.Database.Tables {
	[Table("tblDeviceSyncLogs")]
	public class DeviceSyncLogTable {
		/// <summary>
		/// SQLite assigns log_id on insert, so new rows leave it at 0.
		/// </summary>
		[PrimaryKey, AutoIncrement, NotNull]
		public int log_id { get; set; }

		public string sync_start_time { get; set; }

		public string sync_stop_time { get; set; }

		public string sync_start_by { get; set; }

		public string sync_status { get; set; }

		public string sync_log { get; set; }

		public string sync_running_time { get; set; }
	}
}
