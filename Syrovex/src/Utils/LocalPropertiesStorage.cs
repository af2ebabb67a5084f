/*
 * Wraps Xamarin.Essentials Preferences in named getters and setters, so the rest of the app reads
 * and writes device state, sync flags, retry counters and cached selections without repeating keys
 * or defaults. Each getter supplies the value to return when nothing is stored yet, and several
 * save methods write only when the value changes or passes a check. Objects are stored as JSON
 * strings through SaveJsonObject and read back through GetJsonObject. The app id goes to
 * SecureStorage on physical devices, and two methods forward to a blob item query object.
 */
using Syrovex.Database.Queries;
using LantaTra;
using Syrovex.Models;
using Syrovex.Services;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Syrovex.Utils
{
    public static class LocalPropertiesStorage
    {
        /// <summary>
        /// This is created once, when the class is first used, so its AppSettingsService is built
        /// from the settings repository instance that exists at that moment.
        /// </summary>
        private static readonly BlobItemQueries blobItemQueries = new BlobItemQueries(new AppSettingsService(AppSettingsRepository.GetInstance()));

        /// <summary>
        /// This flag lives only in memory: it is not saved in Preferences and returns to false when
        /// the app restarts.
        /// </summary>
        public static bool isFaceRecPage = false;

        public static void WriteInLocalLog(string message)
        {
            // The global ILocalLogsService instance is looked up on every call, and Logging's
            // background thread writes through here.
            DependencyService.Get<ILocalLogsService>(DependencyFetchTarget.GlobalInstance).AppendLog(message);
        }

        public static bool GetIsFirstOpen()
        {
            bool isFirstOpen = true;
            // The value defaults to true until SaveIsFirstOpen stores false, and only ClearAllSP
            // brings it back to true.
            isFirstOpen = Preferences.Get("IsFirstTimeOpenApp", true);
            return isFirstOpen;
        }

        public static void SaveIsFirstOpen()
        {
            bool isFirstOpen = false;
            Preferences.Set("IsFirstTimeOpenApp", isFirstOpen);
        }

        public static int GetDBResetCount()
        {
            return Preferences.Get("DBNameNo", 0);
        }

        public static void SaveDBResetCount(int count)
        {
            Preferences.Set("DBNameNo", count);
        }

        public static void SaveDBResetCountIncrement()
        {
            // The count starts from 0 when nothing is stored, so the first call stores 1.
            int index = GetDBResetCount();
            index = index + 1;
            Preferences.Set("DBNameNo", index);
        }

        public static bool GetIsSyncRunning()
        {
            return Preferences.Get("IsSyncRunning", false);
        }

        #region FTP USAGE
        public static string GetLatestVersionDownloaded()
        {
            return Preferences.Get(Constants.SharedPreferences.SERVER_VERSION_ID, "");
        }

        public static void SetLatestVersionDownloaded(string version)
        {
            Preferences.Set(Constants.SharedPreferences.SERVER_VERSION_ID, version);
        }

        public static void SetDownloadPath(string path)
        {
            Preferences.Set(Constants.SharedPreferences.DOWNLOAD_PATH, path);
        }

        public static string GetDownloadPath()
        {
            return Preferences.Get(Constants.SharedPreferences.DOWNLOAD_PATH, "");
        }


        #endregion

        public static void SaveIsSyncRunning(bool isSyncRunning)
        {
            Preferences.Set("IsSyncRunning", isSyncRunning);
        }

        public static bool GetIsDBHasChanges()
        {
            // This defaults to true, so before anything has been saved the database counts as
            // having changes.
            return Preferences.Get("DBHasChanges", true);
        }

        public static void SaveIsDBHasChanges(bool isDbHasChanges)
        {
            Preferences.Set("DBHasChanges", isDbHasChanges);
        }

        public static bool GetIsDBSyncFailed()
        {
            return Preferences.Get("DBSyncFailed", false);
        }

        public static void SaveIsDBSyncFailed(bool isDbSyncFailed)
        {
            Preferences.Set("DBSyncFailed", isDbSyncFailed);
        }

        public static void SaveRegistrationDetails(RegistrationDetailsModel detailsModel)
        {
            string details = JsonConvert.SerializeObject(detailsModel);
            Preferences.Set("RegsterDetail", details);
        }

        public static RegistrationDetailsModel GetRegistrationDetails()
        {
            RegistrationDetailsModel registrationDetailsModel = null;
            string details = Preferences.Get("RegsterDetail", "");
            // An empty or missing entry returns null, so callers must handle a device that has not
            // saved registration details yet.
            if (!string.IsNullOrEmpty(details))
            {
                registrationDetailsModel = JsonConvert.DeserializeObject<RegistrationDetailsModel>(details);
            }
            return registrationDetailsModel;
        }

        public static void SaveAmazonAccessKey(string accessKey)
        {
            Preferences.Set("AmazonAccessKey", accessKey);
        }

        public static string GetAmazonAccessKey()
        {
            // This returns null rather than an empty string when nothing is saved, and the secret
            // key getter below behaves the same way.
            return Preferences.Get("AmazonAccessKey", null);
        }

        public static void SaveAmazonSecretKey(string secretKey)
        {
            Preferences.Set("AmazonSecretKey", secretKey);
        }

        public static string GetAmazonSecretKey()
        {
            return Preferences.Get("AmazonSecretKey", null);
        }

        public static string GetSavedLastSyncDateTime()
        {
            // This is null until SaveLastSyncDateTime has run once.
            return Preferences.Get("LastSyncTime", null);
        }

        public static async Task<string> GetBlobItemsAwaitingProcessingCountAsync()
        {
            // The count comes back from the query object as a string and is passed on unchanged.
            string count = await blobItemQueries.GetItemsAwaitingProcessingCountAsync();
            return count;
        }

        public static string GetBlobItemsAwaitingProcessingCount()
        {
            string count = blobItemQueries.GetItemsAwaitingProcessingCount();
            return count;
        }

        public static void SaveLastSyncDateTime()
        {
            // The time is stored as two-digit day, month and year, then " @ ", then 24-hour time,
            // so any reader that parses it must use the same pattern.
            string dt = AppDateTime.GetCurrentDateTimeString("dd/MM/yy @ HH:mm:ss");
            Preferences.Set("LastSyncTime", dt);
        }

        public static int GetDeviceId()
        {
            return Preferences.Get("DeviceId", 0);
        }

        public static void SaveDeviceId(int deviceId)
        {
            // This writes only when the id differs from the stored one. With nothing stored the
            // comparison is against 0, so saving 0 on a fresh install writes nothing.
            if (GetDeviceId() != deviceId)
            {
                Preferences.Set("DeviceId", deviceId);
            }
        }

        public static int GetClientId()
        {
            return Preferences.Get("ClientId", 0);
        }

        public static void SaveClientId(int clientId)
        {
            // Zero, negative and unchanged ids are all ignored. A stored client id can be replaced
            // by another positive id but not cleared here, and GetClientId returns 0 before the
            // first save.
            if (clientId > 0 && GetClientId() != clientId)
            {
                Preferences.Set("ClientId", clientId);
            }
        }

        public static bool GetDeviceIsActive()
        {
            // This defaults to true, so a device counts as active until false is saved.
            return Preferences.Get("DeviceIsActive", true);
        }

        public static void SaveIsSensorPresent(bool isPresent)
        {
            Preferences.Set("FINGERPRINT_SENSOR", isPresent);
        }


        public static bool GetIsSensorPresent()
        {
            return Preferences.Get("FINGERPRINT_SENSOR", false);
        }

        public static void SaveDeviceIsActive(bool isActive)
        {
            Preferences.Set("DeviceIsActive", isActive);
        }

        public static int GetSavedAdminPinRetryCount()
        {
            return Preferences.Get("AdminPinRetryCount", 0);
        }

        public static void SaveAdminPinRetryCountIncrement()
        {
            // For example, a stored 2 becomes 3 and is saved, while a stored 3 becomes 4, fails
            // the check and is not written, so the stored count never exceeds 3.
            int count = GetSavedAdminPinRetryCount();
            count++;
            if (count <= 3) // Want to save only till max value
            {
                Preferences.Set("AdminPinRetryCount", count);
            }
        }

        public static void SaveAdminPinRetryCountReset()
        {
            Preferences.Set("AdminPinRetryCount", 0);
        }

        public static string GetSavedLastAdminRetryDateTime()
        {
            return Preferences.Get("AdminPinLastRetry", null);
        }

        public static void SaveLastAdminRetryDateTime()
        {
            string dt = AppDateTime.GetCurrentDateTimeString("dd/MM/yy @ HH:mm:ss");
            Preferences.Set("AdminPinLastRetry", dt);
        }

        /// <summary>
        /// The given text is stored as is, so it should follow the same pattern as the
        /// parameterless overload for any reader that parses it.
        /// </summary>
        public static void SaveLastAdminRetryDateTime(string currTime)
        {
            Preferences.Set("AdminPinLastRetry", currTime);
        }

        public static bool IsResetDB()
        {
            return Preferences.Get("ResetPush", false);
        }

        public static void SaveIsResetDB(bool reset)
        {
            Preferences.Set("ResetPush", reset);
        }

        public static void SaveJsonObject(string key, object obj)
        {
            // A null object serialises to the text null, which GetJsonObject turns back into null.
            string saveData = JsonConvert.SerializeObject(obj);
            Preferences.Set(key, saveData);
        }

        public static T GetJsonObject<T>(string key)
        {
            // A missing or empty entry gives default(T): null for reference types such as lists,
            // and 0 or false for value types.
            string json = Preferences.Get(key, string.Empty);
            if (!string.IsNullOrEmpty(json))
            {
                return JsonConvert.DeserializeObject<T>(json);
            }
            return default;
        }

        public static bool IsUpgradeInProgress()
        {
            return Preferences.Get("IsAppUpgreding", false);
        }

        public static void SaveIsUpgradeInProgress(bool isUgdrade)
        {
            Preferences.Set("IsAppUpgreding", isUgdrade);
        }

        public static async Task SaveUniqueIdSecure(string id)
        {
            // On virtual devices the id goes to plain Preferences and otherwise to SecureStorage,
            // so GetUniqueIdSecure must branch the same way to find it.
            if (DeviceInfoHelper.GetInstance.DeviceTypeValue == DeviceType.Virtual)
            {
                Preferences.Set("App_Id", id);
            }
            else
            {
                await SecureStorage.SetAsync("App_Id", id);
            }
        }

        public static async Task<string> GetUniqueIdSecure()
        {
            if (DeviceInfoHelper.GetInstance.DeviceTypeValue == DeviceType.Virtual)
            {
                // With nothing stored, this branch returns an empty string while the SecureStorage
                // branch returns null, so callers should handle both.
                return Preferences.Get("App_Id", "");
            }
            else
            {
                return await SecureStorage.GetAsync("App_Id");
            }
        }

        public static bool IsReqGPS()
        {
            // This defaults to true, so GPS is treated as required until false is saved.
            return Preferences.Get("GPS", true);
        }

        public static void SaveIsReqGPS(bool isGPS)
        {
            Preferences.Set("GPS", isGPS);
        }

        //Users Who Failed Fingerprint
        public static int GetFPRetryCount()
        {
            return Preferences.Get("FPRetryCount", 0);
        }

        public static void SaveFPRetryCount(int count)
        {
            Preferences.Set("FPRetryCount", count);
        }

        //To avoid overriding always due to native changes 
        public static double GetKeyboardHeight()
        {
            return Preferences.Get("KeyboardHeight", 0.0);
        }

        public static void SaveKeyboardHeight(double height, bool isForcibly = false)
        {
            // For example, with 300 stored, a call with 0 is ignored unless isForcibly is true,
            // and a call with 300 writes nothing because the value is unchanged.
            if ((height > 0 || isForcibly) && GetKeyboardHeight() != height)
            {
                Preferences.Set("KeyboardHeight", height);
            }
        }

        public static void ClearAllSP()
        {
            // This removes every preference, including device and client ids, counters and saved
            // JSON lists. Values held in SecureStorage are separate from Preferences and remain.
            Preferences.Clear();
        }

        public static int GetDeviceModelId()
        {
            return Preferences.Get("DeviceModelId", 0);
        }

        public static void SaveDeviceModelId(int deviceModelId)
        {
            // Like SaveDeviceId, this writes only when the value changes.
            if (GetDeviceModelId() != deviceModelId)
            {
                Preferences.Set("DeviceModelId", deviceModelId);
            }
        }

        public static void SetSyncSchedule(int syncMinutes)
        {
            Preferences.Set(Constants.SharedPreferences.SYNC_SCHEDULE_MINUTES, syncMinutes);
        }

        public static int GetSyncSchedule()
        {
            // When no schedule is saved, the fallback is read from the settings repository on each
            // call, so it follows that setting until SetSyncSchedule stores a value.
            return Preferences.Get(Constants.SharedPreferences.SYNC_SCHEDULE_MINUTES, AppSettingsRepository.GetInstance().SyncFreq);
        }

        public static void SetSaveLastSyncAttemptDateTime()
        {
            // This uses DateTime.Now in the current culture's default format, not the pattern used
            // by SaveLastSyncDateTime, so the two stored times are in different forms.
            string attemptTime = System.DateTime.Now.ToString();
            Preferences.Set(Constants.SharedPreferences.SYNC_SCHEDULE_ATTEMPT_DATETIME, attemptTime);
        }

        public static string GetSaveLastSyncAttemptDateTime()
        {
            return Preferences.Get(Constants.SharedPreferences.SYNC_SCHEDULE_ATTEMPT_DATETIME, null);
        }

        public static int GetSyncCountOutstanding()
        {
            // The repository's SyncCountOutstanding is returned until a count has been saved.
            return Preferences.Get(Constants.SharedPreferences.SYNC_COUNT_OUTSTANDING, AppSettingsRepository.GetInstance().SyncCountOutstanding);
        }

        public static void SaveSyncCountoutStanding(int count)
        {
            Preferences.Set(Constants.SharedPreferences.SYNC_COUNT_OUTSTANDING, count);
        }

        public static bool GetIsAttemptingSync()
        {
            // The repository's IsSignInOut value is returned until SaveIsAttemptingSync stores
            // one.
            return Preferences.Get(Constants.SharedPreferences.IS_ATTEMPTING_SYNC, AppSettingsRepository.GetInstance().IsSignInOut);
        }

        public static void SaveIsAttemptingSync(bool isAttemptingSync)
        {
            Preferences.Set(Constants.SharedPreferences.IS_ATTEMPTING_SYNC, isAttemptingSync);
        }

        /// <summary>
        /// The connection id last sent to the push hub.
        /// </summary>
        public static string GetSignalRToken()
        {
            // This is null until SetSignalRToken has stored a value.
            return Preferences.Get("SignalRToken", null);
        }

        public static void SetSignalRToken(string token)
        {
            Preferences.Set("SignalRToken", token);
        }

        /// <summary>
        /// Each operative's last work breakdown choice, offered first at the next sign-in.
        /// </summary>
        public static List<UserWBSDefaultModel> GetUserWBSDefaults()
        {
            // This never returns null: a missing entry or a stored null gives a new empty list.
            // Changes to the returned list are kept only once SetUserWBSDefaults saves it back.
            return GetJsonObject<List<UserWBSDefaultModel>>("UserWBSDefaults") ?? new List<UserWBSDefaultModel>();
        }

        public static void SetUserWBSDefaults(List<UserWBSDefaultModel> list)
        {
            SaveJsonObject("UserWBSDefaults", list);
        }

        /// <summary>
        /// Each operative's last project choice, offered first at the next sign-in.
        /// </summary>
        public static List<UserLocationDefaultModel> GetUserLocationDefaults()
        {
            // Null handling here is the same as in GetUserWBSDefaults.
            return GetJsonObject<List<UserLocationDefaultModel>>("UserLocationDefaults") ?? new List<UserLocationDefaultModel>();
        }

        public static void SetUserLocationDefaults(List<UserLocationDefaultModel> list)
        {
            SaveJsonObject("UserLocationDefaults", list);
        }
    }
}
