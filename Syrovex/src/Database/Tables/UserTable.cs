/*
 * Maps tblUsers rows, holding a user's client, supplier, type, visit type, trade, contact details
 * and photo.
 */
using SQLite;

namespace Syrovex.Database.Tables
{
    [Table("tblUsers")]
    public class UserTable
    {
        /// <summary>
        /// Auto-incremented key that sqlite-net assigns on insert, so a new row's user_id is filled
        /// in by the database.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int user_id { get; set; }

        public int client_id { get; set; }

        public int supplier_id { get; set; }

        public bool is_active { get; set; }

        public string first_name { get; set; }

        public string last_name { get; set; }

        public int user_type_id { get; set; }

        public int visit_type_id { get; set; }

        public int trade_id { get; set; }

        public string mobile { get; set; }

        public string email { get; set; }

        /// <summary>
        /// Held as text, unlike the integer ids above.
        /// </summary>
        public string mobile_country_id { get; set; }

        /// <summary>
        /// The photo's raw bytes are stored in a BLOB column.
        /// </summary>
        public byte[] photo { get; set; }

        public int ext_user_id { get; set; }

        public string temp_user_guid { get; set; }
    }
}
