/*
 * Pairs a location id with a user's unique id string.
 */
namespace Syrovex.Models
{
    public class UserLocationDefaultModel
    {
        public int LocationId { get; set; }

        public string UniqueUserId { get; set; }
    }
}
