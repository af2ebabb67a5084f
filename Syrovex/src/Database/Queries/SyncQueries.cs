#region Libraries

using Syrovex.Database.Interfaces;
using Syrovex.Database.Tables;
using Syrovex.Models;
using Syrovex.Utils;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SQLite;

#endregion

namespace Syrovex.Database.Queries
{
    public class SyncQueries : ISyncQueries
    {
        #region Atributes

        private SQLiteAsyncConnection databaseAsync;
        private SQLiteConnection database;

        #endregion

        #region Constructors

        public SyncQueries() { }

        #endregion

        #region Methods

        public async Task<bool> InsertRow(DeviceSyncLogTable deviceSyncLogTable)
        {
            try
            {
                //  Prepare the query.
                ConfigureService();

                //  Retrive success/fail state.
                int result = await databaseAsync.InsertAsync(deviceSyncLogTable);

                //  Verify the number of affected rows. This means if the data is save or not.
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

            //  No data inserted.
            return false;
        }

        public async Task<DeviceSyncLogTable> GetLastRow()
        {
            DeviceSyncLogTable deviceSyncLogsModel = null;

            try
            {
                //  Prepare the query.
                ConfigureService();

                // The highest log_id is treated as the most recent sync run; this ordering relies
                // on log_id growing with each insert.
                const string query =
                    "SELECT * " +
                    "FROM tblDeviceSyncLogs " +
                    "ORDER BY log_id DESC " +
                    "LIMIT 1";

                //  Store results.
                var syncQueryResult = await databaseAsync.QueryAsync<DeviceSyncLogTable>(query);

                if (syncQueryResult != null && syncQueryResult.Count > 0)
                {
                    //  Retrive the result.
                    deviceSyncLogsModel = syncQueryResult[0];
                }

                // Null means the table is empty; the same null is returned when a SQLite error is
                // logged.
                return deviceSyncLogsModel;
            }
            catch (SQLiteException e)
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
                //  Prepare the query.
                ConfigureService();

                const string query =
                    "SELECT * " +
                    "FROM tblDeviceSyncLogs " +
                    "WHERE log_id = ?";

                //  Store results.
                var syncQueryResult = await databaseAsync.QueryAsync<DeviceSyncLogTable>(query, id);

                if (syncQueryResult != null && syncQueryResult.Count > 0)
                {
                    //  Retrive the result.
                    deviceSyncLogsModel = syncQueryResult[0];
                }

                // Null when no row has this log_id or the query failed.
                return deviceSyncLogsModel;
            }
            catch (SQLiteException e)
            {
                Logging.LogException(e);
            }

            return deviceSyncLogsModel;
        }

        public async Task<List<DeviceSyncLogTable>> GetAllRows()
        {
            var ocList = new List<DeviceSyncLogTable>();

            try
            {
                //  Prepare the query.
                ConfigureService();

                // Uses the same SYNC_MAX_AMOUNT as DeleteOldRows, so this returns exactly the rows
                // that pruning would keep, newest first.
                string query = "SELECT * " +
                               "FROM tblDeviceSyncLogs " +
                               "ORDER BY log_id DESC " +
                               "LIMIT " + QueryConstants.SYNC_MAX_AMOUNT.ToString();


                //  Retrive success/fail state.
                ocList = await databaseAsync.QueryAsync<DeviceSyncLogTable>(query);
            }
            catch (SQLiteException e)
            {
                Logging.LogException(e);
            }

            return ocList;
        }

        /// <summary>
        /// The row is matched by its primary key, so it must come from a previous read or insert
        /// for the update to affect anything.
        /// </summary>
        public async Task<bool> UpdateRow(DeviceSyncLogTable deviceSyncLogTable)
        {
            try
            {
                //  Prepare the query.
                ConfigureService();

                //  Retrive success/fail state.
                int x = await databaseAsync.UpdateAsync(deviceSyncLogTable);

                //  Verify the number of affected rows. This means if the data is save or not.
                return x > 0;
            }
            catch (SQLiteException e)
            {
                Logging.LogException(e);
            }

            return false;
        }

        public async Task<bool> DeleteOldRows()
        {
            // State stays false when nothing exceeds the limit, so false here also means there was
            // nothing to prune.
            bool state = false;

            try
            {
                //  Prepare the query.
                ConfigureService();

                const string query =
                    "SELECT * " +
                    "FROM tblDeviceSyncLogs " +
                    "ORDER BY log_id DESC";

                //  Store results.
                var syncQueryResult = await databaseAsync.QueryAsync<DeviceSyncLogTable>(query);

                // Rows are ordered newest first, so indexes 0 to SYNC_MAX_AMOUNT - 1 are the
                // entries to keep and only those past them are deleted. With a limit of 10 and 13
                // rows, indexes 10, 11 and 12 are removed.
                if (syncQueryResult != null && syncQueryResult.Count > QueryConstants.SYNC_MAX_AMOUNT)
                {
                    //  Start from the position 10 which is the position to delete.
                    //  Example: positions 0 to 9 will be the las 10 important rows.
                    for (int i = QueryConstants.SYNC_MAX_AMOUNT; i < syncQueryResult.Count; i++)
                    {
                        //  Retrive success/fail state.
                        int result = await databaseAsync.DeleteAsync(syncQueryResult[i]);

                        //  Verify the number of affected rows. This means if the data is save or not.
                        state = result > 0;
                    }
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

            // State reflects only the last delete attempted, not every one in the loop.
            return state;
        }

        /// <summary>
        /// Only the first row returned by the query is used; any further rows are ignored.
        /// </summary>
        public async Task<AmazonCredentials> GetAmazonCredentials()
        {
            try
            {
                //  Prepare the query.
                ConfigureService();

                //  Create the query.
                string query = QueryConstants.GetAmazonCredentialsQuery();

                //  Store result.
                var credentials = await databaseAsync.QueryAsync<AmazonCredentials>(query);

                if(credentials != null && credentials.Count > 0 && credentials[0] != null)
                {
                    return credentials[0];
                }
            }
            catch(SQLiteException e)
            {
                Logging.LogException(e);
            }

            // Null covers both an empty result and a logged SQLite error.
            return null;
        }
        //  Executed from any method to verify the connection variable.

        //      │
        //      └──(•)
        private void ConfigureService()
        {
            //  Verify if the service has been configured.
            if (!IsConfigured())
            {
                //  Instance the database.
                databaseAsync = DatabaseManager.GetInstance().GetSQLiteAsyncConnection;
                database = DatabaseManager.GetInstance().GetSQLiteConnection;
            }
        }

        //  Executed from ConfigureService() method to verify the connection variable.

        //      │
        //      └──(•)
        private bool IsConfigured()
        {
            // Both connections must be the manager's, so a stale or half-configured instance fetches both again.
            return databaseAsync == DatabaseManager.GetInstance().GetSQLiteAsyncConnection && database == DatabaseManager.GetInstance().GetSQLiteConnection;
        }

        #endregion
    }
}
