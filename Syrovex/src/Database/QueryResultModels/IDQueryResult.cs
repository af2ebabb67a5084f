/*
 * Receives one integer ID column from a raw query result.
 */
namespace Syrovex.Database.QueryResultModels
{
    public class IDQueryResult
    {
        public int ID { get; set; }
    }
}
