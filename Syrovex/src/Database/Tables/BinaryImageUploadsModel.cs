using SQLite;

namespace Syrovex.Database.Tables
{
    /// <summary>
    /// One image waiting in the uploads folder for the payload service; the row goes once the
    /// upload succeeds.
    /// </summary>
    [Table("tblBinaryImage_Uploads")]
    public class BinaryImageUploadsModel
    {
        [PrimaryKey]
        public string blob_id { get; set; }

        public string type_id { get; set; }

        public string timestamp { get; set; }
    }
}
