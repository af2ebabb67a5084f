/*
 * Login and logoff images for one time log, each with a blob id string and a processed flag.
 */
using SQLite;

namespace Syrovex.Database.Tables {
	[Table("tblTimeLogsImages")]
	public class TimeLogsImagesModel {
		/// <summary>
		/// The caller supplies time_id, since this key has no auto-increment.
		/// </summary>
		[PrimaryKey, NotNull]
		public int time_id { get; set; }

		public byte[] login_image { get; set; }

		public byte[] logoff_image { get; set; }

		public string login_blob_id { get; set; }

		public string logoff_blob_id { get; set; }

		public bool login_blob_is_processed { get; set; }

		public bool logoff_blob_is_processed { get; set; }
	}
}
