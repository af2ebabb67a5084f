/*
 * Wipes the app's local state, meaning in-memory repositories, the local database and stored
 * preferences, while keeping the server type and a few device preferences, then can restart from
 * the first page. When the database is flagged as changed, time logs are uploaded first and the
 * wipe runs inside the upload's completion callback, whatever upload state that callback reports.
 */
using Syrovex.Core;
using Syrovex.Database;
using Syrovex.Network;
using Syrovex.Services;
using Syrovex.Utils;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace LantaTra
{
    public class ResetDatabaseHelper : IResetDatabaseHelper
    {
        private readonly IUploadDataHelper _uploadDataHelper;

        public ResetDatabaseHelper(IUploadDataHelper uploadDataHelper)
        {
            _uploadDataHelper = uploadDataHelper;
        }

        /// <summary>
        /// With an alert, the reset flag is saved before the user is told, so it is already stored
        /// while the alert is open. The server type is read before the wipe and passed on so that
        /// it survives it.
        /// </summary>
        public async Task PushNotificationResetData(bool isDisplayAlert, bool isRestart = true)
        {
            if (isDisplayAlert)
            {
                LocalPropertiesStorage.SaveIsResetDB(true);
                await ((Syrovex.App)Application.Current).AppDisplayAlert("Sorry for the inconvenience! Unable to sync device. Need to reset app.");
            }
            var serverType = WebServerSettings.GetServerType();
            await ClearDataAndRestartApp(serverType, isRestart);
        }

        public async Task ClearDataAndRestartApp(ServerType serverType, bool isRestart = true)
        {
            Logging.LogEvent("Hard reset");
            if (LocalPropertiesStorage.GetIsDBHasChanges())
            {
                await _uploadDataHelper.UploadTimeLogs(async (UploadState uploadState, String message) =>
                {
                    ClearAllAppData();
                    WebServerSettings.SaveServerType(serverType);
                    if (isRestart) await ((Syrovex.App)Application.Current).StartAppFromFirstPage();
                });

            }
            else
            {
                ClearAllAppData();
                WebServerSettings.SaveServerType(serverType);
                if (isRestart) await ((Syrovex.App)Application.Current).StartAppFromFirstPage();
            }
        }

        /// <summary>
        /// Singletons are cleared first, then the database file is deleted, and the preferences are
        /// cleared last.
        /// </summary>
        private void ClearAllAppData()
        {
            ClearAllVariables();
            ClearDB();
            ClearSP();
        }

        private void ClearAllVariables()
        {
            AppSettingsRepository.GetInstance().Clear();
            SignInSignOutRepository.GetInstance().Clear();
            LegacySyncLogsTableManager.GetInstance().ClearInstance();
            DatabaseManager.GetInstance().ClearInstance();
        }

        /// <summary>
        /// The reset count, last admin retry time and sensor flag are read before ClearAllSP and
        /// written back after it, so they survive; every other stored preference is lost.
        /// </summary>
        private void ClearSP()
        {
            Logging.LogEvent($"Reset");
            var dbResetCount = LocalPropertiesStorage.GetDBResetCount();
            var ls = LocalPropertiesStorage.GetSavedLastAdminRetryDateTime();
            var sensorData = LocalPropertiesStorage.GetIsSensorPresent();
            LocalPropertiesStorage.ClearAllSP();
            LocalPropertiesStorage.SaveDBResetCount(dbResetCount);
            LocalPropertiesStorage.SaveIsSensorPresent(sensorData);
            LocalPropertiesStorage.SaveLastAdminRetryDateTime(ls);
        }

        private void ClearDB()
        {
            DependencyService.Get<ISQLDatabaseService>().DeleteDatabase();
        }
    }
}
