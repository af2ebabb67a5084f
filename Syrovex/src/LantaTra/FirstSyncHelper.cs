/*
 * Decides at start-up whether the device can go straight to the main page or must first pull its
 * database from the sync service, reporting messages and page changes through an
 * ISyncProcessCallback. CheckForSync is the entry point and has to run first, because it stores
 * the device id and callback that every later step uses. When online it loads sync parameters and
 * checks for local data; when offline it can only use local data or show a no-internet error. A
 * started sync reports back through this object's status callbacks, and on completion the synced
 * device record is checked against the sync user name before the app moves on.
 */
using Syrovex.Database;
using Syrovex.Database.Interfaces;
using Syrovex.Database.Tables;
using Syrovex.Syrovex.Data;
using Syrovex.Events;
using LantaTra;
using Syrovex.Messages;
using Syrovex.Models;
using Syrovex.Network;
using Syrovex.Services;
using Syrovex.Utils;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace LantaTra
{
    public class FirstSyncHelper : IFirstSyncHelper, ISyncStatusCallback
    {
        /// <summary>
        /// Filled from the server or from the caller; null means no parameters were obtained, which
        /// sends a device without local data to registration.
        /// </summary>
        private SyncParamsResponse _syncParamsResponse;
        /// <summary>
        /// Set only once a device record has been read locally, and used by GoToHome to update the
        /// version and refresh the repository.
        /// </summary>
        private DeviceModel _deviceModel = null;
        private string _uniqueDeviceId;
        private ISyncProcessCallback _syncProcessCallback;

        private readonly ILocalLogsService _localLogsService;
        private readonly IRestService _restService;
        private readonly IDeviceQueries _deviceQueries;
        private readonly IDatabaseSyncHelper _databaseSyncHelper;


        public FirstSyncHelper(ILocalLogsService localLogsService, IRestService restService, IDeviceQueries deviceQueries, IDatabaseSyncHelper databaseSyncHelper)
        {
            this._localLogsService = localLogsService;
            this._restService = restService;
            this._deviceQueries = deviceQueries;
            this._databaseSyncHelper = databaseSyncHelper;
        }

        /// <summary>
        /// A non-null paramsResponse lets the caller skip the sync-parameter request; it is only
        /// used when the device is online.
        /// </summary>
        public async Task CheckForSync(string uniqueId, ISyncProcessCallback syncProcessCallback, SyncParamsResponse paramsResponse = null)
        {
            _uniqueDeviceId = uniqueId;
            _syncProcessCallback = syncProcessCallback;
            _syncProcessCallback.ShowMessage("Initialising application... please wait.");

            if (DeviceInfoHelper.GetInstance.IsDeviceConnected)
            {
                if (paramsResponse == null)
                {
                    _syncParamsResponse = await _restService.GetSyncAuthApi("1");
                }
                else
                {
                    _syncParamsResponse = paramsResponse;
                }

                await CheckDeviceInLocal();
            }
            else
            {
                //if device is not connected to net
                bool isLocalData = await _deviceQueries.IsDataAvailableInDB(_uniqueDeviceId);
                if (isLocalData)
                {
                    await ValidateLocalData();
                }
                else
                {
                    var url = "ErrorMessagePage?tag=NoInternet";
                    await _syncProcessCallback.MoveToNextPage("ErrorMessagePage", url);
                    return;
                }
            }
        }

        /// <summary>
        /// Existing local data is validated in place, and only a device with no local data turns to
        /// the server parameters.
        /// </summary>
        private async Task CheckDeviceInLocal()
        {
            bool isLocalData = await _deviceQueries.IsDataAvailableInDB(_uniqueDeviceId);

            if (isLocalData)
            {
                await ValidateLocalData();
            }
            else
            {
                await CheckDeviceOnServer();
            }
        }

        private async Task CheckDeviceOnServer()
        {
            if (_syncParamsResponse != null) //if no params from  sync-gateway means devices is not register on server 
            {
                await StartFreshSync();
            }
            else
            {
                await _syncProcessCallback.MoveToNextPage("DeviceRegistrationPage", "DeviceRegistrationPage");
            }
        }

        /// <summary>
        /// Records the app version as version(build) on the device row; for example, version 2.3
        /// and build 45 give "2.3(45)". It then deletes old local logs and, if the row changed,
        /// sets the database-changes flag that the reset path checks before wiping. Exceptions are
        /// logged and not rethrown, so GoToHome still navigates.
        /// </summary>
        private async Task UpdateDeviceStateToDatabase()
        {
            try
            {
                var appVs = DeviceInfoHelper.GetInstance.AppVersionNo + "(" + DeviceInfoHelper.GetInstance.AppBuildNo + ")";
                bool hasUpdated = await _deviceQueries.UpdateAppVersionInDevice(appVs, _deviceModel);

                _localLogsService.DeleteOldLogs();
                if (hasUpdated)
                {
                    LocalPropertiesStorage.SaveIsDBHasChanges(true);
                }
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
        }

        /// <summary>
        /// The version update and repository refresh both finish before the main page opens, so the
        /// page starts from the updated device state.
        /// </summary>
        private async Task GoToHome()
        {
            await UpdateDeviceStateToDatabase();
            await CommonUtil.UpdateRepository(_deviceModel);
            await _syncProcessCallback.MoveToNextPage("MainPage", "");
        }

        /// <summary>
        /// All four sync values (database file, password, service URL and user name) must be
        /// non-empty, or the invalid-parameters error page is shown.
        /// </summary>
        private async Task StartFreshSync()
        {
            if (_syncParamsResponse != null) //if no params from  sync-gateway means devices is not register on server 
            {
                if (string.IsNullOrEmpty(_syncParamsResponse.sync_dbfile) || string.IsNullOrEmpty(_syncParamsResponse.sync_pw) || string.IsNullOrEmpty(_syncParamsResponse.sync_ws) || string.IsNullOrEmpty(_syncParamsResponse.sync_un))
                {
                    var url = "ErrorMessagePage?tag=InvalidSyncParam";
                    await _syncProcessCallback.MoveToNextPage("ErrorMessagePage", url);
                    return;
                }
                // Connectivity is read again here because it may have changed since CheckForSync
                // read it.
                bool isNetOn = DeviceInfoHelper.GetInstance.IsDeviceConnected;
                if (isNetOn)
                {
                    _syncProcessCallback.ShowMessage("First time application initialisation in progress... please wait.");
                    SyncParams syncParams = new SyncParams
                    {
                        DBFile = _syncParamsResponse.sync_dbfile,
                        Password = _syncParamsResponse.sync_pw,
                        URL = _syncParamsResponse.sync_ws,
                        User = _syncParamsResponse.sync_un,
                    };
                    await StartDBSync(syncParams);
                }
                else
                {
                    var url = "ErrorMessagePage?tag=NoInternet";
                    await _syncProcessCallback.MoveToNextPage("ErrorMessagePage", url);
                }
            }
            else
            {
                var url = "ErrorMessagePage?tag=NoInternet";
                await _syncProcessCallback.MoveToNextPage("ErrorMessagePage", url);
            }

        }

        /// <summary>
        /// A local device with an empty software version, or one containing "1.1." such as "1.1.7",
        /// is synced again. An active device with any other version goes straight home, and an
        /// inactive one is also synced.
        /// </summary>
        private async Task ValidateLocalData()
        {
            DeviceModel deviceModel = await DatabaseManager.GetInstance().GetDeviceModel();
            if (deviceModel != null)
            {
                _deviceModel = deviceModel;
                if (string.IsNullOrEmpty(deviceModel.software_version) || deviceModel.software_version.Contains("1.1."))
                {
                    Logging.LogEvent("Starting sync when find app version update.");
                    _syncProcessCallback.ShowMessage("Upgrading application in progress... please wait.");
                    await StartDBSync(null);
                }
                else if (_deviceModel.is_active)
                {
                    //Sync is false and device is active so to go Home
                    await GoToHome();
                }
                else
                {
                    await StartDBSync(null);
                }
            }
        }

        /// <summary>
        /// With null params, fresh parameters are requested and checked the same way as in
        /// StartFreshSync, and a null response leads to the no-internet page. Only the default case
        /// of the start state resets the app settings and sets the sync timer to thirty minutes;
        /// every named refusal only shows a message.
        /// </summary>
        private async Task StartDBSync(SyncParams syncParams)
        {
            if (syncParams == null)
            {
                _syncParamsResponse = await _restService.GetSyncAuthApi("1");
                if (_syncParamsResponse != null) //if no params from  sync-gateway means devices is not register on server 
                {
                    if (string.IsNullOrEmpty(_syncParamsResponse.sync_dbfile) || string.IsNullOrEmpty(_syncParamsResponse.sync_pw) || string.IsNullOrEmpty(_syncParamsResponse.sync_ws) || string.IsNullOrEmpty(_syncParamsResponse.sync_un))
                    {
                        var url = "ErrorMessagePage?tag=InvalidSyncParam";
                        await _syncProcessCallback.MoveToNextPage("ErrorMessagePage", url);
                        return;
                    }
                    syncParams = new SyncParams
                    {
                        DBFile = _syncParamsResponse.sync_dbfile,
                        Password = _syncParamsResponse.sync_pw,
                        URL = _syncParamsResponse.sync_ws,
                        User = _syncParamsResponse.sync_un,
                    };
                }
                else
                {
                    var url = "ErrorMessagePage?tag=NoInternet";
                    await _syncProcessCallback.MoveToNextPage("ErrorMessagePage", url);
                    return;
                }

            }

            var state = await _databaseSyncHelper.StartSync("Manual sync request", this);

            switch (state)
            {
                case SyncStartState.AlreadyRunning:
                    _syncProcessCallback.ShowMessage("Please wait. Sync is already running.");
                    break;
                case SyncStartState.NoInternet:
                    _syncProcessCallback.ShowMessage("No Internet");
                    break;
                case SyncStartState.BatteryLow:
                    _syncProcessCallback.ShowMessage("Battery is less than 10%. Please charge the device.");
                    break;
                case SyncStartState.InvalidCredential:
                    _syncProcessCallback.ShowMessage("Please try again later. Sync Failed");
                    break;
                default:
                    AppSettingsRepository.GetInstance().SetDefault();
                    AppSettingsRepository.GetInstance().SyncTimerTimeout = Constants.MILLISECOND_PER_MINUTE * 30;
                    _syncProcessCallback.ShowMessage("Data sync in progress... please wait.");
                    break;
            }
        }

        /// <summary>
        /// Called through ISyncStatusCallback when the sync finishes; validation starts without
        /// being awaited.
        /// </summary>
        public void SyncCompletedCallback()
        {
            ValidateSyncData();
        }

        /// <summary>
        /// An authentication stop maps to the authenticationFailed tag, and every other status maps
        /// to SyncFail.
        /// </summary>
        public void SyncErrorCallback(SyncResultStatus syncResultState)
        {
            var url = "ErrorMessagePage?tag=";
            switch (syncResultState)
            {
                case SyncResultStatus.StopOnError:
                    url = url + "SyncFail";
                    break;
                case SyncResultStatus.StopOnAuthenticationError:
                    url = url + "authenticationFailed";
                    break;
                default:
                    url = url + "SyncFail";
                    break;
            }
            _syncProcessCallback.MoveToNextPage("ErrorMessagePage", url);
        }

        /// <summary>
        /// Forwards the text and progress values to the UI callback; the success argument is not
        /// used.
        /// </summary>
        public void SyncProgressCallback(string progressString, float progress, bool isProgress, bool? success)
        {
            _syncProcessCallback.ShowMessage(progressString);
            _syncProcessCallback.ShowProgress(progress, isProgress);
        }

        /// <summary>
        /// The synced device row must match the sync user name and be active before stored access
        /// and secret keys are copied into local storage and the app goes home. Each failed check
        /// leads to its own error page tag. Exceptions are logged and leave the current page in
        /// place.
        /// </summary>
        private async void ValidateSyncData()
        {
            try
            {
                _syncProcessCallback.ShowMessage("Initialising application... please wait.");
                DeviceModel deviceModel = await _deviceQueries.GetDeviceModel();
                if (deviceModel != null)
                {
                    var device = deviceModel;
                    if (device.device_unique_id.Equals(_syncParamsResponse.sync_un))
                    {
                        if (device.is_active)
                        {
                            var amazonCredentials = await DatabaseManager.GetInstance().GetAmazonCredentials();
                            if (amazonCredentials != null)
                            {
                                LocalPropertiesStorage.SaveAmazonAccessKey(amazonCredentials.AccessKey);
                                LocalPropertiesStorage.SaveAmazonSecretKey(amazonCredentials.SecretKey);
                            }
                            await GoToHome();
                        }
                        else
                        {
                            var url = "ErrorMessagePage?tag=InactiveDevice";
                            await _syncProcessCallback.MoveToNextPage("ErrorMessagePage", url);
                        }
                    }
                    else
                    {
                        var url = "ErrorMessagePage?tag=InvalidData";
                        await _syncProcessCallback.MoveToNextPage("ErrorMessagePage", url);
                    }
                }
                else
                {
                    var url = "ErrorMessagePage?tag=DataNotFound";
                    await _syncProcessCallback.MoveToNextPage("ErrorMessagePage", url);
                }
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
        }

    }
}
