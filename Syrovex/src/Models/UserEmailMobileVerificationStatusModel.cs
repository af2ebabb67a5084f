using SQLite;

namespace Syrovex.Models
{
    /// <summary>
    /// local database table tblUserVerificationStatus
    /// used to display verifation status
    /// </summary>
    [Table("tblUserVerificationStatus")]
    public class UserEmailMobileVerificationStatusModel
    {
        /// <summary>
        /// SQLite assigns the id on insert, so a new row should leave it at zero.
        /// </summary>
        [PrimaryKey, AutoIncrement, NotNull]
        public int verification_status_id { get; set; }
        /// <summary>
        /// Display name and color shown for one verification state.
        /// </summary>
        public string status_name { get; set; }
        public string color { get; set; }
    }
}
