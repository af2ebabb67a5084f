/*
 * Pairs a user id with a last-login date kept as a string.
 */
namespace Syrovex.Models
{
    public class UserStatModel
    {
        public int user_id { get; set; }
        public string last_login_date { get; set; }
    }
}
