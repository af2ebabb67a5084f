/*
 * Pairs a WBS id with a user's unique id string.
 */
namespace Syrovex.Models
{
    public class UserWBSDefaultModel
    {
        public int WBSId { get; set; }

        public string UniqueUserId { get; set; }
    }
}
