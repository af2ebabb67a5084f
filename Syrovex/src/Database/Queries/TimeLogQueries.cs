/*
 * Writes and reads a user's time-log records: the sign-in row in tblTimeLogs, its GPS row in
 * tblTimeLogsGeoLocation, a captured image, failed-identification events and facial-recognition
 * outcomes. A caller inserts a time log, fetches its new time_id with GetLatestTimeLogIdByUserId,
 * then uses that id to attach geolocation, image and recognition rows. At sign-off, UpdateTimeLog
 * and UpdateTimeLogGeoLocation fill the logoff columns of those same rows. Each public method
 * calls ConfigureService before touching the shared databaseAsync field. Most failures are logged
 * and reported as false, 0 or null instead of being rethrown.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Syrovex.Database.Tables;
using Syrovex.Utils;
using SQLite;
using Syrovex.Database.Custom;
using static Syrovex.Utils.Constants;

namespace Syrovex.Database.Queries
{
    /// <summary>
    /// The only state is the cached connection, so several instances behave the same as long as
    /// DatabaseManager keeps handing out the same connection.
    /// </summary>
    public class TimeLogQueries : Interfaces.ITimeLogQueries
    {
        /// <summary>
        /// Null until the first ConfigureService call, and replaced whenever DatabaseManager
        /// exposes a different connection object.
        /// </summary>
        SQLiteAsyncConnection databaseAsync;

        public TimeLogQueries() { }

        /// <summary>
        /// Returns true when the insert affected at least one row. Only SQLiteException is caught
        /// and logged; any other exception thrown here reaches the caller.
        /// </summary>
        public async Task<bool> InsertTimeLog(TimeLogsModel model)
        {
            try
            {
                ConfigureService();
                int result = 0;
                string query = "";
                // A positive location_wbs_id selects the 11-column insert. Zero or a negative
                // value leaves location_wbs_id out of the statement, so the column gets whatever
                // the table supplies for it.
                if (model.location_wbs_id > 0)
                {
                    query = "INSERT INTO tblTimeLogs (location_id, supplier_id, user_id, user_type_id, trade_id, visit_type_id, login_device_id, login_date, is_login_manual_entry, is_failed_identification, location_wbs_id) VALUES (?,?,?,?,?, ?, ?, ?, ?, ?, ?)";
                    result = await databaseAsync.ExecuteAsync(query,
                                                         model.location_id,
                                                         model.supplier_id,
                                                         model.user_id,
                                                         model.user_type_id,
                                                         model.trade_id,
                                                         model.visit_type_id,
                                                         model.login_device_id,
                                                         model.login_date,
                                                         model.is_login_manual_entry, model.is_failed_identification,
                                                         model.location_wbs_id
                                                         );
                }
                else
                {
                    query = "INSERT INTO tblTimeLogs (location_id, supplier_id, user_id, user_type_id, trade_id, visit_type_id, login_device_id, login_date, is_login_manual_entry, is_failed_identification) VALUES (?,?,?,?,?, ?, ?, ?, ?, ?)";
                    result = await databaseAsync.ExecuteAsync(query,
                                                         model.location_id,
                                                         model.supplier_id,
                                                         model.user_id,
                                                         model.user_type_id,
                                                         model.trade_id,
                                                         model.visit_type_id,
                                                         model.login_device_id,
                                                         model.login_date,
                                                         model.is_login_manual_entry, model.is_failed_identification
                                                         );
                }
                // ExecuteAsync returns the number of affected rows, so a single inserted row gives
                // 1 and so true.
                return result > 0;
            }
            catch (SQLiteException e)
            {
                Logging.LogException(e);
            }
            return false;
        }

        /// <summary>
        /// Returns the highest time_id for the user, meaning the most recently inserted row when
        /// ids grow. The result is 0 both when the user has no rows and when the query fails, so 0
        /// must be treated as "no id".
        /// </summary>
        public async Task<int> GetLatestTimeLogIdByUserId(int userId)
        {
            try
            {
                ConfigureService();

                // Ordering by time_id DESC with LIMIT 1 picks the newest row. For example, with
                // rows 5, 9 and 7 the query returns 9.
                var query = $"SELECT tl.time_id FROM tblTimeLogs as tl WHERE user_id = ? ORDER BY tl.time_id DESC LIMIT 1";
                var result = await databaseAsync.QueryAsync<TimeLogsModel>(query, userId);

                return result.Count == 0 ? 0 : result.First().time_id;
            }
            catch (SQLiteException e)
            {
                Logging.LogException(e);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
            return 0;
        }

        /// <summary>
        /// ConfigureService runs outside the try block, so an exception it throws is not caught
        /// here. Only SQLiteException from the insert is logged and turned into false.
        /// </summary>
        public async Task<bool> InsertTimeLogGeoLocation(double latitude, double longitude, int timeId, int zoneId)
        {
            ConfigureService();
            // The logoff coordinates are written as 0 instead of being omitted.
            // UpdateTimeLogGeoLocation later overwrites them on the row with the same time_id.
            long notNullValue = 0;
            // Coordinates are stored as integer micro-degrees. The cast truncates toward zero, so
            // 12.3456789 becomes 12345678 and -1.5000005 becomes -1500000, and anything past the
            // sixth decimal is dropped.
            long lat = (long)(latitude * 1000000);
            long lon = (long)(longitude * 1000000);

            try
            {
                // login_zone_id is only written when zoneId is positive. Otherwise the column is
                // left out of the insert.
                if (zoneId > 0)
                {
                    string query = "INSERT INTO tblTimeLogsGeoLocation (time_id, login_gps_longitude, login_gps_latitude, login_zone_id, logoff_gps_longitude, logoff_gps_latitude) VALUES (?, ?, ?, ?, ?, ?)";

                    var result = await databaseAsync.ExecuteAsync(query, timeId, lon, lat, zoneId, notNullValue, notNullValue);

                    return result > 0;
                }
                else
                {
                    string query = "INSERT INTO tblTimeLogsGeoLocation (time_id, login_gps_longitude, login_gps_latitude, logoff_gps_longitude, logoff_gps_latitude) VALUES (?, ?, ?, ?, ?)";

                    var result = await databaseAsync.ExecuteAsync(query, timeId, lon, lat, notNullValue, notNullValue);

                    return result > 0;
                }
            }
            catch (SQLiteException e)
            {
                Logging.LogException(e);
            }
            return false;
        }

        /// <summary>
        /// Matches login_date as an exact parameter value, so the string must be in the same form
        /// that InsertTimeLog stored. Without ORDER BY, if several rows match, which one comes back
        /// first is up to SQLite. Returns null when nothing matches or on any error.
        /// </summary>
        public async Task<TimeLogsModel> GetTimeLogsData(string loginDate, int userId)
        {
            try
            {
                ConfigureService();
                string query = "SELECT * FROM tblTimeLogs WHERE user_id = ? AND login_date = ?";

                var timeLogs = await databaseAsync.QueryAsync<TimeLogsModel>(query, userId, loginDate);
                if (timeLogs != null && timeLogs.Count > 0)
                    return timeLogs[0];
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
            return null;
        }

        /// <summary>
        /// Uses the same micro-degree truncation as InsertTimeLogGeoLocation, so login and logoff
        /// values stay comparable. Returns false when no geolocation row exists for timeId, because
        /// zero rows are updated.
        /// </summary>
        public async Task<bool> UpdateTimeLogGeoLocation(double latitude, double longitude, int timeId, int zoneId)
        {
            var lat = (long)(latitude * 1000000);
            var lon = (long)(longitude * 1000000);

            try
            {
                ConfigureService();

                // As with the insert, logoff_zone_id is only set for a positive zoneId. Otherwise
                // any existing value in that column is left unchanged.
                if (zoneId > 0)
                {
                    string query = "UPDATE tblTimeLogsGeoLocation SET logoff_gps_longitude = ? , logoff_gps_latitude = ? , logoff_zone_id = ? WHERE time_id = ?";

                    var x = await databaseAsync.ExecuteAsync(query, lon, lat, zoneId, timeId);

                    return x > 0;
                }
                else
                {
                    string query = "UPDATE tblTimeLogsGeoLocation SET logoff_gps_longitude = ? , logoff_gps_latitude = ? WHERE time_id = ?";

                    var x = await databaseAsync.ExecuteAsync(query, lon, lat, timeId);

                    return x > 0;
                }
            }
            catch (SQLiteException e)
            {
                Logging.LogException(e);
            }
            return false;
        }

        /// <summary>
        /// Works as an upsert in two statements: it looks for a geolocation row for time_id, then
        /// updates wbs_type_id if one exists or inserts a new row if not.
        /// </summary>
        public async Task<bool> AddOrUpdateTimeLogGeoLocationWBSTypeId(int time_id, int wbs_type_id)
        {
            try
            {
                ConfigureService();
                var query = "SELECT * FROM tblTimeLogsGeoLocation WHERE time_id = ?";

                var logs = await databaseAsync.QueryAsync<TimeLogsGeoLocationModel>(query, time_id);
                // Only presence matters here. The UPDATE below applies to every row with this
                // time_id, not just the first one read.
                var log = logs.FirstOrDefault();

                if (log != null)
                {
                    var updateQuery = $"UPDATE tblTimeLogsGeoLocation SET wbs_type_id = ? WHERE time_id = ?";
                    var rowsModified = await databaseAsync.ExecuteAsync(updateQuery,
                                                                        wbs_type_id,
                                                                        time_id);
                    return rowsModified > 0;
                }
                else
                {
                    // A newly created row gets 0 for all four GPS columns, the same placeholder
                    // InsertTimeLogGeoLocation uses for the logoff coordinates.
                    long defaultGps = 0;
                    var updateQuery = $"INSERT INTO tblTimeLogsGeoLocation (time_id, login_gps_longitude, login_gps_latitude, logoff_gps_longitude, logoff_gps_latitude, wbs_type_id) VALUES (?, ?, ?, ?, ?, ?)";

                    var rowsModified = await databaseAsync.ExecuteAsync(updateQuery,
                                                                        time_id,
                                                                        defaultGps,
                                                                        defaultGps,
                                                                        defaultGps,
                                                                        defaultGps,
                                                                        wbs_type_id);
                    return rowsModified > 0;
                }
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
            }
            return false;
        }

        /// <summary>
        /// Sets only the logoff columns of the row identified by model.time_id; the login columns
        /// are untouched. With isWBS set, location_wbs_id is overwritten too, even when the model's
        /// value is 0. Returns false when no row has that time_id.
        /// </summary>
        public async Task<bool> UpdateTimeLog(TimeLogsModel model, bool isWBS)
        {
            try
            {
                ConfigureService();
                string query = "";
                int x = 0;
                if (isWBS)
                {
                    query = "UPDATE tblTimeLogs SET logoff_date=?, logoff_device_id=?, is_logoff_manual_entry=?, location_wbs_id=? WHERE time_id = ?";
                    x = await databaseAsync.ExecuteAsync(query, model.logoff_date, model.logoff_device_id, model.is_logoff_manual_entry, model.location_wbs_id, model.time_id);
                }
                else
                {
                    query = "UPDATE tblTimeLogs SET logoff_date=?, logoff_device_id=?, is_logoff_manual_entry=? WHERE time_id = ?";
                    x = await databaseAsync.ExecuteAsync(query, model.logoff_date, model.logoff_device_id, model.is_logoff_manual_entry, model.time_id);
                }
                return x > 0;
            }
            catch (SQLiteException e)
            {
                Logging.LogException(e);
            }
            return false;
        }

        /// <summary>
        /// Returns the first image row for the time log, or null when none exists or the query
        /// fails.
        /// </summary>
        public async Task<TimeLogsImagesModel> GetTimeLogsImage(int timeId)
        {
            try
            {
                ConfigureService();
                string query = "SELECT * FROM tblTimeLogsImages WHERE time_id = ?";

                var timeLogs = await databaseAsync.QueryAsync<TimeLogsImagesModel>(query, timeId);
                if (timeLogs != null && timeLogs.Count > 0)
                    return timeLogs[0];
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
            return null;
        }

        /// <summary>
        /// InsertAsync maps the model to its table through the sqlite-net attributes on the model
        /// type. Errors are only logged, so the caller cannot tell whether the insert succeeded.
        /// </summary>
        public async Task InsertTimeLogImage(TimeLogsImagesModel imagesModel)
        {
            try
            {
                ConfigureService();
                await databaseAsync.InsertAsync(imagesModel);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
        }

        /// <summary>
        /// UpdateAsync finds the row by the model's primary key. As with the insert, a failure is
        /// only logged and the task still completes normally.
        /// </summary>
        public async Task UpdateTimeLogImage(TimeLogsImagesModel imagesModel)
        {
            try
            {
                ConfigureService();
                await databaseAsync.UpdateAsync(imagesModel);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
        }

        /// <summary>
        /// Returns true when InsertAsync reports at least one inserted row. Every exception is
        /// caught and turned into false.
        /// </summary>
        public async Task<bool> InsertTimeLogFailedEvent(TimeLogFailEventsTable timeLogFailedEvent)
        {
            try
            {
                ConfigureService();
                var result = await databaseAsync.InsertAsync(timeLogFailedEvent);
                return result > 0;
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
            return false;
        }

        /// <summary>
        /// Updates only an existing recognition row for model.time_id. No row is created if none
        /// exists, and the affected-row count is discarded. All eight login and logoff flags are
        /// written together, so the model must carry the current values of both halves.
        /// </summary>
        public async Task UpdateTimeLogFacialRecognition(TimeLogsFacialRecognitionModel model)
        {
            try
            {
                ConfigureService();
                string query = "UPDATE tblTimeLogsFacialRecognition SET login_match=?, login_is_threshold_bypassed=?, login_is_gps_bypassed=?, logoff_match=?, logoff_is_threshold_bypassed=?, logoff_is_gps_bypassed=?,login_is_offline=?, logoff_is_offline=? WHERE time_id = ?";

                await databaseAsync.ExecuteAsync(query, model.login_match, model.login_is_threshold_bypassed, model.login_is_gps_bypassed, model.logoff_match, model.logoff_is_threshold_bypassed, model.logoff_is_gps_bypassed, model.login_is_offline, model.logoff_is_offline, model.time_id);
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
        /// Returns the first recognition row for timeId, or null when there is none or an error
        /// occurs.
        /// </summary>
        public async Task<TimeLogsFacialRecognitionModel> GetTblTimeLogsFacialRecognition(int timeId)
        {
            try
            {
                ConfigureService();

                var query = $"SELECT * FROM tblTimeLogsFacialRecognition WHERE time_id = ?";
                var results = await databaseAsync.QueryAsync<TimeLogsFacialRecognitionModel>(query, timeId);
                return (results.Count == 0) ? null : results.First();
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
        /// Fetches the shared connection from DatabaseManager on first use and reuses it while
        /// DatabaseManager holds it. Every method that touches databaseAsync needs this called first.
        /// </summary>
        void ConfigureService()
        {
            if (IsConfigured())
                return;

            databaseAsync = DatabaseManager.GetInstance().GetSQLiteAsyncConnection;
        }

        /// <summary>
        /// Also true when both the field and the manager's connection are null, in which case
        /// ConfigureService leaves the field null.
        /// </summary>
        bool IsConfigured()
        {
            return databaseAsync == DatabaseManager.GetInstance().GetSQLiteAsyncConnection;
        }
    }
}
