/*
 * Stores and reads device sync log rows in a SQLite table through one lazily created shared
 * instance. GetInstance must run before any other call, because it takes the async connection from
 * DatabaseManager and creates the table, and every data method uses that static connection. Most
 * methods log exceptions and return false, null or a default list rather than throwing. Reads sort
 * by log_id descending, and both GetAllRows and DeleteOldRows use a limit of 10, so pruning keeps
 * exactly the rows GetAllRows shows.
 */
using Syrovex.Database.Tables;
using Syrovex.Utils;
using SQLite;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Syrovex.Database
{
    public class LegacySyncLogsTableManager
    {
        /// <summary>
        /// Static so every caller shares one manager and one connection until ClearInstance resets
        /// them.
        /// </summary>
        private static LegacySyncLogsTableManager syncLogsTableManager;
        private static SQLiteAsyncConnection databaseAsync;

        internal static LegacySyncLogsTableManager GetInstance()
        {
            if (syncLogsTableManager == null)
            {
                syncLogsTableManager = new LegacySyncLogsTableManager();
                databaseAsync = DatabaseManager.GetInstance().GetSQLiteAsyncConnection;
                // Wait blocks until the table exists, so no query can run before it is created.
                databaseAsync.CreateTableAsync<DeviceSyncLogTable>(CreateFlags.None).Wait();
            }
            return syncLogsTableManager;
        }

        /// <summary>
        /// Resets both statics; the next GetInstance fetches the connection again and reruns table
        /// creation.
        /// </summary>
        internal void ClearInstance()
        {
            if (syncLogsTableManager != null)
            {
                databaseAsync = null;
                syncLogsTableManager = null;
            }
        }

        public async Task<bool> InsertRow(DeviceSyncLogTable deviceSyncLogTable)
        {
            try
            {
                int result = await databaseAsync.InsertAsync(deviceSyncLogTable);
                // InsertAsync returns the number of rows added, so any count above zero means
                // success.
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

        public async Task<DeviceSyncLogTable> GetLastRow()
        {
            DeviceSyncLogTable deviceSyncLogsModel = null;
            try
            {
                // The highest log_id is treated as the latest entry; an empty table leaves the
                // result null.
                string query = "SELECT * FROM tblDeviceSyncLogs ORDER BY log_id DESC LIMIT 1";
                List<DeviceSyncLogTable> queryResult = await databaseAsync.QueryAsync<DeviceSyncLogTable>(query);
                if (queryResult != null && queryResult.Count > 0)
                {
                    deviceSyncLogsModel = queryResult[0];
                }
                return deviceSyncLogsModel;
            }
            catch (SQLiteException e)
            {
                Logging.LogException(e);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
            return deviceSyncLogsModel;
        }

        public async Task<DeviceSyncLogTable> FindRow(int id)
        {
            DeviceSyncLogTable deviceSyncLogsModel = null;
            try
            {
                string query = "SELECT * FROM tblDeviceSyncLogs WHERE log_id = ?";
                // The id is bound to the placeholder, not concatenated; no match returns null.
                List<DeviceSyncLogTable> queryResult = await databaseAsync.QueryAsync<DeviceSyncLogTable>(query, id);
                if (queryResult != null && queryResult.Count > 0)
                {
                    deviceSyncLogsModel = queryResult[0];
                }
                return deviceSyncLogsModel;
            }
            catch (SQLiteException e)
            {
                Logging.LogException(e);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
            return deviceSyncLogsModel;
        }

        public async Task<List<DeviceSyncLogTable>> GetAllRows()
        {
            // Starts as an empty list so a failed query still returns a list, not null.
            List<DeviceSyncLogTable> ocList = new List<DeviceSyncLogTable>();
            try
            {
                // Returns at most the 10 newest rows, matching the count that DeleteOldRows keeps.
                string query = "SELECT * FROM tblDeviceSyncLogs ORDER BY log_id DESC LIMIT " + 10.ToString();
                ocList = await databaseAsync.QueryAsync<DeviceSyncLogTable>(query);
            }
            catch (SQLiteException e)
            {
                Logging.LogException(e);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
            return ocList;
        }

        internal async Task<bool> UpdateRow(DeviceSyncLogTable deviceSyncLogTable)
        {
            try
            {
                // UpdateAsync matches the row by primary key; a count of zero, as when no row
                // matches, returns false.
                int result = await databaseAsync.UpdateAsync(deviceSyncLogTable);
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

        internal async Task<bool> DeleteOldRows()
        {
            bool result = false;
            try
            {
                // Loads every row, newest first, so list order decides which rows survive.
                string query = "SELECT * FROM tblDeviceSyncLogs ORDER BY log_id DESC";
                List<DeviceSyncLogTable> queryResult = await databaseAsync.QueryAsync<DeviceSyncLogTable>(query);
                if (queryResult != null && queryResult.Count > 10)
                {
                    // Indices from 10 up are the oldest rows; with 13 rows, indices 10, 11 and 12
                    // are deleted and 10 remain.
                    for (int i = 10; i < queryResult.Count; i++)
                    {
                        int rowResult = await databaseAsync.DeleteAsync(queryResult[i]);
                        // Each pass overwrites result, so the return reflects only the last
                        // delete.
                        result = rowResult > 0;
                    }
                    return result;
                }
            }
            catch (SQLiteException e)
            {
                Logging.LogException(e);
            }
            catch (ArgumentOutOfRangeException e)
            {
                Logging.LogException(e);
            }
            // Reached with false when there are 10 or fewer rows or when a caught exception
            // occurs.
            return result;
        }
    }
}
