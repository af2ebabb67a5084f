/*
 * Receives a user_guid column as raw bytes from a query result.
 */
namespace Syrovex.Database.QueryResultModels
{
    public class UserGuidResult
    {
        public byte[] user_guid { get; set; }
    }
}
