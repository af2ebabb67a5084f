/*
 * Runs a Lanvadex database sync on a background task, lets only one sync start at a time, and arms
 * a one-shot timer that asks DatabaseSyncHelper to cancel a sync that runs too long.
 * StartBackgroundSync checks and sets the running flag under a static lock, calls Sync, then a
 * continuation records the outcome through DatabaseSyncHelper and reports it to the caller's
 * callback. Sync turns progress phases into messages and Lanvadex error codes into
 * SyncResultStatus values with short messages. It clears the running flag in its finally block and
 * then starts blob image upload, download and cleanup on a separate thread.
 */
using System.Threading.Tasks;
using Xamarin.Forms;
using System;
using Syrovex.Events;
using System.Threading;
using Lanvadex;

using Syrovex.Messages;
using Syrovex.Database.Tables;
using Syrovex.Utils;
using System.Timers;
using Syrovex.Services.BlobItem;
using LantaTra;
using Syrovex.Services;
using Syrovex.Services.Fingerprint;
using System.Net.Http;
using Syrovex.Database.Queries;
using Syrovex.Models;
using Syrovex.Syrovex.Data;
using Syrovex.Services.BlobItem.Models;

namespace Syrovex.Data
{
    public abstract class BaseSyncService : ISyncService
    {
        /// <summary>
        /// These values are matched against the phase argument of Lanvadex's progress callback.
        /// </summary>
        private const int SyncPhasePreparing = 1;
        private const int SyncPhaseUploading = 2;
        private const int SyncPhaseWaiting = 3;
        private const int SyncPhaseDownloading = 4;
        private const int SyncPhaseApplying = 5;

        /// <summary>
        /// These values are compared against LanvadexException.ErrorCode in Sync's catch block.
        /// </summary>
        private const int SyncErrorCancelled = 2504;
        private const int SyncErrorSyncCancelled = 14024;
        private const int SyncErrorBadAuth = 712;
        private const int SyncErrorSqlite = 1;

        /// <summary>
        /// Cached copy of the persisted flag in LocalPropertiesStorage; the persisted value, not
        /// this field, decides whether a new background sync may start.
        /// </summary>
        private bool _isSyncRunning = false;
        /// <summary>
        /// Static, so the check-and-set in StartBackgroundSync is atomic across every instance in
        /// the process.
        /// </summary>
        private static readonly object syncStartLock = new object();
        /// <summary>
        /// One timer per instance, re-armed by each call to Sync.
        /// </summary>
        private System.Timers.Timer syncTimeoutTimer = new System.Timers.Timer();
        /// <summary>
        /// These helpers are static, so every BaseSyncService instance shares one HttpClient. The
        /// BlobItemHelper built on them is the default; a subclass may hand in its own.
        /// </summary>
        private static readonly FileHelper fileHelper = new FileHelper();
        private static readonly FileManager fileManager = new FileManager(fileHelper);
        private static readonly HttpClientWrapper httpClientWrapper = new HttpClientWrapper(new HttpClient());
        private static readonly BlobItemService blobItemService = new BlobItemService(httpClientWrapper, null);
        private static readonly BlobItemQueries blobItemQueries = new BlobItemQueries(new AppSettingsService(AppSettingsRepository.GetInstance()));
        /// <summary>
        /// Default helper for the image work started after each sync; protected so a subclass can
        /// replace it.
        /// </summary>
        protected IBlobItemHelper blobItemHelper = new BlobItemHelper(blobItemService, blobItemQueries, fileManager);

        /// <summary>
        /// The timeout path in this class calls DatabaseSyncHelper.AttemptSyncCancel directly, not
        /// this method.
        /// </summary>
        public abstract bool AttemptSyncCancel();

        public void setSyncTimeoutTimer()
        {
            // The interval is in milliseconds; the log line below divides by
            // MILLISECOND_PER_MINUTE, so a setting equal to ten times that constant logs "10
            // minutes".
            syncTimeoutTimer.Interval = AppSettingsRepository.GetInstance().SyncTimerTimeout;
            //Set the Timer's AutoReset property to false to instruct the Timer to raise its Elapsed event only once:
            syncTimeoutTimer.AutoReset = false;
            //specify bool property Enbaled to true
            syncTimeoutTimer.Enabled = true;
            // Removing before adding keeps exactly one handler attached across repeated syncs,
            // because delegates with the same target and method compare equal and removing a
            // missing one does nothing.
            syncTimeoutTimer.Elapsed -= new ElapsedEventHandler(Timer_Elapsed_SyncTimeout);
            syncTimeoutTimer.Elapsed += new ElapsedEventHandler(Timer_Elapsed_SyncTimeout);
            //we start the timer by invoking the Start() method.
            syncTimeoutTimer.Start();
            Logging.LogEvent("SyncService -> setSyncTimeoutTimer() -> SyncTimeout " + (AppSettingsRepository.GetInstance().SyncTimerTimeout / Constants.MILLISECOND_PER_MINUTE).ToString() + " minutes");
        }


        /// <summary>
        /// Raised once per arming on a thread-pool thread, since AutoReset is false.
        /// </summary>
        public void Timer_Elapsed_SyncTimeout(object sender, ElapsedEventArgs e)
        {
            //defining timer elapsed event
            Logging.LogEvent("Sync Timeout-> Sync exceeded " + (AppSettingsRepository.GetInstance().SyncTimerTimeout / Constants.MILLISECOND_PER_MINUTE).ToString() + " minutes. Cancelling sync");
            // Sync's progress callback stores the latest Lanvadex cancellation token and phase in
            // DatabaseSyncHelper. Before the first progress report, those fields hold whatever an
            // earlier sync left.
            DatabaseSyncHelper.AttemptSyncCancel();
        }

        public void StartBackgroundSync(SyncParams syncParams, string startFrom, ISyncStatusCallback syncResultCallback)
        {
            // Captured by the task lambda and filled through Sync's out parameters, so the
            // continuation reads Sync's values; they stay empty when the sync is refused.
            string errorString = "";
            string shortError = "";

            // Refreshes the cached flag from storage before the task runs.
            _isSyncRunning = LocalPropertiesStorage.GetIsSyncRunning();
            // Filled with the start source and time inside the task, then handed to
            // DatabaseSyncHelper for both success and error records.
            DeviceSyncLogTable _deviceSyncLogTable = new DeviceSyncLogTable();

            var t = Task.Run(() =>
            {
                bool canStart;
                // Checking the running flag and the rebuild flag, then setting the running flag,
                // in one locked step stops two callers from both starting a sync.
                lock (syncStartLock)
                {
                    canStart = !LocalPropertiesStorage.GetIsSyncRunning() && !AppSettingsRepository.GetInstance().IsRebuildRunning;
                    if (canStart)
                        SetSyncRunning(true);
                }
                if (canStart)
                {
                    _deviceSyncLogTable.sync_start_by = startFrom;
                    _deviceSyncLogTable.sync_start_time = AppDateTime.GetCurrentDateTimeString();

                    Logging.LogEvent("SyncService -> StartBackgroundSync -> Sync()");
                    
                    // syncParams is the captured variable passed by ref, so the SyncDescription
                    // that Sync sets is visible to the continuation below.
                    return Sync(ref syncParams, syncResultCallback, out errorString, out shortError);
                }
                else
                {
                    // A refused start still reaches the continuation's default branch, which
                    // records an error and calls SyncErrorCallback with StopOnAlreadyRunning.
                    return SyncResultStatus.StopOnAlreadyRunning;
                }
            });

            // If the task faulted, reading antecedent.Result throws an AggregateException inside
            // this continuation.
            t.ContinueWith(async (antecedent) =>
            {
                switch (antecedent.Result)
                {
                    case SyncResultStatus.CompletedOnSuccess:

                        await DatabaseSyncHelper.UpdateOnSyncCompleted(syncParams.SyncDescription, _deviceSyncLogTable);

                        if (syncResultCallback != null)
                            syncResultCallback.SyncCompletedCallback();
                        break;
                    // InProcess records nothing and calls no callback.
                    case SyncResultStatus.InProcess:                        
                        break;
                    default: //*Stop on Errors, Cancel, AlreadyRunning, NotEmployee
                        await DatabaseSyncHelper.UpdateOnSyncError(antecedent.Result, shortError, errorString, _deviceSyncLogTable);

                        if (syncResultCallback != null)
                            syncResultCallback.SyncErrorCallback(antecedent.Result);
                        break;
                }
            });
        }

        public bool IsSyncRunning()
        {
            // Returns the cached field and does not read LocalPropertiesStorage again.
            return _isSyncRunning;
        }

        private void SetSyncRunning(bool x)
        {
            _isSyncRunning = x;
            // Persisting the flag is what lets StartBackgroundSync see it; the field alone is per
            // instance.
            LocalPropertiesStorage.SaveIsSyncRunning(x);
        }

        public void RevertLocalChanges()
        {
            try
            {
                // Any failure is logged and swallowed, so callers get no signal that the
                // quarantine failed.
                LanvadexClient.QuarantineSinceLastSync(App.DatabasePath, null);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
        }

        /// <summary>
        /// Sets the running flag itself, so calling it directly skips the lock check in
        /// StartBackgroundSync.
        /// </summary>
        public SyncResultStatus Sync(ref SyncParams syncParams, ISyncStatusCallback databaseSyncCallback, out string errorString, out string syncShortErrorMessage)
        {
            Logging.LogEvent("Sync : start");
            setSyncTimeoutTimer();

            SyncResultStatus result = SyncResultStatus.InProcess;
            SetSyncRunning(true);

            LocalPropertiesStorage.SetSaveLastSyncAttemptDateTime();

            errorString = "";
            syncShortErrorMessage = "";

            LanvadexClient.callback_progress_handler progress_callback = delegate (int cancellationToken, int phase, ulong bytesSoFar, ulong bytesTotal)
            {
                string phaseMessage = "";
                // Saving the latest token and phase lets the timeout handler cancel the sync that
                // is in flight.
                DatabaseSyncHelper.syncCancellationToken = cancellationToken;
                DatabaseSyncHelper.syncLastPhase = phase;

                // Only the downloading phase reports a real fraction; all other phases send 0 with
                // isDecimalType false, and an unknown phase sends an empty message.
                bool isDecimalType = false;

                float progress_percentage = 0;

                if (phase == SyncPhasePreparing)
                {
                    phaseMessage = "Data Sync - Preparing";
                    isDecimalType = false;
                }
                else if (phase == SyncPhaseUploading)
                {
                    phaseMessage = "Data Sync - Uploading";
                    isDecimalType = false;
                }
                else if (phase == SyncPhaseWaiting)
                {
                    phaseMessage = "Data Sync - Waiting for response";
                    isDecimalType = false;
                }
                else if (phase == SyncPhaseDownloading)
                {
                    // Dividing in double avoids ulong truncation: 512 of 2048 bytes gives 0.25,
                    // shown as "25% Downloaded"; a zero bytesTotal yields NaN or infinity rather
                    // than an exception.
                    progress_percentage = (float)(bytesSoFar / (double)bytesTotal);
                    int pull_progress_percent = (int)(progress_percentage * 100f);
                    phaseMessage = "Data Sync - " + pull_progress_percent + "% Downloaded";
                    isDecimalType = true;
                }
                else if (phase == SyncPhaseApplying)
                {
                    phaseMessage = "Data Sync - Applying Change";
                    isDecimalType = false;
                }

                if (databaseSyncCallback != null)
                    databaseSyncCallback.SyncProgressCallback(phaseMessage, progress_percentage, isDecimalType);
            };

            try
            {
                string schemeJson = "{\"scheme_type\":\"table\",\"table\":\"users\"}";
                // Blocks until the sync finishes, reporting through progress_callback and throwing
                // on failure.
                LanvadexClient.Sync(App.DatabasePath, App.DatabaseEncrptionKey, syncParams.URL, syncParams.DBFile, schemeJson, syncParams.User, syncParams.Password, progress_callback);

                syncParams.SyncDescription = "Sync completed successfully";

                //Getting updates from Fingerprint
                if (LocalPropertiesStorage.GetIsSensorPresent())
                {
                    // An exception here lands in the catch below, so the result becomes an error
                    // even though the data sync and SyncDescription already succeeded.
                    DependencyService.Get<Services.Fingerprint.IFingerprintSyncService>().FingerprintDBSync(databaseSyncCallback);
                }

                result = SyncResultStatus.CompletedOnSuccess;
                syncTimeoutTimer.Stop();
                Logging.LogEvent("SyncService -> Sync() -> SyncComplete");
            }
            catch (Exception e)
            {
                // Starts as the full exception text; a cancel replaces it with "Cancelled", while
                // auth and SQLite errors append a suffix to it.
                errorString = e.ToString();
                if (e is LanvadexException)
                {
                    LanvadexException ze = e as LanvadexException;
                    if (ze.ErrorCode == SyncErrorCancelled || ze.ErrorCode == SyncErrorSyncCancelled)
                    {
                        errorString = "Cancelled";
                        result = SyncResultStatus.StopOnCancel;
                        syncShortErrorMessage = "Failed - Sync Cancelled";
                    }
                    else if (ze.ErrorCode == SyncErrorBadAuth)
                    {
                        errorString = errorString + " - Authentication failed";
                        result = SyncResultStatus.StopOnAuthenticationError;
                        syncShortErrorMessage = "Failed - Authentication failed";
                    }
                    else if (ze.ErrorCode == SyncErrorSqlite)
                    {
                        // The branch matched the constant, so this appends the same value the
                        // exception carried, e.g. " - SQLite error code 1".
                        errorString = errorString + " - SQLite error code " + SyncErrorSqlite.ToString();
                        result = SyncResultStatus.StopOnSqlError;
                        syncShortErrorMessage = "Failed - SQLite error";
                    }
                    else
                    {
                        result = SyncResultStatus.StopOnError;
                        // Any other Lanvadex code maps to a generic error with a short message
                        // different from non-Lanvadex exceptions.
                        syncShortErrorMessage = "Failed - Sync Z Exception";
                    }

                    Logging.LogEvent("SyncService -> Sync() -> Error " + errorString);
                }
                else
                {
                    result = SyncResultStatus.StopOnError;
                    syncShortErrorMessage = "Failed - Sync Exception";
                }
            }
            finally
            {
                // Runs for every outcome, so the next StartBackgroundSync can pass its check even
                // after a failure.
                SetSyncRunning(false);

                // The thread only schedules the async work and ends at once; Sync returns without
                // waiting, and the three steps run in order after every sync, failed ones
                // included.
                var updateImagesInBackgroundThread = new Thread(() => Task.Run(async () =>
                {
                    await blobItemHelper.UploadBinaryImages();

                    await blobItemHelper.RequestImagesToDownload();
                           
                    await blobItemHelper.CleanupBlobItems();
                }));

                updateImagesInBackgroundThread.Start();
            }

            try
            {
                // Runs after the finally block for every outcome; a failure here is logged and
                // does not change the returned result.
                if (DeviceInfoHelper.GetInstance.IsIdemiaDevice)
                {
                    DependencyService.Get<IUpdateAppService>().UpdateAppVersion();
                }
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            return result;

        }

    }

    /// <summary>
    /// Public fields with no logic; isDirty starts false and is the only field given an initial
    /// value.
    /// </summary>
    public class column_properties
    {
        public string name;
        public string type;
        public bool notnull;
        public bool ispk;
        public bool isDirty = false;
        public BindableProperty propValue;
	}
}
