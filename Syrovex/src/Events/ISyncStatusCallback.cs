using Syrovex.Messages;

namespace Syrovex.Events
{
    /// <summary>
    /// Two callback functions, one used to comunicate with UI Thread to update Sync UI, and another one used to notify the Synchronization state transition
    /// </summary>
    public interface ISyncStatusCallback
    {
        /// <summary>
        /// Callback function used to comunicate with UI Thread
        /// </summary>
        /// <param name="progressString">Progress message as a string</param>
        /// <param name="progress">Value corresponding to the percentage of the progress bar</param>
        /// <param name="isProgress">Decides whether to show the progress bar UI</param>
        /// <param name="success">true for successully completed, false for error, null for working</param>
        void SyncProgressCallback(string progressString, float progress, bool isProgress, bool? success = null);

        /// <summary>
        /// Callback function used to notify successful data downloading
        /// </summary>
        void SyncCompletedCallback();

        /// <summary>
        /// Callback function used to notify data downloading error
        /// </summary>
        /// <param name="syncResultState">SYNC_STOP_ON_ERROR=0, SYNC_COMPLETED_ON_SUCCESS=1,
        ///            SYNC_IN_PROCESS=2, SYNC_STOP_ON_AUTHENTICATION_ERROR=3,
        ///            SYNC_STOP_ON_CANCEL=4, SYNC_STOP_ON_ALREADY_RUNNING=5,
        ///            SYNC_STOP_ON_SQL_ERROR=6</param>
        void SyncErrorCallback(SyncResultStatus syncResultState);
    }
}
