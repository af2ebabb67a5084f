/*
 * Keeps the Android app up to date by fetching release data, downloading a newer APK and launching
 * the system installer. UpdateAppVersion fills in missing encrypted endpoint data on the device
 * model. It then calls CheckForUpdates, which uses GetVersions to query the release endpoint and
 * compares versions. For a newer release it calls StartDownload, which saves the APK on a
 * background thread. LocalPropertiesStorage holds the shared state: the upgrade-in-progress flag,
 * the download path and the downloaded version. UpdateAvailable validates the stored APK and
 * compares versions, deleting stale files, and InstallUpdatedVersion hands the file to the package
 * installer.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using AndroidX.Core.Content;
using Syrovex.Database;
using Syrovex.Database.Tables;
using Syrovex.Models;
using Syrovex.Network;
using Syrovex.Services;
using Syrovex.Utils;
using Newtonsoft.Json;
using RestSharp;
using Xamarin.Essentials;


[assembly: Xamarin.Forms.Dependency(typeof(Syrovex.Droid.Services.UpdateAppService))]
namespace Syrovex.Droid.Services
{
    public class UpdateAppService : IUpdateAppService
    {

        /// <summary>
        /// Taken from the DatabaseManager singleton. CheckForUpdates uses its own parameter of the
        /// same name instead.
        /// </summary>
        protected DatabaseManager _database;

        /// <summary>
        /// Set only when a newer release is found, in the form "SyrovexV" plus the version plus
        /// ".apk".
        /// </summary>
        public string Filename { get; set; }

        /// <summary>
        /// Set whenever a release parses, even if it is not newer than the installed version.
        /// </summary>
        public string LatestVersion { get; set; }

        public UpdateAppService()
        {
            _database = DatabaseManager.GetInstance();
        }

        /// <summary>
        /// Returns the release only when the device is online, the response is HTTP 200 with a
        /// parsable body, and the remote short_version is greater than the installed one. Otherwise
        /// it returns null.
        /// </summary>
        public async Task<AppCenterReleaseModel> CheckForUpdates(DeviceModel deviceModel, DatabaseManager _database)
        {
            try
            {
                if (Connectivity.NetworkAccess == NetworkAccess.Internet)
                {
                    var returnedResponse = await GetVersions(deviceModel);

                    if (returnedResponse != null)
                    {
                        // The check date is recorded for any response that arrives, including
                        // non-200 ones.
                        await _database.UpdateSoftwareCheckDate(deviceModel.device_id);

                        if (returnedResponse.StatusCode == System.Net.HttpStatusCode.OK)
                        {
                            AppCenterReleaseModel appCenterReleaseModel =
                                JsonConvert.DeserializeObject<AppCenterReleaseModel>(returnedResponse.Content.ToString());

                            if (appCenterReleaseModel != null)
                            {
                                // System.Version needs dotted numeric strings; a malformed one
                                // throws and ends in the catch, giving null. Example: installed
                                // "1.4.2" against remote "1.5.0" compares below zero, so the
                                // release is returned.
                                Version myVersion = new Version(VersionTracking.CurrentVersion);
                                Version currentVersion = new Version(appCenterReleaseModel.short_version);

                                LatestVersion = appCenterReleaseModel.short_version;
                                if (myVersion.CompareTo(currentVersion) < 0)
                                {
                                    Filename = "SyrovexV" + appCenterReleaseModel.short_version + ".apk";
                                    return appCenterReleaseModel;
                                }
                            }

                            return null;
                        }
                    }
                }
                else
                {
                    Logging.LogEvent("No internet access");
                }
                // Reached after no internet, a null response or a non-200 status; all of these
                // return null.
                Logging.LogEvent("Update check finished");
            }
            catch (Exception ex)
            {
                Logging.LogEvent($"update Check Error {ex.Message}");
            }
            return null;
        }

        private async Task<IRestResponse> GetVersions(DeviceModel deviceModel)
        {
            try
            {
                // Both the endpoint and the API token are stored encrypted and decrypted on every
                // call.
                var client = new RestClient(AESCrypt.Decrypt(deviceModel.software_version_url_encrypt));
                client.Timeout = -1;
                var request = new RestRequest(Method.GET);
                request.AddHeader("X-API-Token", AESCrypt.Decrypt(deviceModel.software_user_api_token));
                IRestResponse response = await client.ExecuteAsync(request);
                return response;
            }
            catch (Exception ex)
            {
                Logging.LogEvent($"AppCenter Response error {ex.Message}");
            }
            // A failed request gives null, which CheckForUpdates treats as no response.
            return null;
        }

        public async Task UpdateAppVersion()
        {
            try
            {
                // While a download runs this flag is set, so overlapping calls return without
                // checking or downloading.
                if (LocalPropertiesStorage.IsUpgradeInProgress())
                {
                    Logging.LogEvent("Upgrade in progress");
                    return;
                }
                DeviceModel deviceModel = await DatabaseManager.GetInstance().GetDeviceModel();

                // Without an update group nothing is checked.
                if (deviceModel != null && !string.IsNullOrEmpty(deviceModel.software_update_group))
                {
                    // A missing secret or token is filled with the encrypted constant. The stored
                    // URL is kept only when its stored value contains "appcenter"; otherwise a URL
                    // built from the update service base, app secret and group is encrypted and
                    // used.
                    var encryptedAppsecret = string.IsNullOrEmpty(deviceModel.software_app_secret) ? AESCrypt.Encrypt(Constants.APP_SECRET) : deviceModel.software_app_secret;
                    var actualUrl = WebServerSettings.GetUpdateServiceUrl() + "v0.1/public/sdk/apps/" + Constants.APP_SECRET
                            + "/distribution_groups/" + deviceModel.software_update_group + "/releases/latest";
                    var url = !string.IsNullOrEmpty(deviceModel.software_version_url_encrypt) && deviceModel.software_version_url_encrypt.Contains("appcenter") ? deviceModel.software_version_url_encrypt : AESCrypt.Encrypt(actualUrl);
                    var encryptedUserApiToken = string.IsNullOrEmpty(deviceModel.software_user_api_token) ? AESCrypt.Encrypt(Constants.USER_API_TOKEN) : deviceModel.software_user_api_token;

                    // These values are set on the model passed to CheckForUpdates, where
                    // GetVersions decrypts the URL and token.
                    deviceModel.software_app_secret = encryptedAppsecret;
                    deviceModel.software_version_url_encrypt = url;
                    deviceModel.software_user_api_token = encryptedUserApiToken;

                    AppCenterReleaseModel appCenterReleaseModel = await CheckForUpdates(deviceModel, _database);

                    if (appCenterReleaseModel != null)
                    {
                        Logging.LogEvent("Downloaded Version:" + appCenterReleaseModel.short_version + " Latest Version:" + LatestVersion);
                        // A download is started only if no file exists at the recorded path.
                        // StartDownload clears that path first, so an earlier failed download does
                        // not block a retry.
                        if (!System.IO.File.Exists(LocalPropertiesStorage.GetDownloadPath()))
                        {
                            string filename = "SyrovexV" + appCenterReleaseModel.short_version + ".apk";

                            StartDownload(appCenterReleaseModel.download_url, filename, appCenterReleaseModel.short_version);
                        }
                        else
                        {
                            Logging.LogEvent("Version already downloaded: " + appCenterReleaseModel.short_version);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logging.LogEvent("Error Updating App " + ex.Message);
            }
        }

        /// <summary>
        /// Downloading the app
        /// </summary>
        private void StartDownload(string url, string filename, string version)
        {

            try
            {
                // The new thread only queues a pool task, so StartDownload returns at once and the
                // download runs on a thread-pool thread.
                System.Threading.Thread myTread = new System.Threading.Thread(() =>
                {
                    Task.Run(() =>
                    {
                        try
                        {
                        Logging.LogEvent("Download Started " + version);
                        // The path is cleared and the flag set before downloading, so meanwhile
                        // UpdateAvailable finds no file and UpdateAppVersion returns early.
                        LocalPropertiesStorage.SetDownloadPath("");
                        LocalPropertiesStorage.SaveIsUpgradeInProgress(true);

                        MainActivity.Instance.ShowToastMessage("Downloading upgrade");

                        if (url == null)
                        {
                            throw new ArgumentNullException(nameof(url));
                        }

                        using (var client = new System.Net.WebClient())
                        {
                            // This is the same folder that DeletePreviousUpdateFiles empties.
                            var dir = MainActivity.Instance.GetExternalFilesDir("vnd.android.cursor.dir/download");

                            var filePath = System.IO.Path.Combine(dir.AbsolutePath, filename);
                            // DownloadFile blocks its thread until the whole file is written or
                            // the transfer fails.
                            client.DownloadFile(url, filePath);

                            // The version and path are stored only after a completed download,
                            // then the flag is released.
                            LocalPropertiesStorage.SetLatestVersionDownloaded(version);
                            LocalPropertiesStorage.SetDownloadPath(filePath);
                            LocalPropertiesStorage.SaveIsUpgradeInProgress(false);
                        }
                        }
                        catch (Exception ex)
                        {
                            Logging.LogEvent("Download Failed" + ex.Message);
                            // Clearing the flag lets a later UpdateAppVersion retry; the download
                            // path stays empty.
                            LocalPropertiesStorage.SaveIsUpgradeInProgress(false);
                        }
                    });


                });

                myTread.Start();
            }
            catch (Exception ex)
            {
                Logging.LogEvent("Download Failed" + ex.Message);
                LocalPropertiesStorage.SaveIsUpgradeInProgress(false);
            }
        }

        public async Task InstallUpdatedVersion()
        {
            try
            {
                Logging.LogEvent("Install Started");
                var filePath = LocalPropertiesStorage.GetDownloadPath();
                if (System.IO.File.Exists(filePath))
                {
                    var arkFile = new Java.IO.File(filePath);

                    // From API 26, installing packages requires this app to be allowed as an
                    // install source.
                    if ((int)Build.VERSION.SdkInt >= 26)
                    {
                        var context = Application.Context;
                        // Opens the system screen where the user can allow this app to install
                        // packages.
                        if (!context.PackageManager.CanRequestPackageInstalls())
                        {
                            System.Threading.Thread myTread = new System.Threading.Thread(() =>
                            {
                                Task.Run(() =>
                                {
                                    MainActivity.Instance.StartActivity(new Intent(Android.Provider.Settings.ActionManageUnknownAppSources, Android.Net.Uri.Parse("package:" + Application.Context.PackageName)));
                                });
                            });

                            myTread.Start();
                        }

                        // Checked right after starting the settings screen, so on this call the
                        // installer opens only if permission was already granted.
                        if (context.PackageManager.CanRequestPackageInstalls())
                        {
                            // The authority must match the FileProvider the app declares, or
                            // GetUriForFile throws.
                            var auth = context.PackageName + ".fileProvider";

                            var fileUri = FileProvider.GetUriForFile(context, auth, arkFile);

                            Intent promptInstall = new Intent(Intent.ActionView, fileUri);
                            promptInstall.PutExtra(Intent.ExtraNotUnknownSource, false);
                            promptInstall.SetDataAndType(fileUri, "application/vnd.android.package-archive");

                            promptInstall.AddFlags(ActivityFlags.NewTask);
                            // Lets the installer read the content URI that this app owns.
                            promptInstall.AddFlags(ActivityFlags.GrantReadUriPermission);

                            MainActivity.Instance.StartActivity(promptInstall);

                        }
                    }
                    else
                    {
                        // API 24 and 25 need a content URI, while earlier versions accept a plain
                        // file URI.
                        var fileUri = (int)Build.VERSION.SdkInt >= 24
                            ? FileProvider.GetUriForFile(Application.Context, Application.Context.PackageName + ".fileProvider", arkFile)
                            : Android.Net.Uri.FromFile(arkFile);
                        Intent intent = new Intent(Intent.ActionView);
                        intent.SetDataAndType(fileUri, "application/vnd.android.package-archive");
                        intent.AddFlags(ActivityFlags.NewTask);
                        intent.AddFlags(ActivityFlags.GrantReadUriPermission);
                        MainActivity.Instance.StartActivity(intent);
                    }
                    // The installed date is written once the intents are started, whether or not
                    // the installer actually ran.
                    DeviceModel deviceModel = await DatabaseManager.GetInstance().GetDeviceModel();
                    await _database.UpdateSoftwareInstalledDate(deviceModel.device_id);
                }
            }
            catch (Exception ex)
            {
                Logging.LogEvent("Install Failed" + ex.Message);
            }
        }

        /// <summary>
        /// Returns true only if the file opens as a zip archive containing an entry named exactly
        /// "AndroidManifest.xml" that can be opened.
        /// </summary>
        private bool ValidateFile(string path)
        {
            try
            {
                if (string.IsNullOrEmpty(path) || !System.IO.File.Exists(path))
                {
                    return false;
                }

                using (var s = System.IO.File.OpenRead(path))
                using (var zip = new System.IO.Compression.ZipArchive(s, System.IO.Compression.ZipArchiveMode.Read))
                {
                    var manifest = System.Linq.Enumerable.FirstOrDefault(zip.Entries, (entry) => entry.FullName == "AndroidManifest.xml");
                    if (manifest != null)
                    {
                        using (manifest.Open())
                        {
                            return true;
                        }
                    }
                }
            }
            catch (System.IO.InvalidDataException ex)
            {
                // A truncated or non-zip file raises InvalidDataException and counts as invalid.
                Logging.LogEvent("Validation Failed -> " + ex.Message);
            }
            catch (Exception ex)
            {
                Logging.LogEvent("Validation Failed -> " + ex.Message);
            }
            return false;
        }

        public bool UpdateAvailable()
        {
            var filePath = LocalPropertiesStorage.GetDownloadPath();
            bool fileExists = System.IO.File.Exists(filePath);
            bool isNewerVersion = false;
            var versionDownloaded = LocalPropertiesStorage.GetLatestVersionDownloaded();
            // With no recorded version the method returns false and leaves the files untouched.
            if (!string.IsNullOrEmpty(versionDownloaded))
            {
                // An invalid file empties the download folder. The recorded version and path stay,
                // so later calls keep returning false here.
                if (!ValidateFile(filePath))
                {
                    DeletePreviousUpdateFiles();
                    return false;
                }

                Version myVersion = new Version(VersionTracking.CurrentVersion);
                Version currentVersion = new Version(versionDownloaded);

                // Example: installed "2.0.0" with recorded "1.9.0" compares above zero, so the
                // leftover files are deleted.
                if (myVersion.CompareTo(currentVersion) < 0)
                {
                    isNewerVersion = true;
                }
                else
                {
                    DeletePreviousUpdateFiles();
                }
            }
            // Both a file at the recorded path and a newer recorded version are required.
            return fileExists && isNewerVersion;
        }

        /// <summary>
        /// Deletes every file in the download folder, not only APKs. Errors are logged and the
        /// remaining files are kept.
        /// </summary>
        private void DeletePreviousUpdateFiles()
        {
            try
            {
                var dir = MainActivity.Instance.GetExternalFilesDir("vnd.android.cursor.dir/download");
                var directoryPath = new System.IO.DirectoryInfo(dir.AbsolutePath);
                var files = directoryPath.GetFiles();

                foreach (var file in files)
                {
                    file.Delete();
                }
            }
            catch (Exception ex)
            {
                Logging.LogEvent("Delete Failed" + ex.Message);
            }
        }
    }
}
