using Lanvadex;
using LantaTra;
using Syrovex.Services.BlobItem.Models;
using Syrovex.Utils;

namespace Syrovex.Data
{
    /// <summary>
    /// The sync the app registers: BaseSyncService with the given image helper, and the cancel
    /// that stops the running database sync.
    /// </summary>
    public class SyncService : BaseSyncService
    {
        public SyncService(IBlobItemHelper blobItemHelper)
        {
            this.blobItemHelper = blobItemHelper;
        }

        /// <summary>
        /// Asks the sync library to stop the sync that last reported progress. True when a sync was
        /// running to be asked.
        /// </summary>
        public override bool AttemptSyncCancel()
        {
            if (!LocalPropertiesStorage.GetIsSyncRunning())
            {
                return false;
            }
            Logging.LogEvent("SyncService -> AttemptSyncCancel() -> phase " + DatabaseSyncHelper.syncLastPhase);
            LanvadexClient.Cancel(DatabaseSyncHelper.syncCancellationToken);
            return true;
        }
    }
}
