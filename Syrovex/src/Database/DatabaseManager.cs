/*
 * Keeps one shared DatabaseManager, created lazily by GetInstance (Instance makes the same call).
 * On first use it opens a synchronous and an asynchronous SQLite connection to the same encrypted
 * file. Both connections are built from DatabasePath and App.DatabaseEncrptionKey, and
 * ClearInstance closes them so that the next property read reopens them. Many methods pass
 * straight through to a new query object, while the rest run inline SQL on the async connection
 * with ? parameters bound in order. Dates are compared as text in yyyy-MM-dd HH:mm:ss form, which
 * sorts in the same order as the times themselves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Syrovex.Database.Queries;
using Syrovex.Database.QueryResultModels;
using Syrovex.Database.Tables;
using Syrovex.Models;
using Syrovex.Services;
using Syrovex.Utils;
using SQLite;
using Xamarin.Forms;

namespace Syrovex.Database
{
    /// <summary>
    /// Owns the connections to the local database file at App.DatabasePath (asking the platform
    /// for the path when none is set yet) and answers the queries the pages ask of it directly.
    /// Where a query class already holds a query, the manager calls it.
    /// </summary>
    public class DatabaseManager
    {
        /// <summary>
        /// Set on the first GetInstance call and never replaced; ClearInstance keeps it.
        /// </summary>
        private static DatabaseManager _databaseManager;

        private SQLiteAsyncConnection _asyncConnection;
        private SQLiteConnection _connection;

        public static DatabaseManager GetInstance()
        {
            if (_databaseManager == null)
                _databaseManager = new DatabaseManager();

            return _databaseManager;
        }

        public static DatabaseManager Instance()
        {
            return GetInstance();
        }

        /// <summary>
        /// The constructor is private, so GetInstance is the only way to get a manager.
        /// </summary>
        private DatabaseManager()
        {
        }

        private static string DatabasePath
        {
            get
            {
                // When App.DatabasePath is empty, the platform's ISQLDatabaseService is resolved
                // through DependencyService and asked for the path. Its return value is not used,
                // and the property returns whatever App.DatabasePath holds after that call.
                if (string.IsNullOrEmpty(App.DatabasePath))
                {
                    DependencyService.Get<ISQLDatabaseService>().GetDatabasePath();
                }
                return App.DatabasePath;
            }
        }

        public SQLiteAsyncConnection GetSQLiteAsyncConnection
        {
            get
            {
                if (_asyncConnection == null)
                {
                    // The true argument makes sqlite-net store DateTime values as ticks, and the
                    // key opens the encrypted file. Path and key are read only here, when the
                    // connection is first made, so a change to either takes effect only after
                    // ClearInstance.
                    _asyncConnection = new SQLiteAsyncConnection(new SQLiteConnectionString(DatabasePath, true, App.DatabaseEncrptionKey));
                }
                return _asyncConnection;
            }
        }

        public SQLiteConnection GetSQLiteConnection
        {
            get
            {
                if (_connection == null)
                {
                    // This is a separate connection from the async one, so the same file can have
                    // two open connections at once, both built with the same path, ticks setting
                    // and key.
                    _connection = new SQLiteConnection(new SQLiteConnectionString(DatabasePath, true, App.DatabaseEncrptionKey));
                }
                return _connection;
            }
        }

        /// <summary>
        /// Closes the connections, so the next use opens the file anew (after a reset, a new file).
        /// The instance stays, as pages and helpers keep it.
        /// </summary>
        public void ClearInstance()
        {
            // Waits for the async close to finish before the reference is dropped, so the file is
            // closed by the time ClearInstance returns.
            _asyncConnection?.CloseAsync().Wait();
            _connection?.Close();
            _asyncConnection = null;
            _connection = null;
        }

        /// <summary>
        /// Yields first: the query can be done before it is awaited, and the caller's code after
        /// this call must still run before its awaiting code goes on (ChangeProjectPageViewModel.OnSuccess).
        /// </summary>
        public async Task<DeviceModel> GetDeviceModel()
        {
            await Task.Yield();
            return await new DeviceQueries().GetDeviceModel();
        }

        public Task<AmazonCredentials> GetAmazonCredentials()
        {
            return new SyncQueries().GetAmazonCredentials();
        }

        public Task<bool> UpdateConfigSettingInDeviceTable(Dictionary<string, string> keyValuePairs)
        {
            return new DeviceQueries().UpdateConfigSettingInDeviceTable(keyValuePairs, true);
        }

        /// <summary>
        /// Puts the device's settings (the client's for its model, then its own) into the settings
        /// repository. The device row is read when none is given.
        /// </summary>
        public async Task SetDeviceSettingsToRepository(DeviceModel deviceModel)
        {
            // A caller that already holds the device row passes it in to skip this query.
            if (deviceModel == null)
            {
                deviceModel = await GetDeviceModel();
            }
            var settings = AppSettingsRepository.GetInstance();
            // When there is no device row, DeviceID is left as it was, but the config settings
            // below are still loaded.
            if (deviceModel != null)
            {
                settings.DeviceID = deviceModel.device_id;
            }
            settings.SetConfigSettings(await new DeviceQueries().GetConfigSettingValuePairsAsync());
        }

        public Task<bool> HasManyLocations()
        {
            return new LocationQueries().HasManyLocations();
        }

        public Task<List<WBSType>> GetWBSTypes()
        {
            // The join with tblDevices keeps only the WBS types of the device's own client.
            return GetSQLiteAsyncConnection.QueryAsync<WBSType>(
                "SELECT w.* FROM tblWBSTypes AS w JOIN tblDevices AS d ON d.client_id = w.client_id WHERE w.is_active = 1 ORDER BY w.wbs_name");
        }

        public Task<List<Location>> GetLocations()
        {
            // The client id comes from local storage, not from the device row, and only active
            // locations are returned, sorted by name.
            return GetSQLiteAsyncConnection.QueryAsync<Location>(
                "SELECT * FROM tblLocations WHERE is_active = 1 AND client_id = ? ORDER BY location_name", LocalPropertiesStorage.GetClientId());
        }

        public Task<int?> GetOnlineInductionState(int userId, int locationId)
        {
            return new UserQueries().GetOnlineInductionState(userId, locationId);
        }

        /// <summary>
        /// The operative's active site cards that have not expired.
        /// </summary>
        public Task<List<OperativeDetailModel>> GetUsersValidCardsAsync(int userId)
        {
            // A NULL valid_to means the card has no expiry. The current time is passed as text in
            // the same format as the stored dates, so the string comparison follows time order.
            return GetSQLiteAsyncConnection.QueryAsync<OperativeDetailModel>(
                "SELECT user_id, token_number AS CardNumber, token_type_id, valid_from, valid_to, is_active AS isTokenActive FROM tblUserTokens " +
                "WHERE user_id = ? AND token_type_id IN (50, 52) AND is_active = 1 AND (valid_to IS NULL OR valid_to >= ?)",
                userId, AppDateTime.GetCurrentDateTimeString("yyyy-MM-dd HH:mm:ss"));
        }

        public Task<OperativeDetailModel> GetRegisteredCardNumberHolders(string cardNumber, bool isEnroll)
        {
            return new UserQueries().GetRegisteredCardNumberHolders(cardNumber, isEnroll, false);
        }

        public async Task<bool> DeactivateUserCards(int userId)
        {
            // ExecuteAsync returns the number of rows changed, so false means the operative had no
            // active card to deactivate.
            int result = await GetSQLiteAsyncConnection.ExecuteAsync(
                "UPDATE tblUserTokens SET is_active = 0 WHERE user_id = ? AND token_type_id IN (50, 52) AND is_active = 1", userId);
            return result > 0;
        }

        public Task<OperativeDetailModel> GetUserById(int userId)
        {
            return new UserQueries().GetUserById(userId);
        }

        public Task<List<UserQualificationsModel>> GetUserQualifications(int userId, int validDateInterval, bool getArchived, bool hasNoExpiredQualification = false)
        {
            return new UserQueries().GetUserQualifications(userId, validDateInterval, getArchived, hasNoExpiredQualification);
        }

        public Task<List<TableUserTokens>> GetTblUserTokens(int userId, int tokenTypeId)
        {
            return GetSQLiteAsyncConnection.QueryAsync<TableUserTokens>(
                "SELECT * FROM tblUserTokens WHERE user_id = ? AND token_type_id = ? AND is_active = 1", userId, tokenTypeId);
        }

        public Task<bool> IsUserHasToken(int userId, int tokenTypeId)
        {
            return new TokenQueries().DoesUserHaveToken(userId, tokenTypeId);
        }

        /// <summary>
        /// The admin PIN is the device's admin_password.
        /// </summary>
        public async Task<bool> IsAdminPasswordCorrect(string pin)
        {
            var result = await GetSQLiteAsyncConnection.QueryAsync<TotalCountQueryResult>(
                "SELECT COUNT(*) AS Count FROM tblDevices WHERE admin_password = ?", pin);
            // COUNT(*) always returns exactly one row. The first check only guards against an
            // empty list, and the second reads the count itself.
            return result.Count > 0 && result[0].Count > 0;
        }

        /// <summary>
        /// The operatives whose manual (PIN) token matches: by user id where the PIN is the user id
        /// (single-user mode, manual sign-in 2 or 4), else by token number.
        /// </summary>
        public async Task<List<OperativeDetailModel>> GetManualUserByPin(string pin)
        {
            var settings = AppSettingsRepository.GetInstance();
            bool pinIsUserId = settings.IsSingleUserMode == IsSingleUserMode.On ||
                               settings.ManualSignin == ManualSignInType.ManualSignInAndSignOut ||
                               settings.ManualSignin == ManualSignInType.ManualSignInPlusWorksLogic;
            // timeOut is bound as ?2. Only open time logs (no logoff_date) whose login_date is
            // later than it are looked at below.
            string timeOut = AppDateTime.GetLessDateTimeFromCurrent(settings.MaximumWorkingHours);
            // ?1 and ?2 are numbered parameters, so pin and timeOut each bind once even though ?2
            // appears twice. IsSignInItem is 1 when the operative has no such recent open log, and
            // login_date is the start of the latest one, or null. The WHERE clause is picked in
            // code rather than bound. Comparing the user id as text means a PIN such as 0123 never
            // matches user 123.
            return await GetSQLiteAsyncConnection.QueryAsync<OperativeDetailModel>(
                "SELECT u.*, t.is_active, t.token_number, t.token_type_id, hex(u.user_guid) AS user_guid, u.user_guid AS user_guid_raw, " +
                "u.first_name || ' ' || u.last_name AS FullName, sup.supplier_name, ut.user_type_name, tr.trade_name, " +
                "NOT EXISTS (SELECT 1 FROM tblTimeLogs AS tl WHERE tl.user_id = u.user_id AND tl.logoff_date IS NULL AND tl.login_date > ?2) AS IsSignInItem, " +
                "(SELECT MAX(tl.login_date) FROM tblTimeLogs AS tl WHERE tl.user_id = u.user_id AND tl.logoff_date IS NULL AND tl.login_date > ?2) AS login_date " +
                "FROM tblUserTokens AS t JOIN tblUsers AS u ON u.user_id = t.user_id " +
                "LEFT JOIN tblSuppliers AS sup ON sup.supplier_id = u.supplier_id " +
                "LEFT JOIN tblUserTypes AS ut ON ut.user_type_id = u.user_type_id " +
                "LEFT JOIN tblTrades AS tr ON tr.trade_id = u.trade_id " +
                "WHERE t.token_type_id = 41 AND " + (pinIsUserId ? "CAST(u.user_id AS TEXT) = ?1" : "t.token_number = ?1"),
                pin, timeOut);
        }

        public async Task<string> GetHealthAndSafetyText(int locationId, int clientId)
        {
            var result = await GetSQLiteAsyncConnection.QueryAsync<LocationDetailsModel>(
                "SELECT hs_text FROM tblLocations WHERE location_id = ? AND client_id = ?", locationId, clientId);
            // Returns null when no location matches, or when the matching row's hs_text is null.
            return result.FirstOrDefault()?.hs_text;
        }

        /// <summary>
        /// The operative's active site card token (its token_number is the card number), or null.
        /// </summary>
        public async Task<TableUserTokens> GetCardNumberFromUserId(int userId)
        {
            var result = await GetSQLiteAsyncConnection.QueryAsync<TableUserTokens>(
                "SELECT * FROM tblUserTokens WHERE user_id = ? AND token_type_id IN (50, 52) AND is_active = 1", userId);
            // When there are several active cards, the first row SQLite returns is used; the query
            // sets no order.
            return result.FirstOrDefault();
        }

        public Task<bool> InsertData<T>(T data)
        {
            return new SupplierQueries().InsertData(data);
        }

        public Task<int> UpdateSoftwareCheckDate(int deviceId)
        {
            // Stamps the current time as text. The returned row count is 0 when no device row has
            // this id.
            return GetSQLiteAsyncConnection.ExecuteAsync("UPDATE tblDevices SET software_check_date = ? WHERE device_id = ?",
                AppDateTime.GetCurrentDateTimeString("yyyy-MM-dd HH:mm:ss"), deviceId);
        }

        public Task<int> UpdateSoftwareInstalledDate(int deviceId)
        {
            return GetSQLiteAsyncConnection.ExecuteAsync("UPDATE tblDevices SET software_installed_date = ? WHERE device_id = ?",
                AppDateTime.GetCurrentDateTimeString("yyyy-MM-dd HH:mm:ss"), deviceId);
        }

        /// <summary>
        /// Stores a fingerprint's new template under a new revision.
        /// </summary>
        public async Task<bool> UpdateUserFingerprintTemplate(int userTokenId, int tokenNumber, int revisionNo, byte[] template)
        {
            // The row is chosen by user_token_id, so token_number itself can be rewritten.
            // tokenNumber is stored as text, the same type the PIN lookup compares token_number
            // against.
            int result = await GetSQLiteAsyncConnection.ExecuteAsync(
                "UPDATE tblUserTokens SET token_number = ?, revision_no = ?, token_data = ? WHERE user_token_id = ?",
                tokenNumber.ToString(), revisionNo, template, userTokenId);
            return result > 0;
        }
    }
}
