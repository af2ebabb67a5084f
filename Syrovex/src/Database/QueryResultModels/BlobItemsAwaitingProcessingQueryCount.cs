/*
 * Receives the single Count column of the pending-upload count query.
 */
namespace Syrovex.Database.QueryResultModels
{
    public class BlobItemsAwaitingProcessingQueryCount
    {
        public int Count { get; set; }
    }
}
