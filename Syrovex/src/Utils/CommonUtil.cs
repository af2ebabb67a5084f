using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using LantaTra;
using Prism.Navigation;
using Prism.Services;
using Syrovex.Core;
using Syrovex.Database;
using Syrovex.Database.Queries;
using Syrovex.Database.Tables;
using Syrovex.Services;
using Xamarin.Forms;

namespace Syrovex.Utils
{
    /// <summary>
    /// Helpers shared by the pages and the sync: config text, file names, images, text, the device
    /// settings refresh and the sign-in page chain for callers that hold only a navigation service.
    /// </summary>
    public static class CommonUtil
    {
        /// <summary>
        /// "key=value;key=value" to a dictionary. Segments without exactly one '=' are skipped and a
        /// later key overwrites an earlier one, so global settings followed by local ones give the
        /// local value.
        /// </summary>
        public static Dictionary<string, string> ConfigStringToDictionary(string configString)
        {
            var keyValues = new Dictionary<string, string>();
            if (string.IsNullOrEmpty(configString))
            {
                return keyValues;
            }
            foreach (var segment in configString.Split(';'))
            {
                var keyValue = segment.Split('=');
                if (keyValue.Length == 2 && !string.IsNullOrEmpty(keyValue[0]))
                {
                    keyValues[keyValue[0]] = keyValue[1];
                }
            }
            return keyValues;
        }

        public static string DictionaryToConfigString(Dictionary<string, string> keyValues)
        {
            return string.Concat(keyValues.Select(pair => pair.Key + "=" + pair.Value + ";"));
        }

        /// <summary>
        /// Records the app version and the device's OS and hardware in the device row, so the next
        /// sync carries them to the server.
        /// </summary>
        public static async Task UpdateDeviceInfo()
        {
            try
            {
                var settings = AppSettingsRepository.GetInstance();
                var deviceInfo = DeviceInfoHelper.GetInstance;
                settings.OS = deviceInfo.DeviceSystemVersion;
                settings.Hardware = deviceInfo.DeviceManufacturer + " " + deviceInfo.DeviceModel;
                settings.DeviceBuildVersion = deviceInfo.AppVersionNo + "(" + deviceInfo.AppBuildNo + ")";
                await new DeviceQueries().UpdateFirmwareInformation(settings.OS, settings.Hardware, settings.SensorVersion, settings.DeviceBuildVersion);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
        }

        /// <summary>
        /// Loads the device row (the given one, or the stored one when null) into the preferences,
        /// the location details and the settings repository.
        /// </summary>
        public static async Task UpdateRepository(DeviceModel deviceModel)
        {
            var deviceQueries = new DeviceQueries();
            if (deviceModel == null)
            {
                deviceModel = await deviceQueries.GetDeviceModel();
            }
            if (deviceModel == null)
            {
                return;
            }
            LocalPropertiesStorage.SaveDeviceId(deviceModel.device_id);
            LocalPropertiesStorage.SaveClientId(deviceModel.client_id);
            LocalPropertiesStorage.SaveDeviceModelId(deviceModel.device_model_id);
            LocalPropertiesStorage.SaveDeviceIsActive(deviceModel.is_active);
            await deviceQueries.IsDataAvailableInDB(deviceModel.device_unique_id);
            await DatabaseManager.GetInstance().SetDeviceSettingsToRepository(deviceModel);
        }

        /// <summary>
        /// Tells the operative why an online induction stops the sign-in. Returns true when the
        /// sign-in must stop: anything but an accepted induction, or a pending one where pending
        /// operatives are let in.
        /// </summary>
        public static async Task<bool> FailedOnlineInductionCheck(IPageDialogService pageDialogService, int? state)
        {
            if (state == (int)OnlineInductionState.Accepted ||
                (state == (int)OnlineInductionState.Pending && AppSettingsRepository.GetInstance().IsAllowPendingOliUser))
            {
                return false;
            }

            string message = state == (int)OnlineInductionState.Pending
                ? "Your online induction is awaiting approval. Please contact the site team."
                : state == (int)OnlineInductionState.Rejected
                    ? "Your online induction has been rejected. Please contact the site team."
                    : "Your online induction has not been completed. Please contact the site team.";
            await pageDialogService.DisplayAlertAsync("Alert", message, "OK");
            return true;
        }

        /// <summary>
        /// Data protection shows until the operative has accepted it once, at any location.
        /// </summary>
        public static async Task<bool> IsDataProtectionPageVisible(DatabaseManager databaseManager)
        {
            try
            {
                var accepted = await databaseManager.GetSQLiteAsyncConnection.QueryAsync<UserLocationModel>(
                    "SELECT * FROM tblUserLocations WHERE user_id = ? AND is_ds_accepted = 1",
                    SignInSignOutRepository.GetInstance().UserID);
                return accepted.Count == 0;
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
            return false;
        }

        public static Task<bool> IsHSPageVisible(DatabaseManager databaseManager)
        {
            var signInOut = SignInSignOutRepository.GetInstance();
            return new DeviceQueries().IsHSPageVisible(signInOut.LocationOverride, AppSettingsRepository.GetInstance().LocationDetails, signInOut.UserID);
        }

        public static Task<bool> IsPPEPageVisible(DatabaseManager databaseManager)
        {
            var signInOut = SignInSignOutRepository.GetInstance();
            var settings = AppSettingsRepository.GetInstance();
            return new DeviceQueries().IsPPEPageVisible(settings.IsConfirmPPEDaily, signInOut.UserID, signInOut.LocationOverride, settings.LocationDetails);
        }

        /// <summary>
        /// The sign-in pages after identification, in order: project choice, data protection,
        /// health and safety, PPE, then the camera chain.
        /// </summary>
        public static async void SigninNextPage(INavigationService navigationService)
        {
            var databaseManager = DatabaseManager.GetInstance();
            var settings = AppSettingsRepository.GetInstance();

            if (settings.MultiProjectSignIn == (int)MultiProjectSignIn.Enabled &&
                await databaseManager.HasManyLocations() &&
                !SignInSignOutRepository.GetInstance().LocationOverride.HasValue)
            {
                await navigationService.NavigateAsync("ProjectSignInOutPage?Page=Sign in");
            }
            else if (await IsDataProtectionPageVisible(databaseManager))
            {
                await navigationService.NavigateAsync("DataProtectionStatementPage");
            }
            else if (await IsHSPageVisible(databaseManager) || settings.ShouldConfirmHealthAndSafety)
            {
                await navigationService.NavigateAsync("HealthAndSafetyPage");
            }
            else if (await IsPPEPageVisible(databaseManager) || settings.ShouldConfirmPPE)
            {
                await navigationService.NavigateAsync("PPEPage");
            }
            else
            {
                GoToCameraSignInPage(navigationService);
            }
        }

        public static void GoToCameraSignInPage(INavigationService navigationService)
        {
            GoToCameraPage(navigationService, (int)CaptureWBSType.AtSignIn, "Sign in");
        }

        public static void GoToCameraSignOutPage(INavigationService navigationService)
        {
            GoToCameraPage(navigationService, (int)CaptureWBSType.AtSignOut, "Sign out");
        }

        /// <summary>
        /// Carbon capture, work breakdown, labour tracking with zones, face recognition, then the
        /// camera: the first that applies to this sign-in or sign-out.
        /// </summary>
        private static async void GoToCameraPage(INavigationService navigationService, int captureAt, string page)
        {
            var settings = AppSettingsRepository.GetInstance();
            if (page == "Sign in" && Constants.IsFaceTemplateHomePage)
            {
                Constants.IsFaceTemplateHomePage = false;
                await navigationService.GoBackAsync();
            }
            else if (settings.LocationDetails.use_BREEAM == 1)
            {
                await navigationService.NavigateAsync("CarbonCapturePage?Page=" + page);
            }
            else if (settings.CaptureWBSType == captureAt)
            {
                await navigationService.NavigateAsync("WorkBreakStructurePage?Page=" + page);
            }
            else if (settings.CaptureWBS == captureAt && (await new LocationQueries().GetAllLocationZones())?.Count > 0)
            {
                await navigationService.NavigateAsync("LabourTrackingPage?Page=" + page);
            }
            else if (settings.IsFacialRecognition)
            {
                await navigationService.NavigateAsync("FaceRecognitionSignInOutPage");
            }
            else
            {
                await navigationService.NavigateAsync("SignInOutCameraPage?Page=" + page);
            }
        }

        /// <summary>
        /// The database file name carries the reset count, so each reset's new file has a new name.
        /// </summary>
        public static string GetDBFileName()
        {
            return "Syrovex" + LocalPropertiesStorage.GetDBResetCount() + ".db3";
        }

        /// <summary>
        /// Today's name for the device's log file or for an uploaded zip.
        /// </summary>
        public static string GetTodayFileName(Core.FileNameEnumeration fileName)
        {
            string suffix = LocalPropertiesStorage.GetDeviceId() + "_" + DateTime.Now.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
            switch (fileName)
            {
                case Core.FileNameEnumeration.LogZipFile:
                    return "Logs_" + suffix + ".zip";
                case Core.FileNameEnumeration.DBZipFile:
                    return "DB_" + suffix + ".zip";
                default:
                    return "Log_" + suffix + ".txt";
            }
        }

        /// <summary>
        /// The first firstCount items go to the first list and the rest to the second.
        /// </summary>
        public static void DivideList<T>(IList<T> list, out List<T> listOne, out List<T> listTwo, int firstCount)
        {
            listOne = list.Take(firstCount).ToList();
            listTwo = list.Skip(firstCount).ToList();
        }

        public static void DivideEqualList<T>(IList<T> list, out List<T> listOne, out List<T> listTwo, int countPerList)
        {
            DivideList(list, out listOne, out listTwo, countPerList);
        }

        /// <summary>
        /// "live" to "Live".
        /// </summary>
        public static string CapitalizeWord(string word)
        {
            return string.IsNullOrEmpty(word) ? word : char.ToUpper(word[0]) + word.Substring(1).ToLower();
        }

        /// <summary>
        /// Each word capitalised: "JOHN smith" to "John Smith".
        /// </summary>
        public static string GetCaptilizedName(string name)
        {
            return string.IsNullOrEmpty(name) ? name : CultureInfo.InvariantCulture.TextInfo.ToTitleCase(name.ToLower());
        }

        /// <summary>
        /// A 32-digit hex guid written in the 8-4-4-4-12 form; any other text is returned as it is.
        /// </summary>
        public static string GetHyphenSeparatedHexGuid(string hexGuid)
        {
            if (hexGuid == null || hexGuid.Length != 32)
            {
                return hexGuid;
            }
            return hexGuid.Substring(0, 8) + "-" + hexGuid.Substring(8, 4) + "-" + hexGuid.Substring(12, 4) + "-" + hexGuid.Substring(16, 4) + "-" + hexGuid.Substring(20);
        }

        public static bool IsHasOnlyNumeric(string text)
        {
            return !string.IsNullOrEmpty(text) && text.All(char.IsDigit);
        }

        public static async Task<byte[]> ImageStreamToByte(Stream stream)
        {
            using (var memoryStream = new MemoryStream())
            {
                await stream.CopyToAsync(memoryStream);
                return memoryStream.ToArray();
            }
        }

        /// <summary>
        /// Scales the longer side to its bound and recompresses as JPEG at the given quality.
        /// </summary>
        public static byte[] ResizeImage(byte[] image, int maxWidth, int maxHeight, int quality)
        {
            return DependencyService.Get<IDeviceInfoService>().ResizeImage(image, maxWidth, maxHeight, quality);
        }

        /// <summary>
        /// The thumbnail shown in the operative lists.
        /// </summary>
        public static byte[] GetSmallSizeImage(byte[] image)
        {
            return image == null ? null : DependencyService.Get<IDeviceInfoService>().ResizeImage(image);
        }

        /// <summary>
        /// Adds a device event to tblDeviceLogs, which the next sync carries to the server.
        /// </summary>
        public static async Task UpdateDeviceLogesTable(int eventId, string title, string description)
        {
            try
            {
                await DatabaseManager.GetInstance().GetSQLiteAsyncConnection.InsertAsync(new DeviceLogsTable
                {
                    device_id = LocalPropertiesStorage.GetDeviceId(),
                    event_id = eventId,
                    event_title = title,
                    event_description = description,
                    log_date = AppDateTime.GetCurrentDateTimeString("yyyy-MM-dd HH:mm:ss")
                });
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
        }
    }
}
