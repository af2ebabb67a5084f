/*
 * Receives a nullable user_id column, null when the stored value is NULL.
 */
namespace Syrovex.Database.QueryResultModels
{
    public class UserTokenResult
    {
        public int? user_id { get; set; }
    }
}
