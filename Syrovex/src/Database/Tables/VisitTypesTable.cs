/*
 * Maps tblVisitTypes rows: per-client visit types with a name, colour, active flag and default
 * flag.
 */
using SQLite;

namespace Syrovex.Database.Tables
{
    [Table("tblVisitTypes")]
    public class VisitTypesTable
    {
        public int visit_type_id { get; set; }
        public int client_id { get; set; }
        public bool is_active { get; set; }
        public string visit_name { get; set; }
        public bool is_default { get; set; }
        public string visit_name_colour { get; set; }
    }
}
