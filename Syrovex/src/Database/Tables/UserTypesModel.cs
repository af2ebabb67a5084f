/*
 * Maps tblUserTypes rows: per-client user types with a name, colour and active flag.
 */
using SQLite;

namespace Syrovex.Database.Tables
{
    [Table("tblUserTypes")]
    public class UserTypesModel
    {
        public int user_type_id { get; set; }
        public int client_id { get; set; }
        public bool is_active { get; set; }
        public string user_type_name { get; set; }
        public string user_type_colour { get; set; }
    }
}
