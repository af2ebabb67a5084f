/*
 * Dispatches administrative commands, received as integer codes from iOS push notifications or
 * remote command requests, to the sync, upload, database-reset and fingerprint-rebuild helpers
 * injected through the constructor. Remote commands report completion through ResultAction, which
 * calls UpdateRemoteCmd on the REST service after a successful command and then invokes the
 * caller's delegate. The fingerprint rebuild runs on a background task and sets IsRebuildRunning
 * in app settings while it works. A continuation clears that flag whether the task faults or not.
 */
using System;
using System.Threading.Tasks;
using Syrovex.Core;
using Syrovex.Events;
using Syrovex.Network;
using Syrovex.Services;
using Syrovex.Services.Fingerprint;
using Syrovex.Utils;
using Xamarin.Forms;

namespace LantaTra
{
    public class AdminCommandsHelper : IAdminCommandsHelper
    {
        private readonly IRestService _restService;
        private readonly IDatabaseSyncHelper _databaseSyncHelper;
        private readonly IUploadDataHelper _uploadDataHelper;
        private readonly IResetDatabaseHelper _resetDatabaseHelper;
        private readonly IAppSettingsService _appSettingsService;

        public AdminCommandsHelper(IRestService restService,
                                   IDatabaseSyncHelper databaseSyncHelper,
                                   IUploadDataHelper uploadDataHelper,
                                   IResetDatabaseHelper resetDatabaseHelper,
                                   IAppSettingsService appSettingsService)
        {
            _restService = restService;
            _databaseSyncHelper = databaseSyncHelper;
            _uploadDataHelper = uploadDataHelper;
            _resetDatabaseHelper = resetDatabaseHelper;
            _appSettingsService = appSettingsService;
        }

        public void RebuildFingerprintSensor(ISyncStatusCallback syncStatusCallback, Action<bool, string> fpDelegate)
        {
            Task.Run(() =>
            {
                // Progress is reported at 0 before the sensor check, so the callback hears from
                // this method even when no sensor is present and nothing else runs.
                syncStatusCallback.SyncProgressCallback("", 0f, true);
                if (LocalPropertiesStorage.GetIsSensorPresent())
                {
                    // Set only when a sensor exists, but the continuation clears it in every case.
                    _appSettingsService.IsRebuildRunning = true;
                    DependencyService.Get<Syrovex.Services.Fingerprint.IFingerprintSyncService>().DoFPCompleteSync(syncStatusCallback);
                }
            }).ContinueWith(antecedent =>
            {
                // ContinueWith with default options runs after both success and fault, so the flag
                // is reset either way.
                _appSettingsService.IsRebuildRunning = false;
                // Success means the task did not fault, so a missing sensor also counts as
                // success. On a fault the base exception's message is passed; otherwise an empty
                // string is passed.
                fpDelegate?.Invoke(!antecedent.IsFaulted, antecedent.Exception?.GetBaseException().Message ?? "");
            });
        }

        public void ActionOnIOSPushNotificationCommand(int command)
        {
            // Read before the switch, but only the reset command (3) uses it.
            var isForground = Syrovex.App.IsAppInForground;

            switch (command)
            {
                case 0:
                    _databaseSyncHelper.StartSyncAfterGetCredential("Server sync request");
                    break;
                case 1:
                    // Upload results are discarded here, unlike in ActionOnRemoteCmd.
                    _uploadDataHelper.UploadDB((status, message) => {});
                    break;
                case 2:
                    _uploadDataHelper.UploadLogs((status, message) => {});
                    break;
                case 3:
                    _resetDatabaseHelper.PushNotificationResetData(isForground, true);
                    break;
                case 4:
                    _uploadDataHelper.UploadTimeLogs((status, message) => {});
                    break;
                // Unknown codes fall back to the same server sync as code 0.
                default:
                    _databaseSyncHelper.StartSyncAfterGetCredential("Server sync request");
                    break;
            }
        }

        public void ActionOnRemoteCmd(int cmd, ISyncStatusCallback syncStatusCallback, Action<bool> remoteCmdDelegate)
        {
            // Codes other than 1–4 and 6, including 5, match no case, so remoteCmdDelegate is
            // never invoked for them.
            switch (cmd)
            {
                case 1:
                    _uploadDataHelper.UploadLogs((status, message) => { ResultAction(status == UploadState.Success, true, remoteCmdDelegate); });
                    break;
                case 2:
                    _uploadDataHelper.UploadDB((status, message) => { ResultAction(status == UploadState.Success, true, remoteCmdDelegate); });
                    break;
                case 3:
                    _uploadDataHelper.UploadLogsAndDB((status, message) => { ResultAction(status == UploadState.Success, true, remoteCmdDelegate); });
                    break;
                case 4:
                    _uploadDataHelper.UploadTimeLogs((status, message) => { ResultAction(status == UploadState.Success, true, remoteCmdDelegate); });
                    break;
                case 6:
                    // The rebuild already reports a bool, so no UploadState comparison is needed.
                    RebuildFingerprintSensor(syncStatusCallback, (status, message) => { ResultAction(status, true, remoteCmdDelegate); });
                    break;
            }
        }

        /// <summary>
        /// Every caller passes true for needToSync, so the delegate receives true. Status only
        /// decides whether UpdateRemoteCmd is awaited first, and the delegate runs after that call
        /// completes.
        /// </summary>
        private async void ResultAction(bool status, bool needToSync, Action<bool> remoteCmdDelegate)
        {
            if (status)
            {
                await _restService.UpdateRemoteCmd();
            }
            
            remoteCmdDelegate.Invoke(needToSync);
        }
    }
}
