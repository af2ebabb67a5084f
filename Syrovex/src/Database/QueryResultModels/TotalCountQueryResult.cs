/*
 * Receives an integer Count column, such as a COUNT(*) alias.
 */
namespace Syrovex.Database.QueryResultModels
{
    public class TotalCountQueryResult
    {
        public int Count { get; set; }
    }
}
