/*
 * Checks a remote release endpoint for a newer app build. CheckForUpdates calls GetVersions, which
 * sends a RestSharp GET built from the device's encrypted endpoint and API token. It then compares
 * the returned short version with the installed one. On an OK response it records LatestVersion,
 * and when the remote version is higher it also sets Filename and returns the install URL. Every
 * other case, including exceptions, returns null, so callers read the two properties after
 * awaiting a non-null result.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using Syrovex.Database;
using Syrovex.Database.Tables;
using Syrovex.Models;
using Syrovex.Utils;
using Newtonsoft.Json;
using RestSharp;
using Xamarin.Essentials;

namespace Syrovex.Services
{
    public class UpdateService
    {
        private string fileName;
        public string Filename
        {
            get
            {
                return fileName;
            }
            set
            {
                fileName = value;
            }
        }

        private string latestVersion;

        public string LatestVersion
        {
            get
            {
                return latestVersion;
            }
            set
            {
                latestVersion = value;
            }
        }

        public async Task<string> CheckForUpdates(DeviceModel deviceModel, DatabaseManager _database)
        {
            try
            {
                LocalPropertiesStorage.WriteInLocalLog("CheckForUpdates: Update check started");

                if (Connectivity.NetworkAccess == NetworkAccess.Internet)
                {
                    // This runs only when the device reports internet access, so offline checks
                    // skip the request and the check-date update.
                    RestSharp.IRestResponse response = await GetVersions(deviceModel);

                    LocalPropertiesStorage.WriteInLocalLog("CheckForUpdates: " + response.StatusCode.ToString());

                    // Update date last checked for update online
                    await _database.UpdateSoftwareCheckDate(deviceModel.device_id);

                    // Any status other than OK falls through to the finished log and returns null.
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        var currentVersion = VersionTracking.CurrentVersion;
                        AppCenterReleaseModel model = JsonConvert.DeserializeObject<AppCenterReleaseModel>(response.Content.ToString());

                        // Versions are compared as integers with the dots removed, so 1.2.3
                        // becomes 123 and 1.3 becomes 13; a version that fails to parse counts as
                        // 0.
                        if (Int32.TryParse(currentVersion.Replace(".", ""), out int originalVersion) == false) originalVersion = 0;
                        if (Int32.TryParse(model.short_version.Replace(".", ""), out int newVersion) == false) newVersion = 0;

                        LatestVersion = model.short_version;

                        // Only a strictly higher remote number yields a download; an equal or
                        // lower one returns null.
                        if (originalVersion < newVersion)
                        {
                            // For example, a short_version of 2.1 gives the file name
                            // SyrovexV2.1.apk.
                            Filename = "SyrovexV" + model.short_version + ".apk";
                            return model.install_url;
                        }
                        else
                        {
                            LocalPropertiesStorage.WriteInLocalLog("CheckForUpdates: Update not available for group " + deviceModel.software_update_group);
                            return null;
                        }
                    }
                }
                else
                {
                    LocalPropertiesStorage.WriteInLocalLog("CheckForUpdates: No internet access");
                }

                LocalPropertiesStorage.WriteInLocalLog("CheckForUpdates: Update check finished");
            }
            catch (Exception ex)
            {
                LocalPropertiesStorage.WriteInLocalLog("CheckForUpdates: ERROR " + ex.Message);
            }
            // Reached when there is no internet, on a non-OK status or after an exception, so
            // callers get null in every case except a newer version.
            return null;
        }

        private async Task<IRestResponse> GetVersions(DeviceModel deviceModel)
        {
            // The endpoint URL and the API token are both stored encrypted on the device model and
            // are decrypted on each call.
            var client = new RestClient(AESCrypt.Decrypt(deviceModel.software_version_url_encrypt));
            client.Timeout = -1;

            var request = new RestRequest(Method.GET);
            request.AddHeader("X-API-Token", AESCrypt.Decrypt(deviceModel.software_user_api_token));
            IRestResponse response = await client.ExecuteAsync(request);
            return response;
        }
    }
}
