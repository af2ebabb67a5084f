/*
 * Receives an ID column as a 64-bit long from a query result.
 */
namespace Syrovex.Database.QueryResultModels
{
    public class SensorIDQueryResult
    {
        public long ID { get; set; }
    }
}
