/*
 * Maps tblUserQualificationDocs rows, each linking a user qualification to a document id.
 */
using SQLite;

namespace Syrovex.Database.Tables
{
    [Table("tblUserQualificationDocs")]
    public class UserQualificationDocsTable
    {
        /// <summary>
        /// Auto-incremented key that sqlite-net assigns on insert.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int qualification_doc_id { get; set; }

        public int user_qualification_id { get; set; }

        public int document_id { get; set; }
    }
}
