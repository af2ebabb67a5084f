/*
 * Maps tblWBSTypes rows: per-client WBS types with a name and active flag.
 */
using SQLite;

namespace Syrovex.Database.Tables
{
    [Table("tblWBSTypes")]
    public class WBSType
    {
        /// <summary>
        /// Column attributes map these PascalCase properties to snake_case column names, which raw
        /// SQL must use.
        /// </summary>
        [Column("wbs_type_id")]
        public int WbsTypeId { get; set; }

        [Column("wbs_name")]
        public string WbsName { get; set; }

        [Column("client_id")]
        public int ClientId { get; set; }

        [Column("is_active")]
        public bool IsActive { get; set; }
    }
}
