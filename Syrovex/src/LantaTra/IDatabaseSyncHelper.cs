using Syrovex.Events;
using Syrovex.Messages;
using System.Threading.Tasks;

namespace LantaTra
{
    public interface IDatabaseSyncHelper
    {
        /// <summary>
        /// Starts syncing with the server to update local database
        /// </summary>
        /// <param name="start_from"></param>
        /// <param name="syncStatusCallback"></param>
        /// <returns></returns>
        Task<SyncStartState> StartSync(string start_from = "Manual sync request", ISyncStatusCallback syncStatusCallback = null);

        /// <summary>
        /// Gets the sync credentials
        /// </summary>
        /// <param name="start_from"></param>
        /// <param name="syncStatusCallback"></param>
        /// <returns></returns>
        Task<SyncStartState> StartSyncAfterGetCredential(string start_from = "Manual sync request", ISyncStatusCallback syncStatusCallback = null);

        /// <summary>
        /// to manually cancel sync - done by user.
        /// </summary>
        /// <returns></returns>
        bool AttemptSyncCancel();
    }
}
