/*
 * Full mapping of tblUserTokens, one token per row, with its type, raw data, number, validity
 * strings and enrolling device.
 */
using SQLite;

namespace Syrovex.Database.Tables {
	/// <summary>
	/// UserTokensTable maps this same table with fewer columns and no key.
	/// </summary>
	[Table("tblUserTokens")]
	public class TableUserTokens {
		[PrimaryKey, AutoIncrement, NotNull]
		public int user_token_id { get; set; }

		public int user_id { get; set; }

		/// <summary>
		/// Stored as an int here, not a bool.
		/// </summary>
		public int is_active { get; set; }

		public int revision_no { get; set; }

		public int token_type_id { get; set; }

		public byte[] token_data { get; set; }

		public string token_number { get; set; }

		public string valid_from { get; set; }

		public string valid_to { get; set; }

		public int enrolled_device_id { get; set; }
	}
}
