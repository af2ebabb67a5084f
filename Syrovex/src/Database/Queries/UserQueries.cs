/*
 * Runs the user-related SQLite reads and writes: sign-in and sign-out lists, qualifications, site
 * acknowledgements in tblUserLocations, PPE, tokens, evacuations, and card or fingerprint lookups.
 * Each public method first calls ConfigureService, which reuses the cached async connection or
 * replaces it with the one DatabaseManager currently hands out. Several methods then call
 * GetMaxWorkingHours, which reads the location's auto sign-out hours and copies them into
 * AppSettingsRepository; AppDateTime.GetLessDateTimeFromCurrent turns those hours into the cutoff
 * string that login dates are compared with. Failures are logged through Logging and turned into
 * empty collections, null, false, -1 or 0 rather than rethrown, so callers must check those
 * results.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Syrovex.Database.Interfaces;
using Syrovex.Database.QueryResultModels;
using Syrovex.Database.Tables;
using Syrovex.Database.TableType;
using Syrovex.Utils;
using Syrovex.Models;
using SQLite;
using static Syrovex.Database.QueryConstants;

namespace Syrovex.Database.Queries
{
    /// <summary>
    /// Holds no state apart from the cached connection, so one instance can serve every method in
    /// any order, as long as ConfigureService has run before a query.
    /// </summary>
    public class UserQueries : IUserQueries
    {

        /// <summary>
        /// Null until the first ConfigureService call. GetMaxWorkingHours and
        /// IsUserLocationsAvailabe use it without configuring it, so they depend on the calling
        /// method having already called ConfigureService.
        /// </summary>
        SQLiteAsyncConnection databaseAsync;

        public UserQueries()
        {
        }

        /// <summary>
        /// Returns the users counted as signed in for the zone and search text, using a login
        /// cutoff of now minus the maximum working hours. Query errors give an empty collection,
        /// never null.
        /// </summary>
        public async System.Threading.Tasks.Task<ObservableCollection<OperativeDetailModel>> GetSignedInUsers(string searchStr, int zoneId)
        {
            // ConfigureService and GetMaxWorkingHours sit outside the try, so exceptions they let
            // through reach the caller instead of being logged here.
            ConfigureService();

            int maxWorkingHours = await GetMaxWorkingHours();

            string logOffTimeOut = AppDateTime.GetLessDateTimeFromCurrent(maxWorkingHours);

            ObservableCollection<OperativeDetailModel> signInObservableList = new ObservableCollection<OperativeDetailModel>();
            var signInUserArrayList = new List<OperativeDetailModel>();

            // QueryConstants builds the SQL from the same three values that are then bound as
            // positional parameters. The binding order searchStr, logOffTimeOut, zoneId must match
            // the order of the placeholders in that text.
            string query = QueryConstants.SignedInUsersQuery(searchStr, logOffTimeOut, zoneId);

            try
            {
                // If the query throws, signInUserArrayList keeps its initial empty list, so the
                // count check below still works.
                signInUserArrayList = await databaseAsync.QueryAsync<OperativeDetailModel>(query, searchStr, logOffTimeOut, zoneId);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            // With no rows the collection created at the start is returned, so callers always get
            // an ObservableCollection.
            if (signInUserArrayList.Count > 0)
            {
                signInObservableList = new ObservableCollection<OperativeDetailModel>(signInUserArrayList);
            }

            return signInObservableList;
        }

        /// <summary>
        /// Selects one of two views from hasNoExpiredQualification. When it is false, the result is
        /// the qualifications whose end date is before today. When it is true, the result is those
        /// ending between today and validDate, both inclusive. Archived rows are dropped unless
        /// getArchived is true. Only SQLiteException is caught, and it yields null rather than an
        /// empty list.
        /// </summary>
        public async System.Threading.Tasks.Task<List<UserQualificationsModel>> GetUserQualifications(int userId, int validDateInterval, bool getArchived, bool hasNoExpiredQualification = false)
        {
            try
            {
                ConfigureService();

                string query = "";
                // The date is formatted as text so that SQLite can compare it directly with
                // qualification_enddate. Text in the yyyy-MM-dd form sorts in the same order as
                // the dates.
                string currentDate = AppDateTime.GetCurrentDateTimeString(DateTime.Now, "yyyy-MM-dd");

                // The join adds qualification_name. The user id always binds to this first
                // placeholder, so the filters appended below must only add placeholders after it.
                query = "SELECT uq.qualification_list_id,uq.is_archived, uq.qualification_enddate, q.qualification_name " +
                        "FROM tblUserQualifications as uq " +
                        "JOIN tblQualifications as q " +
                        "ON uq.qualification_list_id = q.qualification_list_id " +
                        "WHERE uq.user_id = ?";

                if (!getArchived)
                {
                    query = query + " AND uq.is_archived = 0";
                }

                if(hasNoExpiredQualification == false)
                {
                    // The second placeholder binds currentDate, so only end dates strictly before
                    // today match.
                    query = query + " AND uq.qualification_enddate < ? ";

                    var userQualificationsList = await databaseAsync.QueryAsync<UserQualificationsModel>(query, userId, currentDate);

                    return userQualificationsList;
                }

                // validDate becomes the upper bound of the window, and its format decides how it
                // compares with the stored end dates.
                var validDate = AppDateTime.GetLessDayDateTimeFromCurrent(validDateInterval);

                // The placeholders bind userId, currentDate and validDate in that order. If
                // validDate sorts before currentDate, no row can match.
                query = query + " AND uq.qualification_enddate >= ?  AND uq.qualification_enddate <= ?";

                var userQualificationsList1 = await databaseAsync.QueryAsync<UserQualificationsModel>(query, userId, currentDate, validDate);

                return userQualificationsList1;

            }
            catch (SQLiteException e)
            {
                Logging.LogException(e);
            }

            return null;
        }

        /// <summary>
        /// Marks the user as inducted at the location, updating the existing tblUserLocations row
        /// or inserting one. The result is true only when a row was affected, and false on a
        /// SQLiteException.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> UpdateHealthAndSafetyVisible(int locationId, int userId)
        {
            try
            {

                ConfigureService();

                // The existence check picks UPDATE or INSERT. If the check itself fails it returns
                // false, so the method goes down the INSERT path.
                var userLocationsVisible = await IsUserLocationsAvailabe(locationId, userId);
                
                if(userLocationsVisible)
                {
                    string query = "UPDATE tblUserLocations SET is_inducted = 1, inducted_date = ? WHERE user_id = ? AND location_id = ?";
                    int updateResult = await databaseAsync.ExecuteAsync(query, AppDateTime.GetCurrentDateTimeString("yyyy-MM-dd HH:mm:ss"), userId, locationId);
                    return updateResult > 0;
                }

                string query2 = "INSERT INTO tblUserLocations (is_inducted, inducted_date, user_id, location_id) VALUES (?,?,?,?)";
                // true is bound for is_inducted. sqlite-net stores booleans as the integer 1,
                // which matches the literal 1 used by the UPDATE branch.
                int insertResult = await databaseAsync.ExecuteAsync(query2, true, AppDateTime.GetCurrentDateTimeString("yyyy-MM-dd HH:mm:ss"), userId, locationId);
                return insertResult > 0;

            }
            catch (SQLiteException e)
            {
                Logging.LogException(e);
            }

            return false;
        }

        /// <summary>
        /// Removes every PPE row for the user at the location. Returns false both when nothing
        /// matched and when a SQLiteException was logged.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> DeleteUserPPEDataForUserAndLocation(int userId, int locationId)
        {
            try
            {
                ConfigureService();

                string query = "DELETE FROM tblUserPPE WHERE user_id = ? AND location_id = ?";
                int result = await databaseAsync.ExecuteAsync(query, userId, locationId);
                return result > 0;

            }
            catch (SQLiteException e)
            {
                Logging.LogException(e);
            }

            return false;
        }

        /// <summary>
        /// Inserts each supplied PPE model as its own row through InsertAsync, with no surrounding
        /// transaction. If one insert throws, the loop stops, the rows already inserted stay, and
        /// the exception is only logged.
        /// </summary>
        public async System.Threading.Tasks.Task InsertUserPPEData(int userID, int locationId, List<UserPPEModel> ppeTypes)
        {
            try
            {
                ConfigureService();

                foreach (var ppeType in ppeTypes)
                {
                    await databaseAsync.InsertAsync(ppeType);
                }
            }
            catch (SQLiteException e)
            {
                Logging.LogException(e);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
        }

        /// <summary>
        /// Records a job-safety acknowledgement by the same check-then-update-or-insert pattern as
        /// the induction method, setting is_jobsafety and jobsafety_ack_date to now.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> UpdatePPEJobSafetyVisible(int locationId, int userId)
        {
            try
            {
                ConfigureService();

                var userLocationsVisible = await IsUserLocationsAvailabe(locationId, userId);
                if (userLocationsVisible)
                {
                    string query = "UPDATE tblUserLocations SET is_jobsafety = 1, jobsafety_ack_date = ? WHERE user_id = ? AND location_id = ?";
                    int result = await databaseAsync.ExecuteAsync(query, AppDateTime.GetCurrentDateTimeString("yyyy-MM-dd HH:mm:ss"), userId, locationId);
                    return result > 0;
                }

                string query2 = "INSERT INTO tblUserLocations (is_jobsafety, jobsafety_ack_date, user_id, location_id) VALUES (?,?,?,?)";
                int result2 = await databaseAsync.ExecuteAsync(query2, true, AppDateTime.GetCurrentDateTimeString("yyyy-MM-dd HH:mm:ss"), userId, locationId);
                return result2 > 0;

            }
            catch (SQLiteException e)
            {
                Logging.LogException(e);
            }

            return false;
        }

        /// <summary>
        /// Records data-protection acceptance by the same check-then-update-or-insert pattern,
        /// setting is_ds_accepted and ds_ack_date to now.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> UpdateDataProtectionVisible(int locationId, int userId)
        {
            try
            {

                ConfigureService();

                var userLocationsVisible = await IsUserLocationsAvailabe(locationId, userId);
                if (userLocationsVisible)
                {
                    string query = "UPDATE tblUserLocations SET is_ds_accepted = ?, ds_ack_date = ? WHERE user_id = ?";
                    int result = await databaseAsync.ExecuteAsync(query, true, AppDateTime.GetCurrentDateTimeString("yyyy-MM-dd HH:mm:ss"), userId);
                    return result > 0;
                }

                string query2 = "INSERT INTO tblUserLocations (is_ds_accepted, ds_ack_date, user_id, location_id) VALUES (?,?,?,?)";
                int result2 = await databaseAsync.ExecuteAsync(query2, true, AppDateTime.GetCurrentDateTimeString("yyyy-MM-dd HH:mm:ss"), userId, locationId);
                return result2 > 0;

            }
            catch (SQLiteException e)
            {
                Logging.LogException(e);
            }

            return false;
        }

        /// <summary>
        /// Stores visitId in tblUsers.visit_type_id for the user. Returns false when no user row
        /// matched or a SQLiteException was logged.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> UpdateUserByVisitPurpose(int userId, int visitId)
        {
            try
            {
                ConfigureService();

                string query = "UPDATE tblUsers SET visit_type_id = ? WHERE user_id = ?";
                int result = await databaseAsync.ExecuteAsync(query, visitId, userId);
                return result > 0;
            }
            catch (SQLiteException e)
            {
                Logging.LogException(e);
            }

            return false;
        }

        /// <summary>
        /// Resolves the user for a fingerprint sensor id. FingerPrintQueries shapes the query for
        /// sign-in or sign-out from isSignInOrOut and the working-hours cutoff. The first row is
        /// returned, or null when nothing matched or any exception occurred.
        /// </summary>
        public async System.Threading.Tasks.Task<OperativeDetailModel> GetUserFromFingerprint(string sensorId, bool isSignInOrOut)
        {
            try
            {
                ConfigureService();

                int maxWorkingHours = await GetMaxWorkingHours();

                string timeOut = AppDateTime.GetLessDateTimeFromCurrent(maxWorkingHours);

                string queryString = FingerPrintQueries.GetUserDetailQueryFromFp(sensorId, timeOut, isSignInOrOut);

                // sensorId and timeOut are bound in this order, which must match the placeholders
                // FingerPrintQueries put into the text.
                var res = await databaseAsync.QueryAsync<OperativeDetailModel>(queryString, sensorId, timeOut);

                return res.Count > 0 ? res[0] : null;
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            return null;
        }

        /// <summary>
        /// Lists users for a manual sign-in, filtered by the search text and the working-hours
        /// cutoff. Only the query is guarded, so a failure there gives an empty collection.
        /// </summary>
        public async System.Threading.Tasks.Task<ObservableCollection<OperativeDetailModel>> GetManualSignInList(string searchString)
        {
            ConfigureService();
            int maxWorkingHours = await GetMaxWorkingHours();
            string timeOut = AppDateTime.GetLessDateTimeFromCurrent(maxWorkingHours);
            var recentSignOutArrayList = new List<OperativeDetailModel>();

            string query = QueryConstants.GetUserSignInListQuery(searchString, timeOut);

            try
            {
                recentSignOutArrayList = await databaseAsync.QueryAsync<OperativeDetailModel>(query, searchString, timeOut);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            return new ObservableCollection<OperativeDetailModel>(recentSignOutArrayList);
        }

        /// <summary>
        /// Same shape as GetManualSignInList but for sign-out. Here configuration and the cutoff
        /// are inside the try as well, so any failure gives an empty collection.
        /// </summary>
        public async System.Threading.Tasks.Task<ObservableCollection<OperativeDetailModel>> GetManualSignOutList(string searchString)
        {
            var recentSignOutArrayList = new List<OperativeDetailModel>();

            try
            {
                ConfigureService();

                int maxWorkingHours = await GetMaxWorkingHours();
                string timeOut = AppDateTime.GetLessDateTimeFromCurrent(maxWorkingHours);
                string query = QueryConstants.GetUserSignOutListQuery(searchString, timeOut);

                recentSignOutArrayList = await databaseAsync.QueryAsync<OperativeDetailModel>(query, searchString, timeOut);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            return new ObservableCollection<OperativeDetailModel>(recentSignOutArrayList);
        }

        /// <summary>
        /// Searches operatives through FindOperativesQuery. The working-hours cutoff is computed
        /// only when isSignInDetail is true; otherwise timeOut stays an empty string. Both values
        /// are bound whatever the flags, so the generated text decides which placeholders exist.
        /// </summary>
        public async System.Threading.Tasks.Task<ObservableCollection<OperativeDetailModel>> FindOperatives(string searchData = null, bool isSignInDetail = false, bool isEditUser = false)
        {
            var signInUserArrayList = new List<OperativeDetailModel>();
            string timeOut = "";

            try
            {
                ConfigureService();

                if (isSignInDetail)
                {
                    int maxWorkingHours = await GetMaxWorkingHours();
                    timeOut = AppDateTime.GetLessDateTimeFromCurrent(maxWorkingHours);
                }

                string query = QueryConstants.FindOperativesQuery(searchData, timeOut, isEditUser);
                signInUserArrayList = await databaseAsync.QueryAsync<OperativeDetailModel>(query, searchData, timeOut);
            }
            catch (SQLiteException e)
            {
                Logging.LogException(e);
            }

            return new ObservableCollection<OperativeDetailModel>(signInUserArrayList);
        }

        /// <summary>
        /// Returns the user's active tokens of the given type that carry token_data and whose
        /// token_number is in the fixed list. The list is compared as text, so token numbers stored
        /// in a different form would not match. Returns null on any exception.
        /// </summary>
        public async System.Threading.Tasks.Task<List<TableUserTokens>> GetUserTokens(int userId, int tokenTypeId)
        {
            try
            {
                ConfigureService();

                string query = "SELECT * FROM tblUserTokens WHERE token_number IN ('21', '22', '23', '24', '25', '26', '27', '28', '29', '30') AND token_data IS NOT NULL AND is_active = 1 AND user_id = ? AND token_type_id = ?";

                var result = await databaseAsync.QueryAsync<TableUserTokens>(query, userId, tokenTypeId);

                return result;

            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            return null;
        }

     

        /// <summary>
        /// Builds one PPE list for the client: first the items linked to the location in
        /// tblLocationPPE, marked mandatory, then the client's remaining items, marked optional.
        /// Each part is sorted by ppe_item, and every item starts unselected. Any exception gives
        /// null, not a partial list.
        /// </summary>
        public async System.Threading.Tasks.Task<ObservableCollection<PPEModel>> GetLocationPPEList(int locationId, int clientId)
        {
            ObservableCollection<PPEModel> ppeItems = new ObservableCollection<PPEModel>();

            try
            {
                ConfigureService();

                string query = "SELECT ppe_id, ppe_item FROM tblPPE WHERE ppe_id IN (" +
                                "SELECT ppe_id FROM tblLocationPPE WHERE location_id = ?" +
                                ") AND client_id = ? " +
                                "ORDER BY ppe_item";

                var list = await databaseAsync.QueryAsync<PPEModel>(query, locationId, clientId);

                foreach (var item in list)
                {
                    item.ppeMandatory = true;
                    item.isPPESelected = false;
                    ppeItems.Add(item);
                }

                // NOT IN with the same subquery makes the two parts disjoint, so no item appears
                // twice.
                query = "SELECT ppe_id, ppe_item, is_active FROM tblPPE WHERE ppe_id NOT IN (" +
                        "SELECT ppe_id FROM tblLocationPPE WHERE location_id = ?" +
                        ") AND client_id = ? " +
                        "ORDER BY ppe_item";

                list = await databaseAsync.QueryAsync<PPEModel>(query, locationId, clientId);
                
                foreach (var item in list)
                {
                    item.ppeMandatory = false;
                    item.isPPESelected = false;
                    ppeItems.Add(item);
                }

                return ppeItems;
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            return null;
        }

        /// <summary>
        /// Returns oli_inducted from the user-location row, or null when there is no row or an
        /// exception was logged. If several rows exist, the first one returned is used.
        /// </summary>
        public async System.Threading.Tasks.Task<int?> GetOnlineInductionState(int userId, int locationId)
        {
            try
            {
                ConfigureService();
                string query = "SELECT oli_inducted FROM tblUserLocations WHERE user_id = ? AND location_id = ?";

                var userLocations = await databaseAsync.QueryAsync<UserLocationModel>(query, userId, locationId);
                var userLocation = userLocations.FirstOrDefault();

                if (userLocation != null)
                {
                    return userLocation.oli_inducted;
                }

            }
            catch(Exception ex)
            {
                Logging.LogException(ex);
            }

            return null;
        }

        /// <summary>
        /// Inserts an evacuation record stamped with the current time and returns its evac_id,
        /// which InsertEvacuationUser needs afterwards. Returns -1 when the insert affected no
        /// rows, the row could not be read back, or any exception occurred.
        /// </summary>
        public async System.Threading.Tasks.Task<int> SaveEvacuationInfoAndGetEvacuationId(int evacuationTypeId, int deviceId, int locationId, 
                                                                                           byte[] signature, int evacuationUserId)
        {
            int evacuationId = -1;

            try
            {
                ConfigureService();
                // The same string is both stored and used to find the row again, so both steps
                // must use the one value.
                var evacuationDate = AppDateTime.GetCurrentDateTimeString("yyyy-MM-dd HH:mm:ss");

                string query = "INSERT INTO tblEvacuation (evac_type_id, device_id, location_id, evac_date, evac_signature, user_id) " +
                               "VALUES (?, ?, ?, ?, ?, ?)";
                //insert evacuation info
                int result = await databaseAsync.ExecuteAsync(query, evacuationTypeId, deviceId, locationId, evacuationDate, 
                                                              signature, evacuationUserId);

                if (result > 0)
                {
                    // The row is looked up by user_id and evac_date, both at one-second
                    // resolution. If more than one row matches, the first row SQLite returns
                    // supplies the id.
                    string query2 = "SELECT * FROM tblEvacuation WHERE user_id = ? AND evac_date = ?";
                    
                    //get it from db to get the id
                    var evacuationResult = await databaseAsync.QueryAsync<EvacuationTable>(query2, evacuationUserId, evacuationDate);
                    var evacuationModel = evacuationResult.FirstOrDefault();

                    if (evacuationModel != null)
                    {
                        evacuationId = evacuationModel.evac_id;
                    }
                }
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            return evacuationId;
        }

        /// <summary>
        /// Links a user to an evacuation. evacuationId should come from
        /// SaveEvacuationInfoAndGetEvacuationId, and a -1 from that method should not be passed on.
        /// Returns false on any exception.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> InsertEvacuationUser(int evacuationId, int userId)
        {
            try
            {
                ConfigureService();
                string query = "INSERT INTO tblEvacuationUsers(evac_id, user_id) VALUES (?, ?)";

                //insert evacuation user info
                int result = await databaseAsync.ExecuteAsync(query, evacuationId, userId);
                return result > 0;
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            return false;
        }

        /// <summary>
        /// Returns the signed-in user count from the first row of AllSignedInUsersCountQuery, which
        /// is statically imported from QueryConstants. No rows, or any exception, gives 0.
        /// </summary>
        public async System.Threading.Tasks.Task<int> GetAllSignedInUsersCount()
        {
            int count = 0;
            var result = new List<TotalCountQueryResult>();
            // The query text is built before the try, so an exception while building it is not
            // caught here.
            string query = AllSignedInUsersCountQuery();

            try
            {
                ConfigureService();
                result = await databaseAsync.QueryAsync<TotalCountQueryResult>(query);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            if(result != null && result.Count > 0)
            {
                count = result[0].Count;
            }


            return count;
        }
        
        /// <summary>
        /// Loads one user with supplier, trade, type and latest login. IsSignInItem is true when
        /// the user has no open time log newer than the working-hours cutoff, that is, when the
        /// user is not currently signed in.
        /// </summary>
        public async System.Threading.Tasks.Task<OperativeDetailModel> GetUserById(int userId)
        {
            try
            {
                ConfigureService();

                int maxWorkingHours = await GetMaxWorkingHours();
                string timeOut = AppDateTime.GetLessDateTimeFromCurrent(maxWorkingHours);

                // The time-log LEFT JOIN gives one row per login. Ordering by login_date
                // descending with LIMIT 1 keeps the most recent login, and a user with no logs
                // still yields one row. hex() returns user_guid as text, and user_guid_raw keeps
                // the stored value.
                var query = "SELECT u.*, tLog.login_date, u.first_name || ' ' || u.last_name AS FullName, hex(u.user_guid) AS user_guid, u.user_guid AS user_guid_raw, uType.user_type_name, sup.supplier_name, Tra.trade_name, (u.user_id NOT IN " +
                "(SELECT user_id FROM tblTimeLogs WHERE logoff_date IS NULL AND login_date > '" + timeOut + "')) AS IsSignInItem FROM tblUsers as u " +
                "LEFT JOIN tblSuppliers as sup ON u.supplier_id = sup.supplier_id LEFT JOIN tblTimeLogs as tLog ON u.user_id = tLog.user_id LEFT JOIN tblUserTypes as uType ON uType.user_type_id = u.user_type_id LEFT JOIN tblTrades as Tra ON Tra.trade_id = U.trade_id " +
                "WHERE u.user_id = ?" +
                "ORDER BY tLog.login_date DESC LIMIT 1";

                var user = await databaseAsync.QueryAsync<OperativeDetailModel>(query, userId);
                if(user.Count > 0)
                {
                    return user.First();
                }
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
            return null;
        
    }

        /// <summary>
        /// Looks up the holder of a card through BRARIVELQueries. isEnroll chooses the enrolment
        /// query instead of the sign-in/out query that uses the working-hours cutoff. The result is
        /// null when nobody matches and a fresh model flagged IsNotValid when several match. A
        /// single match comes back with isNotExpiredAndActive set when its token is active and
        /// within its validity window. Any exception, including date parsing, gives null.
        /// </summary>
        public async System.Threading.Tasks.Task<OperativeDetailModel> GetRegisteredCardNumberHolders(string cardNumber, bool isEnroll,
                                                                                                       bool includeInactive, bool skillGuardCard = false)
        {
            var user = new OperativeDetailModel();

            try
            {
                ConfigureService();
                int maxWorkingHours = await GetMaxWorkingHours();
                string timeOut = AppDateTime.GetLessDateTimeFromCurrent(maxWorkingHours);

                string query = "";

                if (isEnroll)
                {
                    query = BRARIVELQueries.GetUserDetailQueryFromBRARIVELCard(cardNumber, includeInactive, skillGuardCard);
                }
                else
                {
                    query = BRARIVELQueries.QueryUserSignInOutQueryFromBRARIVELCard(cardNumber, timeOut, includeInactive, skillGuardCard);
                }

                // cardNumber and timeOut are bound for both query shapes, so each generated text
                // must use its placeholders in that order.
                var users = await databaseAsync.QueryAsync<OperativeDetailModel>(query, cardNumber, timeOut);

                if (users == null || users.Count == 0)
                {
                    return null;
                }
                else if (users.Count == 1)
                {
                    user = users[0];
                }
                else if (users.Count > 1)
                {
                    user.IsNotValid = true;
                    return user;
                }

                var isBRARIVELTokenValid = true;

                // When either bound is missing, the token is treated as valid and only
                // isTokenActive decides.
                if (!string.IsNullOrEmpty(user.valid_from) && !string.IsNullOrEmpty(user.valid_to))
                {
                    // All three values are normalised to midnight, so only the day counts.
                    string currentTime = AppDateTime.GetCurrentDateTimeString("yyyy-MM-dd 00:00:00.0000000");
                    string strDateFrom = AppDateTime.GetFormatedDateTimeString(user.valid_from, "yyyy-MM-dd 00:00:00.0000000");
                    string strDateTo = AppDateTime.GetFormatedDateTimeString(user.valid_to, "yyyy-MM-dd 00:00:00.0000000");

                    // Both comparisons are strict, so the first and last days are outside the
                    // window. For example, with valid_from on day D and valid_to on day D+2, only
                    // day D+1 passes.
                    if (DateTime.Parse(currentTime) > DateTime.Parse(strDateFrom) && DateTime.Parse(currentTime) < DateTime.Parse(strDateTo))
                    {
                        isBRARIVELTokenValid = true;

                    }
                    else
                    {
                        isBRARIVELTokenValid = false;
                    }
                }
                else
                {
                    isBRARIVELTokenValid = true;
                }

                // The non-short-circuit & gives the same result as && for these bool operands.
                // When the check fails, isNotExpiredAndActive keeps its default value.
                if (user.isTokenActive == 1 & isBRARIVELTokenValid)
                {
                    user.isNotExpiredAndActive = true;

                }
            }
            catch (Exception e)
            {
                Logging.LogException(e);
                return null;
            }

            return user;
        }

        /// <summary>
        /// Returns the first tblUserVerificationStatus row for the id, or null. A null
        /// verificationId binds as SQL NULL, and "= NULL" matches no row, so the result is null.
        /// </summary>
        public async System.Threading.Tasks.Task<UserEmailMobileVerificationStatusModel> GetUsersForMobileAndEmailVerificationsStatus(int? verificationId)
        {

            try
            {
                ConfigureService();
                string query = "SELECT * FROM tblUserVerificationStatus WHERE verification_status_id = ?";

                var userList = await databaseAsync.QueryAsync<UserEmailMobileVerificationStatusModel>(query, verificationId);

                if (userList != null && userList.Count > 0)
                {
                    return userList.FirstOrDefault();
                }
            }
            catch (SQLiteException e)
            {
                Logging.LogException(e);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            return null;

        }

        /// <summary>
        /// stringParams is placed verbatim after SET, so it must already be a complete SQLite
        /// assignment list. Only user_id is bound as a parameter.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> UpdateMobile(int userId, string stringParams)
        {

            try
            {
                ConfigureService();

                string query = "UPDATE tblUsers SET " + stringParams + " WHERE user_id = ?";
                var result = await databaseAsync.ExecuteAsync(query, userId);

                return result > 0;
            }
            catch (SQLiteException e)
            {
                Logging.LogException(e);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            return false;

        }

        /// <summary>
        /// Deletes only the tblUsers row. Rows in other tables that refer to user_id are not
        /// touched here.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> DeleteUserData(int userId)
        {

            try
            {
                ConfigureService();

                string query = "DELETE FROM tblUsers WHERE user_id = ? ";
                var result = await databaseAsync.ExecuteAsync(query, userId);

                return result > 0;
            }
            catch (SQLiteException e)
            {
                Logging.LogException(e);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            return false;

        }

        /// <summary>
        /// The byte array is bound as the photo value for the user. Returns false when no row
        /// matched or an exception was logged.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> UpdateUserPhoto(int userId, byte[] photo)
        {
            try
            {
                ConfigureService();
                string query = "UPDATE tblUsers SET photo = ? WHERE user_id = ?";
                int result = await databaseAsync.ExecuteAsync(query, photo, userId);

                return result > 0;
            }
            catch (SQLiteException e)
            {
                Logging.LogException(e);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            return false;
        }

        /// <summary>
        /// Resolves the maximum working hours from the first row of the sign-out-hours query. For
        /// example, a stored 10 gives 10, while a stored 0, no row, or a SQLiteException gives 14.
        /// Each call also writes the result into the AppSettingsRepository singleton as
        /// MaximumWorkingHours.
        /// </summary>
        async System.Threading.Tasks.Task<int> GetMaxWorkingHours()
        {
            int defaultValue = 14;

            try
            {
                
                string query = QueryConstants.Locations.SelectSignOutHours;

                var cur = await databaseAsync.QueryAsync<LocationDetailsModel>(query);

                if (cur.Count > 0) defaultValue = cur[0].auto_signout_hours == 0 ? 14 : cur[0].auto_signout_hours;

            }
            catch (SQLiteException e)
            {
                Logging.LogException(e);
            }

            var settingsInstance = AppSettingsRepository.GetInstance();
            settingsInstance.MaximumWorkingHours = defaultValue;

            return defaultValue;
        }

        /// <summary>
        /// True when any tblUserLocations row exists for the user and location. A SQLiteException
        /// gives false, so callers treat the pair as missing.
        /// </summary>
        async System.Threading.Tasks.Task<bool> IsUserLocationsAvailabe(int locationId, int userId)
        {
            try
            {
                string query = "SELECT * FROM tblUserLocations WHERE user_id = ? AND location_id = ?";

                var res = await databaseAsync.QueryAsync<UserLocationModel>(query, userId, locationId);
                return res.Count > 0;
            }
            catch (SQLiteException e)
            {
                Logging.LogException(e);
            }

            return false;
        }

        /// <summary>
        /// Call first in every public method. When the manager's current connection differs from
        /// the cached one, including on the first call when the field is null, the field is
        /// replaced.
        /// </summary>
        void ConfigureService()
        {
            if (IsConfigured()) return;
            databaseAsync = DatabaseManager.GetInstance().GetSQLiteAsyncConnection;
        }

        /// <summary>
        /// Compares references, so a new connection object from DatabaseManager counts as
        /// unconfigured even if it opens the same database.
        /// </summary>
        bool IsConfigured()
        {
            return databaseAsync == DatabaseManager.GetInstance().GetSQLiteAsyncConnection;
        }

    }
}
