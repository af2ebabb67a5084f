/*
 * Row of tblUsers with the user's names, mobile, photo bytes, client and supplier, type, visit and
 * trade ids, and an external user id.
 */
using SQLite;

namespace Syrovex.Database.Tables {
	[Table("tblUsers")]
	public class UserModel {
		[PrimaryKey, AutoIncrement, NotNull]
		public int user_id { get; set; }

		/// <summary>
		/// The user_guid property reads and writes the hex_user_guid column, so raw SQL must use
		/// the column name.
		/// </summary>
		[Column("hex_user_guid")]
		public string user_guid { get; set; }

		public int client_id { get; set; }

		public int supplier_id { get; set; }

		public bool is_active { get; set; }

		public string first_name { get; set; }

		public string last_name { get; set; }

		public int user_type_id { get; set; }

		public int visit_type_id { get; set; }

		public int trade_id { get; set; }

		public string mobile { get; set; }

		public byte[] photo { get; set; }

		public int ext_user_id { get; set; }
	}
}
