/*
 * Starts database synchronisation after fetching sync credentials from a REST call, then hands the
 * work to a sync service. Static completion and error handlers record the outcome in a sync log
 * table, update local flags and the server-side sync status, and broadcast a message. StartSync
 * and StartSyncAfterGetCredential both check connectivity, build SyncParams from the credential
 * response and call StartDatabaseSync, which passes those params and the stored callback to the
 * sync service. SyncOnGoToBackground arms a repeating timer that retries sync while local changes
 * stay flagged and stops itself once none remain. The sync service and timer state are static, so
 * every instance shares them.
 */
using System;
using System.Threading.Tasks;
using Syrovex.Data;
using Syrovex.Database;
using Syrovex.Database.Interfaces;
using Syrovex.Database.Queries;
using Syrovex.Database.Tables;
using Syrovex.Syrovex.Data;
using Syrovex.Events;
using Syrovex.Messages;
using Syrovex.Models;
using Syrovex.Network;
using Syrovex.Services;
using Syrovex.Services.BlobItem;
using Syrovex.Services.BlobItem.Models;
using Syrovex.Utils;
using Xamarin.Forms;

namespace LantaTra
{
    public class DatabaseSyncHelper : IDatabaseSyncHelper
    {
        public static int syncCancellationToken;
        public static int syncLastPhase;

        /// <summary>
        /// Overwritten by each Start call and passed on in StartDatabaseSync, so the most recent
        /// caller's callback is the one the sync service receives.
        /// </summary>
        private ISyncStatusCallback syncStatusCallback;

        /// <summary>
        /// Cached credentials: StartSync fetches them only while this is null, while
        /// StartSyncAfterGetCredential refetches and overwrites them on every successful call.
        /// </summary>
        private SyncParams _syncParams = null;
        /// <summary>
        /// Static but reassigned by every constructor, so the static AttemptSyncCancel depends on
        /// at least one instance having been created first.
        /// </summary>
        private static ISyncService _syncService;
        private readonly IRestService _restService;

        /// <summary>
        /// Subscription of the background retry timer; _isTimerStarted guards against creating a
        /// second one.
        /// </summary>
        private static IDisposable _disposable;
        private static bool _isTimerStarted;

        /// <summary>
        /// Static initializers run in textual order, so fileHelper and fileManager must stay above
        /// the blob item objects built from them; moving them below would pass null into those
        /// constructors.
        /// </summary>
        private static IFileHelper fileHelper = new FileHelper();
        static IFileManager fileManager = new FileManager(fileHelper);

        static IBlobItemService blobItemService = new BlobItemService(new HttpClientWrapper(), null);

        static IBlobItemQueries blobItemQueries = new BlobItemQueries(new AppSettingsService(AppSettingsRepository.GetInstance()));
        static IBlobItemHelper blobItemHelper = new BlobItemHelper(blobItemService, blobItemQueries, fileManager);
        public DatabaseSyncHelper()
        {
            _syncService = new SyncService(blobItemHelper);
            _restService = new RestService();
        }

        /// <summary>
        /// Refreshes device info first so the connectivity flag read next is current. Unlike
        /// StartSyncAfterGetCredential, this path checks neither battery level nor whether a sync
        /// is already running, and the no-internet result does not invoke the callback.
        /// </summary>
        public async Task<SyncStartState> StartSync(string start_from = "Manual sync request", ISyncStatusCallback syncStatusCallback = null)
        {
            await CommonUtil.UpdateDeviceInfo();
            this.syncStatusCallback = syncStatusCallback;
            var conn = DeviceInfoHelper.GetInstance.IsDeviceConnected;


            if (conn)
            {
                if (_syncParams == null)
                {
                    // This path always requests credentials with "1"; StartSyncAfterGetCredential
                    // uses "0" for scheduler and background origins.
                    var syncParams = await _restService.GetSyncAuthApi("1");
                    if (syncParams != null)
                    {
                        _syncParams = new SyncParams
                        {
                            DBFile = syncParams.sync_dbfile,
                            Password = syncParams.sync_pw,
                            URL = syncParams.sync_ws,
                            User = syncParams.sync_un,
                        };
                        StartDatabaseSync(start_from);
                        return SyncStartState.Started;
                    }
                    else
                    {
                        Logging.LogEvent("StartSync: Sync credential = null");
                        syncStatusCallback?.SyncErrorCallback(SyncResultStatus.StopOnError);
                        return SyncStartState.InvalidCredential;
                    }
                }


                // Reached when credentials are already cached; the cached SyncParams are reused
                // without a new REST call.
                StartDatabaseSync(start_from);
                return SyncStartState.Started;
            }
            else
            {
                return SyncStartState.NoInternet;
            }
        }

        /// <summary>
        /// Arms the timer only when a last-sync time has been saved and the local database is
        /// flagged as changed.
        /// </summary>
        public void SyncOnGoToBackground(string startFrom = "Manual sync request")
        {
            var isDbHasChanges = LocalPropertiesStorage.GetIsDBHasChanges();
            if (IsBackgroundSyncActive() && isDbHasChanges)
            {
                Logging.LogEvent("SyncOnGoToBackground : BGSync on standby");
                StartSyncTimer(startFrom);
            }
        }

        /// <summary>
        /// Checks run in order: battery, already-running flag, connectivity, credentials. Every
        /// exit, including the catch, resets SCHEDULER_TRIGGERED_SYNC and returns a SyncStartState
        /// rather than throwing.
        /// </summary>
        public async Task<SyncStartState> StartSyncAfterGetCredential(string start_from = "Manual sync request", ISyncStatusCallback syncStatusCallback = null)
        {
            try
            {
                this.syncStatusCallback = syncStatusCallback;
                var IsSyncRunning = LocalPropertiesStorage.GetIsSyncRunning();
                Logging.LogEvent("StartSync: SyncType = " + start_from + " IsSyncRunning = " + IsSyncRunning);


                int batteryLevel = DeviceInfoHelper.GetInstance.BatteryLevel;
                // A reading of 0 is not treated as low: 5 returns BatteryLow, while 0 or 10
                // carries on to the next check.
                if (batteryLevel > 0 && batteryLevel < 10)
                {
                    Logging.LogEvent("StartSyncAfterGetCredential: Skipping sync - Battery less than 10%");
                    Constants.SCHEDULER_TRIGGERED_SYNC = false;//Reset to ignore syncing
                    return SyncStartState.BatteryLow;
                }


                if (!IsSyncRunning)
                {
                    var conn = DeviceInfoHelper.GetInstance.IsDeviceConnected;
                    if (conn)
                    {
                        SyncParamsResponse syncParams;
                        // Only these three exact origin strings choose the "0" credential request;
                        // any other text, including the default, uses "1".
                        if (start_from == "Scheduler sync request" || start_from == "BGRefresh sync request" || start_from == "BGProcess sync request")
                        {
                            syncParams = await _restService.GetSyncAuthApi("0");
                        }
                        else
                        {
                            syncParams = await _restService.GetSyncAuthApi("1");
                        }
                        if (syncParams != null)
                        {
                            _syncParams = new SyncParams
                            {
                                DBFile = syncParams.sync_dbfile,
                                Password = syncParams.sync_pw,
                                URL = syncParams.sync_ws,
                                User = syncParams.sync_un,
                            };

                            // The returned Started only means the request was handed over;
                            // StartDatabaseSync logs any exception it hits instead of rethrowing
                            // it.
                            StartDatabaseSync(start_from);
                            Constants.SCHEDULER_TRIGGERED_SYNC = false;//Reset to ignore syncing
                            return SyncStartState.Started;
                        }
                        else
                        {
                            Logging.LogEvent("StartSync: Sync credential = null");
                            syncStatusCallback?.SyncErrorCallback(SyncResultStatus.StopOnError);
                            Constants.SCHEDULER_TRIGGERED_SYNC = false;//Reset to ignore syncing
                            return SyncStartState.InvalidCredential;
                        }

                    }
                    else
                    {
                        Logging.LogEvent("StartSync: NoInternet");
                        syncStatusCallback?.SyncErrorCallback(SyncResultStatus.StopOnError);
                        Constants.SCHEDULER_TRIGGERED_SYNC = false;//Reset to ignore syncing
                        return SyncStartState.NoInternet;
                    }

                }
                else
                {
                    syncStatusCallback?.SyncErrorCallback(SyncResultStatus.StopOnAlreadyRunning);
                    Constants.SCHEDULER_TRIGGERED_SYNC = false;//Reset to ignore syncing
                    return SyncStartState.AlreadyRunning;
                }
            }
            catch (Exception e)
            {
                // Any exception is reported as NoInternet, and the running flag is cleared so
                // later attempts are not rejected as AlreadyRunning.
                Logging.LogException(e);
                syncStatusCallback?.SyncErrorCallback(SyncResultStatus.StopOnError);
                Constants.SCHEDULER_TRIGGERED_SYNC = false;//Reset to ignore syncing
                LocalPropertiesStorage.SaveIsSyncRunning(false);//Just Setting it if an execption thrown for a sync failure
                return SyncStartState.NoInternet;
            }
        }



        /// <summary>
        /// Static so it can be called without an instance; the explicit interface member below
        /// forwards to it.
        /// </summary>
        public static bool AttemptSyncCancel()
        {
            return _syncService.AttemptSyncCancel();
        }

        bool IDatabaseSyncHelper.AttemptSyncCancel() => AttemptSyncCancel();

        /// <summary>
        /// Exceptions from starting the sync service are logged here and not rethrown.
        /// </summary>
        private void StartDatabaseSync(string start_from)
        {
            try
            {
                if (_syncService != null)
                {
                    _syncService.StartBackgroundSync(_syncParams, start_from, syncStatusCallback);
                }
                else
                {
                    Logging.LogEvent("DatabaseSyncService->StartDatabaseSync->Error : Sync service is null");
                }
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
        }


        private void StartSyncTimer(string startFrom = "Manual sync request")
        {
            if (!_isTimerStarted)
            {
                _isTimerStarted = true;
                // First tick fires 5 minutes after subscription, then every 15 minutes. Each tick
                // rechecks the changes flag and stops the timer once it is cleared, for example
                // after UpdateOnSyncCompleted saves it as false.
                _disposable = System.Reactive.Linq.Observable.Timer(TimeSpan.FromMinutes(5), TimeSpan.FromMinutes(15))
                    .Subscribe(x =>
                    {
                        var isDbHasChanges = LocalPropertiesStorage.GetIsDBHasChanges();
                        if (isDbHasChanges)
                        {
                            // Fire-and-forget; StartSyncAfterGetCredential catches its own
                            // exceptions, so nothing is lost unobserved here.
                            _ = StartSyncAfterGetCredential(startFrom); ;
                        }
                        else
                        {
                            StopSyncTimerIfStarted();
                        }
                    });
            }
        }


        /// <summary>
        /// Resets the flag before disposing so a later SyncOnGoToBackground can arm a fresh timer.
        /// </summary>
        private void StopSyncTimerIfStarted()
        {
            if (_isTimerStarted)
            {
                _isTimerStarted = false;
                _disposable.Dispose();
            }
        }


        /// <summary>
        /// Clears the changes and failure flags first, then writes the log row, then refreshes
        /// data. An inactive device is sent to the error page on the main thread and gets no
        /// CompletedOnSuccess message; an active one gets the message.
        /// </summary>
        internal static async Task UpdateOnSyncCompleted(string syncLogs, DeviceSyncLogTable deviceSyncLogTable)
        {
            LocalPropertiesStorage.SaveIsDBHasChanges(false);
            LocalPropertiesStorage.SaveIsDBSyncFailed(false);

            await UpdateSyncLogTableAfterSyncFinish("Success", syncLogs, deviceSyncLogTable);


            //Note: UpdateData have to be done before calling SendSyncStatusMessage for App page might refresh before getting updated data
            await UpdateDataAfterSync();
            #region - must for device deactivation redirection
            if (!LocalPropertiesStorage.GetDeviceIsActive())
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await ((Syrovex.App)Application.Current).GotoErrorPage("InactiveDevice");
                });
            }
            else
            {
                SendSyncStatusMessage(SyncResultStatus.CompletedOnSuccess);
            }
            #endregion

            
        }


        /// <summary>
        /// The identifier defaults to "Fail" and is changed only for cancel. Cancel marks the sync
        /// as failed and logs it without contacting the server. The three error statuses also
        /// report status 0 to the server, with the short error prepended to the log text. Any other
        /// status does nothing.
        /// </summary>
        internal static async Task UpdateOnSyncError(SyncResultStatus syncResultStatus, string shortError, string errorLog, DeviceSyncLogTable deviceSyncLogTable)
        {
            var syncIdentifire = "Fail";

            switch (syncResultStatus)
            {
                case SyncResultStatus.StopOnCancel:
                    syncIdentifire = "Cancel";
                    LocalPropertiesStorage.SaveIsDBSyncFailed(true);
                    await UpdateSyncLogTableAfterSyncFinish(syncIdentifire, errorLog, deviceSyncLogTable);
                    SendSyncStatusMessage(syncResultStatus);
                    break;
                case SyncResultStatus.StopOnError:
                case SyncResultStatus.StopOnAuthenticationError:
                case SyncResultStatus.StopOnSqlError:
                    LocalPropertiesStorage.SaveIsDBSyncFailed(true);
                    await UpdateSyncLogTableAfterSyncFinish(syncIdentifire, errorLog, deviceSyncLogTable);

                    IRestService restService = new RestService();
                    await restService.UpdateSyncStatusApi(new UpdateSyncStatusModel()
                    {
                        Sync_status = 0,
                        Sync_desc = shortError + errorLog
                    });

                    SendSyncStatusMessage(syncResultStatus);
                    break;
            }
        }


        /// <summary>
        /// A null log table skips the whole update. Stop time is stamped first because the running
        /// time is computed from the start and stop strings; the row is then inserted and old rows
        /// pruned. Exceptions are logged so the caller's outcome handling continues.
        /// </summary>
        private static async Task UpdateSyncLogTableAfterSyncFinish(string syncStatus, string syncLogs, DeviceSyncLogTable deviceSyncLogTable)
        {
            try
            {
                if (deviceSyncLogTable != null)
                {
                    deviceSyncLogTable.sync_status = syncStatus;
                    deviceSyncLogTable.sync_log = syncLogs;
                    deviceSyncLogTable.sync_stop_time = AppDateTime.GetCurrentDateTimeString("yyyy-MM-dd HH:mm:ss");
                    deviceSyncLogTable.sync_running_time = AppDateTime.GetDateTimeDifference(deviceSyncLogTable.sync_start_time, deviceSyncLogTable.sync_stop_time);

                    await LegacySyncLogsTableManager.GetInstance().InsertRow(deviceSyncLogTable);
                    await LegacySyncLogsTableManager.GetInstance().DeleteOldRows();
                }
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
        }

        /// <summary>
        /// The saved last-sync time is what IsBackgroundSyncActive later reads. The repository
        /// refresh runs before the server is told status 1.
        /// </summary>
        private static async Task UpdateDataAfterSync()
        {
            //Start Time for save into localdatabase table 
            LocalPropertiesStorage.SaveLastSyncDateTime();

            await CommonUtil.UpdateRepository(null);

            // To set the is_Db_changes to false
            IRestService restService = new RestService();
            await restService.UpdateSyncStatusApi(new UpdateSyncStatusModel()
            {
                Sync_status = 1,
                Sync_desc = ""

            });
        }

        /// <summary>
        /// Subscribers must listen for SyncStatusMessage under the "BackgroundSync" key to receive
        /// it.
        /// </summary>
        private static void SendSyncStatusMessage(SyncResultStatus syncStatus)
        {
            SyncStatusMessage syncStatusMessage = new SyncStatusMessage
            {
                syncStatus = syncStatus
            };
            MessagingCenter.Send(syncStatusMessage, "BackgroundSync");
        }


        /// <summary>
        /// Returns true when a saved last-sync time is non-null, and UpdateDataAfterSync saves it
        /// on success, so no background timer is armed before the first successful sync has stored
        /// one.
        /// </summary>
        private bool IsBackgroundSyncActive()
        {
            var lastSyncTime = LocalPropertiesStorage.GetSavedLastSyncDateTime();
            if (lastSyncTime != null)
            {
                return true;
            }
            return false;
        }
    }
}
