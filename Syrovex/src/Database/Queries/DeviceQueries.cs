/*
 * Reads and updates device, client and user-location rows in the local SQLite database, and stores
 * some results in the AppSettingsRepository singleton (location details, verification URL and key,
 * maximum working hours). Most methods first call ConfigureService, so the cached connections
 * match the ones DatabaseManager currently hands out, and then run one parameterised query. Device
 * configuration lives as a single delimited string that CommonUtil turns into a dictionary and
 * back; the update path reads it, merges the changes and writes it back. Most methods catch and
 * log exceptions and return a fallback instead of throwing: 0, false, null, an empty list or an
 * empty dictionary. The page-visibility checks combine several private lookups on
 * tblUserLocations, tblLocationPPE and tblUserPPE.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Syrovex.Database.Interfaces;
using Syrovex.Database.QueryResultModels;
using Syrovex.Database.Tables;
using LantaTra;
using Syrovex.Models;
using Syrovex.Network;
using Syrovex.Utils;
using SQLite;

namespace Syrovex.Database.Queries
{
    /// <summary>
    /// Implements IDeviceQueries with no state beyond two cached connections, so an instance can be
    /// reused across calls.
    /// </summary>
    public class DeviceQueries : IDeviceQueries
    {
        /// <summary>
        /// Async connection used by every query except GetConfigSettingValuePairs; ConfigureService
        /// replaces it whenever DatabaseManager holds a different one.
        /// </summary>
        private SQLiteAsyncConnection databaseAsync;
        /// <summary>
        /// Synchronous connection, read only by GetConfigSettingValuePairs; it is refreshed
        /// together with databaseAsync.
        /// </summary>
        SQLiteConnection database;

        /// <summary>
        /// Fetches no connections here; the first query method that calls ConfigureService does
        /// that.
        /// </summary>
        public DeviceQueries()
        {

        }

        /// <summary>
        /// Aliases device_model_id as ID so the row maps onto IDQueryResult and the first row's
        /// value is returned. The method returns 0 both when no device row matches and when the
        /// query throws.
        /// </summary>
        public async Task<int> GetDeviceModelId(int deviceId)
        {
            try
            {
                ConfigureService();

                string query = "SELECT device_model_id as ID FROM tblDevices WHERE device_id = ?";
                var deviceModelId = await databaseAsync.QueryAsync<IDQueryResult>(query, deviceId);

                if (deviceModelId != null && deviceModelId.Count > 0)
                {
                    return deviceModelId[0].ID;
                }
            }
            catch (SQLiteException e)
            {
                e.LogException();
            }
            catch (Exception e)
            {
                e.LogException();
            }
            return 0;
        }

        /// <summary>
        /// Binds the new model id to the first placeholder and the device id to the second, so the
        /// argument order must stay as it is. Returns true only when at least one row changed.
        /// </summary>
        public async Task<bool> UpdateDeviceModelId(int updatedModelId, int deviceId)
        {
            try
            {
                ConfigureService();

                string query = "UPDATE tblDevices SET device_model_id = ? WHERE device_id = ?";
                int result = await databaseAsync.ExecuteAsync(query, updatedModelId, deviceId);
                return result > 0;
              
            }
            catch (SQLiteException e)
            {
                e.LogException();
            }
            catch (Exception e)
            {
                e.LogException();
            }
            return false;
        }

        /// <summary>
        /// Merges keyValuePairs into the stored config dictionary and writes the whole string back
        /// only when a key was added or a value differs. Example: stored {A:1} with pairs {A:1}
        /// leaves the data as is and returns true without a write; pairs {A:1, B:2} adds B and
        /// writes. A null or empty keyValuePairs skips the merge and reaches the final return
        /// false.
        /// </summary>
        public async Task<bool> UpdateConfigSettingInDeviceTable(Dictionary<string, string> keyValuePairs, bool updateRepository)
        {
            try
            {
                ConfigureService();

                string configSettingStr = "";
                bool hasUpdate = false;
                string UpdatedConfigSettings = "";
                // Only the first row's config_settings is used. If no row comes back, an empty
                // string is parsed instead.
                List<ConfigSettingsQueryResult> queryResults = await databaseAsync.QueryAsync<ConfigSettingsQueryResult>(QueryConstants.DeviceQueries.getLocalConfigDeviceSetting);
                if (queryResults != null && queryResults.Count > 0)
                {
                    configSettingStr = queryResults[0].config_settings;
                }
                var DbConfigSettings = CommonUtil.ConfigStringToDictionary(configSettingStr);

                if (keyValuePairs != null && keyValuePairs.Count > 0)
                {
                    foreach (var pair in keyValuePairs)
                    {
                        if (DbConfigSettings.ContainsKey(pair.Key))
                        {
                            if (DbConfigSettings[pair.Key] != pair.Value)
                            {
                                hasUpdate = true;
                            }
                            hasUpdate |= !DbConfigSettings.ContainsValue(pair.Value);
                            DbConfigSettings[pair.Key] = pair.Value;
                        }
                        else
                        {
                            // A key not yet stored is appended, and that alone is enough to
                            // trigger the write.
                            DbConfigSettings.Add(pair.Key, pair.Value);
                            hasUpdate = true;
                        }
                    }
                    if (hasUpdate)
                    {
                        UpdatedConfigSettings = CommonUtil.DictionaryToConfigString(DbConfigSettings);
                        // The statement has no WHERE clause, so the same merged string is written
                        // to every row of tblDevices.
                        string query = "UPDATE tblDevices SET config_settings = ? ";
                        int x = await databaseAsync.ExecuteAsync(query, UpdatedConfigSettings);
                        // The repository refresh runs only when the update touched at least one
                        // row and the caller asked for it.
                        if (x>0&updateRepository)
                        {
                            await DatabaseManager.GetInstance().SetDeviceSettingsToRepository(null);
                        }
                        return x > 0;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            catch (SQLiteException e)
            {
                e.LogException();
            }
            catch (IndexOutOfRangeException e)
            {
                e.LogException();
            }
            catch (Exception e)
            {
                e.LogException();
            }
            return false;
        }

        /// <summary>
        /// Parses the first row of the global-and-local config query into a dictionary. It returns
        /// an empty dictionary when no row exists or any exception is logged.
        /// </summary>
        public async Task<Dictionary<string, string>> GetConfigSettingValuePairsAsync()
        {
            Dictionary<string, string> keyValues = new Dictionary<string, string>();
            try
            {
                ConfigureService();

                string configSettingStr = "";
                string query = QueryConstants.DeviceQueries.getGlobalAndLocalConfigDeviceSetting;
                var queryResults = await databaseAsync.QueryAsync<ConfigSettingsQueryResult>(query);
                if (queryResults != null && queryResults.Count > 0)
                {
                    configSettingStr = queryResults[0].config_settings;
                }
                keyValues = CommonUtil.ConfigStringToDictionary(configSettingStr);

            }
            catch (SQLiteException e)
            {
                e.LogException();
            }
            catch (IndexOutOfRangeException e)
            {
                e.LogException();
            }
            catch (Exception e)
            {
                e.LogException();
            }
            return keyValues;
        }
        /// <summary>
        /// Synchronous counterpart of GetConfigSettingValuePairsAsync. It runs the same query and
        /// parsing through the synchronous connection, which ConfigureService refreshes at the same
        /// time.
        /// </summary>
        public Dictionary<string, string> GetConfigSettingValuePairs()
        {
            Dictionary<string, string> keyValues = new Dictionary<string, string>();
            try
            {
                ConfigureService();

                string configSettingStr = "";
                string query = QueryConstants.DeviceQueries.getGlobalAndLocalConfigDeviceSetting;
                var queryResults = database.Query<ConfigSettingsQueryResult>(query);
                if (queryResults != null && queryResults.Count > 0)
                {
                    configSettingStr = queryResults[0].config_settings;
                }
                keyValues = CommonUtil.ConfigStringToDictionary(configSettingStr);

            }
            catch (SQLiteException e)
            {
                e.LogException();
            }
            catch (IndexOutOfRangeException e)
            {
                e.LogException();
            }
            catch (Exception e)
            {
                e.LogException();
            }
            return keyValues;
        }

        /// <summary>
        /// Builds a dictionary from the raw global_config_settings string by splitting on ';' and
        /// then on '='. Example: "a=1;b=2;a=3;c;x=y=z" gives {a:3, b:2}. The later a overwrites the
        /// earlier one, while "c" (one part) and "x=y=z" (three parts) are skipped. An empty string
        /// from CheckFatigue yields an empty dictionary.
        /// </summary>
        public async Task<Dictionary<string, string>> GetGlobalConfigSettingValuePairs()
        {
            Dictionary<string, string> keyValues = new Dictionary<string, string>();
            try
            {
                ConfigureService();

                // CheckFatigue does not configure the connection itself, so the ConfigureService
                // call just above must come first.
                string globalSettings = await CheckFatigue();
                if (!string.IsNullOrEmpty(globalSettings))
                {
                    string[] splitArray = globalSettings.Split(';');
                    foreach (var data in splitArray)
                    {
                        // Each entry has its own try, so one failing piece is logged and the loop
                        // goes on with the next.
                        try
                        {
                            if (!string.IsNullOrEmpty(data))
                            {
                                var keyValue = data.Split('=');
                                if (keyValue.Length == 2)
                                {
                                    if (keyValues.ContainsKey(keyValue[0]))
                                    {
                                        keyValues[keyValue[0]] = keyValue[1];
                                    }
                                    else
                                    {
                                        keyValues.Add(keyValue[0], keyValue[1]);
                                    }
                                }
                            }
                        }
                        catch (SQLiteException e)
                        {
                            e.LogException();
                        }
                        catch (Exception e)
                        {
                            e.LogException();
                        }
                    }
                }

            }
            catch (SQLiteException e)
            {
                e.LogException();
            }
            catch (IndexOutOfRangeException e)
            {
                e.LogException();
            }
            catch (Exception e)
            {
                e.LogException();
            }
            return keyValues;
        }

        /// <summary>
        /// Returns the first tblClients row for the client id in LocalPropertiesStorage, or null
        /// when none matches or the query fails.
        /// </summary>
        public async Task<ClientsModel> GetClientCreditLimits()
        {
            try
            {
                ConfigureService();

                string query = "SELECT * FROM tblClients WHERE client_id = ?";
                var clientData = await databaseAsync.QueryAsync<ClientsModel>(query, LocalPropertiesStorage.GetClientId());
                if (clientData != null && clientData.Any())
                {
                    return clientData.FirstOrDefault();
                }
            }
            catch (SQLiteException e)
            {
                e.LogException();
            }
            catch (Exception e)
            {
                e.LogException();
            }
            return null;
        }


        /// <summary>
        /// Copies ws_api and ws_subscription_key from the current device's row into
        /// AppSettingsRepository, but only when both are non-null; otherwise it logs an event and
        /// leaves the repository as it was. With no matching row, FirstOrDefault yields null, the
        /// member access throws, and the general catch logs it.
        /// </summary>
        public async Task GetVerficationServerURLAndAPIKey()
        {
            try
            {
                ConfigureService();
                string query = "SELECT * FROM tblDevices WHERE device_id = ?";
                var result = await databaseAsync.QueryAsync<DeviceModel>(query, LocalPropertiesStorage.GetDeviceId());

                if (result.FirstOrDefault().ws_api != null && result.FirstOrDefault().ws_subscription_key != null)
                {
                    AppSettingsRepository.GetInstance().VerificationAPI = result.FirstOrDefault().ws_api;
                    AppSettingsRepository.GetInstance().VerificationKey = result.FirstOrDefault().ws_subscription_key;
                }
                else
                {
                    Logging.LogEvent("Verification API URL or Verification Subscription Key is null");
                }
            }
            catch (SQLiteException e)
            {
                e.LogException();
            }
            catch (Exception e)
            {
                e.LogException();
            }
        }

        /// <summary>
        /// Returns all tblAddressCountries rows for the stored client id. An error gives an empty
        /// list rather than null.
        /// </summary>
        public async Task<List<AddressModel>> GetAllAddressCountries()
        {
            try
            {
                ConfigureService();

                string query = "SELECT * FROM tblAddressCountries WHERE client_id = ?";
                List<AddressModel> data = await databaseAsync.QueryAsync<AddressModel>(query, LocalPropertiesStorage.GetClientId());

                return data;
            }
            catch (SQLiteException e)
            {
                e.LogException();
            }
            catch (Exception e)
            {
                e.LogException();
            }
            return new List<AddressModel>();
        }

        /// <summary>
        /// The page is shown when the user has no inducted row for the location. locationOverride
        /// wins when it has a value, and locationDetailsModel is read only when the override is
        /// null. IsHealthAndSafetyAccepted returns false on error, so a failed lookup shows the
        /// page.
        /// </summary>
        public async Task<bool> IsHSPageVisible(int? locationOverride, LocationDetailsModel locationDetailsModel, int userId)
        {
            int locationId = locationOverride ?? locationDetailsModel.location_id;
            return  !await IsHealthAndSafetyAccepted(locationId, userId);            
        }
        

        /// <summary>
        /// Returns true, meaning show the PPE page, in three cases: daily confirmation is on and
        /// the user has not signed in within the working-hours window; the user has no job-safety
        /// row for the location; or some mandatory PPE is unrecorded. Any exception is logged and
        /// hides the page.
        /// </summary>
        public async Task<bool> IsPPEPageVisible(bool confirmPPEDaily, int userId, int? locationOverride,
            LocationDetailsModel locationDetailsModel)
        {
            try
            {
                if (confirmPPEDaily)
                {
                    var result = await IsUserSignedInToday(userId);
                    if (!result)
                    {
                        return true;
                    }

                }

                int locationId = locationOverride ?? locationDetailsModel.location_id;
              
                // Short-circuit evaluation means the mandatory-PPE query runs only when the
                // job-safety row exists.
                if (!await IsPPEFoundInUserLocation(locationId, userId) ||
                    !await IsAllMandatePPESeleced(locationId, userId))
                {
                    return true;
                }

            }
            catch (Exception e)
            {
                e.LogException();
            }
            return false;
        }
        /// <summary>
        /// Looks up the device by its unique id and, on a match, stores the joined location details
        /// in AppSettingsRepository and returns true.
        /// </summary>
        public async Task<bool> IsDataAvailableInDB(string uniqueId)
        {
            try
            {
                ConfigureService();

                // Checks sqlite_master first, so a database that does not yet have tblDevices
                // returns false instead of failing in the join below. Only the row count of this
                // result is used.
                string existsQuery = "SELECT name FROM sqlite_master WHERE type='table' AND name='tblDevices';";
                List<IDQueryResult> tableExistsResult = await databaseAsync.QueryAsync<IDQueryResult>(existsQuery);
                if (tableExistsResult!=null && tableExistsResult.Count>0)
                {
                    Logging.LogEvent("DatabaseManager -> IsDataAvailableInDB->" + "Unique_device_id : " + uniqueId);
                    LocationDetailsModel locationDetails = null;
                    // The inner join on tblLocations drops devices without a location row. The
                    // LEFT JOIN keeps devices whose zone is missing, leaving the zone columns
                    // empty.
                    string query = "SELECT d.client_id, d.location_id, l.location_name, d.zone_id, z.zone_name, use_BREEAM " +
                        " FROM tblDevices as d " +
                        " JOIN tblLocations as l ON d.location_id = l.location_id " +
                        " LEFT JOIN tblLocationZones as z ON d.zone_id = z.zone_id WHERE d.device_unique_id = ?";
                    var locations = await databaseAsync.QueryAsync<LocationDetailsModel>(query, uniqueId);
                    if (locations.Count > 0)
                    {
                        locationDetails = locations[0];
                        AppSettingsRepository.GetInstance().LocationDetails = locationDetails;
                        return true;
                    }
                }
            }
            catch (SQLiteException e)
            {
                e.LogException();
            }
            catch (Exception e)
            {
                e.LogException();
            }
            return false;
        }

        /// <summary>
        /// Returns the first row of the device-with-global-setting query as a DeviceModel, or null
        /// when there is none or the query fails.
        /// </summary>
        public async Task<DeviceModel> GetDeviceModel()
        {
            try
            {
                ConfigureService();

                var deviceModels = await databaseAsync.QueryAsync<DeviceModel>(QueryConstants.DeviceQueries.getDeviceTableWithGlobalSetting);

                if (deviceModels != null && deviceModels.Count > 0)
                {                    
                    return deviceModels[0];
                }
            }
            catch (SQLiteException e)
            {
                e.LogException();
            }
            catch (Exception e)
            {
                e.LogException();
            }
            return null;
        }

        /// <summary>
        /// Writes appVersion to software_version when it differs from the stored one and returns
        /// true only when rows changed. A null appVersion or an equal version writes nothing and
        /// returns false. If device is null and GetDeviceModel also returns null, the Equals call
        /// throws and the catch makes the result false.
        /// </summary>
        public async Task<bool> UpdateAppVersionInDevice(string appVersion, DeviceModel device)
        {

            int x = 0;
            try
            {
                ConfigureService();
                if (appVersion != null)
                {
                    if (device == null)
                    {
                        device = await GetDeviceModel();
                    }
                    if (!appVersion.Equals(device.software_version))
                    {
                        // While an upgrade is flagged, the write happens only when the device is
                        // connected and UpdateRemoteCmd succeeds. The flag is cleared before the
                        // write, and if either condition fails, x stays 0.
                        if (LocalPropertiesStorage.IsUpgradeInProgress())
                        {
                            if (DeviceInfoHelper.GetInstance.IsDeviceConnected)
                            {
                                IRestService restObject = new RestService();
                                bool isUpdatedCmd = await restObject.UpdateRemoteCmd();
                                if (isUpdatedCmd)
                                {
                                    LocalPropertiesStorage.SaveIsUpgradeInProgress(false);
                                    string query = "UPDATE tblDevices SET software_version = ? ";
                                    x = await databaseAsync.ExecuteAsync(query, appVersion);
                                    Logging.LogEvent("Update App version " + appVersion + " in Device Table is " +x); 
                                }
                            }
                        }
                        else
                        {
                            string query = "UPDATE tblDevices SET software_version = ? ";
                            x = await databaseAsync.ExecuteAsync(query, appVersion);
                        }
                        // Any successful write, from either branch, marks the local database as
                        // changed.
                        if (x > 0)
                        {
                            LocalPropertiesStorage.SaveIsDBHasChanges(true);
                        }
                    }
                }
            }
            catch (SQLiteException e)
            {
                e.LogException();
            }
            catch (Exception e)
            {
                e.LogException();
            }
            return x > 0;
        }
 
        /// <summary>
        /// Stores OS, hardware, sensor version and build number as one "OS=..;HW=..;FPS=..;BN=..;"
        /// string in the os column, but only when at least one segment is not already in the stored
        /// value. There is no direct ConfigureService call here; the connection is set up by the
        /// earlier GetDeviceModel call.
        /// </summary>
        public async Task<bool> UpdateFirmwareInformation(string osVersion, string hardware, string sensorVersion, string buildNumber)
        {
            
            try
            {
                bool isNeedUpdate = false;
                string data = "OS=" + osVersion + ";" +
                              "HW=" + hardware + ";" +
                              "FPS=" + sensorVersion + ";" +
                              "BN=" + buildNumber + ";";
                var deviceModel = await GetDeviceModel();
                if (deviceModel != null)
                {
                    string osValue = deviceModel.os;
                    if (!string.IsNullOrEmpty(osValue))
                    {
                        string[] databaseOSValues = osValue.Split(';');
                        // Except is a set difference, so order and extra stored segments do not
                        // matter. Example: stored "OS=10;HW=a;FPS=2;BN=5;" against a new BN=6
                        // leaves "BN=6" in the difference and forces an update. The trailing ';'
                        // gives an empty segment on both sides, which cancels out.
                        isNeedUpdate = data.Split(';').Except(databaseOSValues).Any();
                    }
                    else
                    {
                        // An empty stored value always forces the write.
                        isNeedUpdate = true;
                    }


                    if (isNeedUpdate)
                    {
                        // Like the other device updates, this has no WHERE clause and writes every
                        // tblDevices row. A null deviceModel skips it and returns false.
                        string query = "UPDATE tblDevices SET os = ? ";
                        int x = await databaseAsync.ExecuteAsync(query, data);
                        return x > 0;
                    }
                }
            }
            catch (SQLiteException e)
            {
                e.LogException();
            }
            catch (IndexOutOfRangeException e)
            {
                e.LogException();
            }
            catch (Exception e)
            {
                e.LogException();
            }
            return false;
        }

        #region privateMethods

        /// <summary>
        /// True when a tblUserLocations row for this location and user has is_inducted = 1. Rows
        /// map to IDQueryResult only so they can be counted. An error returns false.
        /// </summary>
        private async Task<bool> IsHealthAndSafetyAccepted(int locationId, int userId)
        {
            try
            {
                ConfigureService();

                string query =
                    "SELECT * FROM tblUserLocations WHERE location_id = ? AND user_id = ? AND is_inducted = 1";
                var cur = await databaseAsync.QueryAsync<IDQueryResult>(query, locationId, userId);
                if (cur.Count > 0)
                {                    
                    return true;
                }
            }
            catch (SQLiteException e)
            {
                e.LogException();
            }
            catch (Exception e)
            {
                e.LogException();
            }            
            return false;
        }

        /// <summary>
        /// Same lookup as IsHealthAndSafetyAccepted, but on the is_jobsafety flag. No row or an
        /// error returns false.
        /// </summary>
        private async Task<bool> IsPPEFoundInUserLocation(int locationId, int userId)
        {
            try
            {
                ConfigureService();

                string query =
                    "SELECT * FROM tblUserLocations WHERE location_id = ? AND user_id = ? AND is_jobsafety = 1";
                var cur = await databaseAsync.QueryAsync<IDQueryResult>(query, locationId, userId);
                if (cur.Count > 0)
                {                    
                    return true;
                }
            }
            catch (SQLiteException e)
            {
                e.LogException();
            }
            catch (Exception e)
            {
                e.LogException();
            }            
            return false;
        }

        /// <summary>
        /// Lists the location's PPE ids that the user has not recorded in tblUserPPE for that same
        /// location. locationId is bound twice because it fills both the outer and the subquery
        /// placeholder. Example: location requires {1,2,3} and the user has {1,3}, so [2] comes
        /// back and the result is false.
        /// </summary>
        private async Task<bool> IsAllMandatePPESeleced(int locationId, int userId)
        {
            try
            {
                ConfigureService();

                string query = "SELECT ppe_id FROM tblLocationPPE WHERE location_id = ? " +
                               "AND ppe_id NOT IN (SELECT ppe_id FROM tblUserPPE WHERE " +
                               "location_id = ? AND user_id = ? ) ";
                var list = await databaseAsync.QueryAsync<PPEModel>(query, locationId, locationId, userId);                

                return list == null || list.Count <= 0;
            }
            catch (SQLiteException e)
            {
                e.LogException();
            }
            catch (Exception e)
            {
                e.LogException();
            }            
            // An exception here yields true, which IsPPEPageVisible reads as all mandatory PPE
            // selected.
            return true;
        }
        /// <summary>
        /// Returns the raw global_config_settings for the stored client id and device model id, or
        /// "" when no row exists or a SQLiteException occurs. Other exceptions reach the caller's
        /// catch. It relies on the caller having run ConfigureService.
        /// </summary>
        private async Task<string> CheckFatigue()
        {
            try
            {
                string query = "SELECT settings.global_config_settings" +
                               " FROM tblDeviceConfig as settings " +
                               " WHERE settings.client_id = ?" +
                               " AND settings.device_model_id= ?";
                var globalSettings = await databaseAsync.QueryAsync<DeviceGlobalConfigModel>(query,
                    LocalPropertiesStorage.GetClientId(), LocalPropertiesStorage.GetDeviceModelId());
                if (globalSettings != null && globalSettings.Count > 0)
                    return globalSettings[0].global_config_settings;
            }
            catch (SQLiteException e)
            {
                e.LogException();
            }
            return "";
        }

        /// <summary>
        /// True when the signed-in query returns any row for the user since the cutoff. The cutoff
        /// comes from the maximum working hours, which are read outside the try, so a non-SQLite
        /// failure there reaches IsPPEPageVisible's catch.
        /// </summary>
        async Task<bool> IsUserSignedInToday(int userID)
        {
            ConfigureService();
            // The hour count from GetMaxWorkingHours is passed to
            // AppDateTime.GetLessDateTimeFromCurrent to get the cutoff bound into the query.
            var logOffTimeOut = AppDateTime.GetLessDateTimeFromCurrent(await GetMaxWorkingHours());

            // userID and the cutoff go both into the query builder and, as parameters, into
            // QueryAsync below.
            string query = QueryConstants.UserSignedInTodayQuery(userID,logOffTimeOut);
            try
            {
                ConfigureService();

                var result = await databaseAsync.QueryAsync<IDQueryResult>(query, userID, logOffTimeOut);
                if (result != null && result.Count > 0)
                {
                    return true;
                }
            }
            catch (SQLiteException e)
            {
                e.LogException();
            }
            catch (Exception e)
            {
                e.LogException();
            }
            return false;
        }

        /// <summary>
        /// Uses the first row's auto_signout_hours, with 14 as the fallback when no row exists, the
        /// value is 0, or a SQLiteException is logged. Example: 8 gives 8; 0 gives 14. The result
        /// is always written to AppSettingsRepository before returning. There is no
        /// ConfigureService call, so it depends on IsUserSignedInToday having made one.
        /// </summary>
        async Task<int> GetMaxWorkingHours()
        {
            int defaultValue = 14;
            try
            {
                string query = QueryConstants.Locations.SelectSignOutHours;
                var cur = await databaseAsync.QueryAsync<LocationDetailsModel>(query);
                if (cur.Count > 0)
                    defaultValue = cur[0].auto_signout_hours == 0 ? 14 : cur[0].auto_signout_hours;
            }
            catch (SQLiteException e)
            {
                e.LogException();
            }
            AppSettingsRepository.GetInstance().MaximumWorkingHours = defaultValue;
            return defaultValue;
        }
        #endregion
        #region helpers
        /// <summary>
        /// Fetches both connections from DatabaseManager on first use, and both again when either
        /// is no longer the one it holds (after a reset).
        /// </summary>
        private void ConfigureService()
        {
            // Returning early keeps both cached connections when DatabaseManager still hands out
            // the same instances.
            if (IsConfigured())
            {
                return;
            }
            databaseAsync = DatabaseManager.GetInstance().GetSQLiteAsyncConnection;
            database = DatabaseManager.GetInstance().GetSQLiteConnection;
        }

        private bool IsConfigured()
        {
            // Compares by reference and requires both connections to match, so a change to either
            // one makes ConfigureService fetch both again.
            return databaseAsync == DatabaseManager.GetInstance().GetSQLiteAsyncConnection && database == DatabaseManager.GetInstance().GetSQLiteConnection;
        }

        #endregion
    }
}
