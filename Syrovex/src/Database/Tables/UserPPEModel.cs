/*
 * Maps tblUserPPE rows linking a user and location to a PPE id.
 */
using SQLite;

namespace Syrovex.Database.Tables
{
    [Table("tblUserPPE")]
    public class UserPPEModel
    {
        public int user_id { get; set; }
        public int location_id { get; set; }
        public int ppe_id { get; set; }
    }
}
