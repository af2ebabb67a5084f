/*
 * Narrower mapping of tblUserTokens with no key and no user_token_id, token_data or valid_from.
 * Queries through this class fill only the columns listed here.
 */
using SQLite;

namespace Syrovex.Database.Tables {
	[Table("tblUserTokens")]
	public class UserTokensTable {
		public int user_id { get; set; }

		public int is_active { get; set; }

		public int revision_no { get; set; }

		public int token_type_id { get; set; }

		public string token_number { get; set; }

		public string valid_to { get; set; }

		public int enrolled_device_id { get; set; }
	}
}
