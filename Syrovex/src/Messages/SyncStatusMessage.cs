/*
 * Carries a sync result status; unlike its neighbours, it defines no key string.
 */
namespace Syrovex.Messages
{
    public class SyncStatusMessage
    {
        public SyncResultStatus syncStatus { get; set; }
    }
}
