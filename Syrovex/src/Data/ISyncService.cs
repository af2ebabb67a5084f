/*
 * Background sync control: check whether a sync runs, try to cancel it, start one with parameters,
 * a startFrom string and a status callback, or revert local changes.
 */
using Syrovex.Syrovex.Data;
using Syrovex.Events;

namespace Syrovex.Data
{
    public interface ISyncService
    {
        bool IsSyncRunning();

        bool AttemptSyncCancel();

        void StartBackgroundSync(SyncParams syncParams, string startFrom, ISyncStatusCallback syncStatusCallback);

        void RevertLocalChanges();
    }
}
