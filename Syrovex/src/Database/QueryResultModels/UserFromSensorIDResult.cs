/*
 * Receives a single user_id column from a query result.
 */
namespace Syrovex.Database.QueryResultModels
{
    public class UserFromSensorIDResult
    {
        public int user_id { get; set; }
    }
}
