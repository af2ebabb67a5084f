/*
 * Maps tblUserQualifications rows: a user's qualification with reference, comment, date range and
 * archive flag.
 */
using SQLite;

namespace Syrovex.Database.Tables
{
    [Table("tblUserQualifications")]
    public class UserQualificationsTable
    {
        /// <summary>
        /// Auto-incremented key that sqlite-net assigns on insert.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int qualification_id { get; set; }

        public int user_id { get; set; }

        public int qualification_list_id { get; set; }

        public string qualification_refid { get; set; }

        public string qualification_comment { get; set; }

        /// <summary>
        /// Start and end dates are stored as text, in whatever format the writer uses.
        /// </summary>
        public string qualification_startdate { get; set; }

        public string qualification_enddate { get; set; }

        /// <summary>
        /// sqlite-net stores this bool as integer 0 or 1.
        /// </summary>
        public bool is_archived { get; set; }
    }
}
