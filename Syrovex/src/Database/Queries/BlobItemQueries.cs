/*
 * Reads and writes the local SQLite store for image blobs. It keeps a pending-upload table of
 * BinaryImageUploadsModel rows that can be created, filled, listed, counted and emptied by
 * blob_id. It also runs a read-only join over time-log images. Each method that touches the
 * database first calls ConfigureService, so callers need no setup call of their own. Exceptions
 * are logged and swallowed, yielding false, an empty list, "0" or simply nothing. Only
 * GetItemsAwaitingProcessingCount uses the synchronous connection; everything else goes through
 * the async one.
 */
using Syrovex.Database.QueryResultModels;
using Syrovex.Database.Tables;
using Syrovex.Database.Interfaces;
using Syrovex.Services;
using Syrovex.Utils;
using SQLite;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Syrovex.Database.Queries
{
    public class BlobItemQueries : IBlobItemQueries
    {
        /// <summary>
        /// Cached connections, reassigned by ConfigureService whenever DatabaseManager holds a
        /// different instance than the one stored here.
        /// </summary>
        private SQLiteAsyncConnection databaseAsync;
        private SQLiteConnection database;
        private readonly IAppSettingsService _appSettingsService;

        /// <summary>
        /// The Count alias must match the property name on BlobItemsAwaitingProcessingQueryCount so
        /// sqlite-net can map the single result column.
        /// </summary>
        private const string BLOBS_AWAITING_UPLOAD_SQL_COUNT_QUERY = "SELECT COUNT(*) as Count FROM tblBinaryImage_Uploads";

        /// <summary>
        /// The settings service supplies the device id that GetBinaryImages binds into its query.
        /// </summary>
        public BlobItemQueries(IAppSettingsService appSettingsService)
        {
            _appSettingsService = appSettingsService;
        }

        /// <summary>
        /// Fetches the shared connection per mode, again after a reset. The async and sync connections live in
        /// separate fields, so configuring one does not configure the other.
        /// </summary>
        public void ConfigureService(bool isAsync)
        {
            if (IsConfigured(isAsync))
            {
                return;
            }

            if (isAsync)
            {
                databaseAsync = DatabaseManager.GetInstance().GetSQLiteAsyncConnection;
            }
            else
            {
                database = DatabaseManager.GetInstance().GetSQLiteConnection;
            }
        }

        public async Task<bool> CreateBlobItemTableIfDoesNotExist()
        {
            try
            {
                ConfigureService(true);
                // sqlite-net reports a table that already existed as Migrated, so true means the
                // table was created by this call.
                var createTableResult = await databaseAsync.CreateTableAsync<BinaryImageUploadsModel>();

                if (createTableResult == CreateTableResult.Created)
                {
                    return true;
                }
                else
                {
                    // Table already exists
                    return false;
                }
            }
            catch (Exception e)
            {
                e.LogException();
                return false;
            }
        }

        public async Task<bool> AddNewBlobItem(BinaryImageUploadsModel binaryImageData)
        {
            try
            {
                ConfigureService(true);
                // The row is inserted as given; a constraint or other failure is logged and turned
                // into false.
                await databaseAsync.InsertAsync(binaryImageData);
                return true;
            }
            catch (Exception e)
            {
                e.LogException();
                return false;
            }
        }

        public async Task<List<BinaryImageUploadsModel>> GetBinaryDataToUpload()
        {
            // Starts empty so a failed read returns an empty list, which callers cannot tell apart
            // from an empty table.
            var binaryImages = new List<BinaryImageUploadsModel>();
            try
            {
                ConfigureService(true);
                binaryImages = await databaseAsync.Table<BinaryImageUploadsModel>().ToListAsync();

            }
            catch (Exception e)
            {
                e.LogException();
            }
            return binaryImages;
        }

        public async Task RemoveBinaryImage(string blob_id)
        {
            try
            {
                ConfigureService(true);
                // Deletes every pending row with that blob_id; an unknown id deletes nothing and
                // raises no error.
                await databaseAsync.ExecuteAsync("DELETE FROM tblBinaryImage_Uploads WHERE blob_id = ?", blob_id);

            }
            catch (Exception e)
            {
                e.LogException();
            }
        }

        public async Task<List<BlobQueryResult>> GetBinaryImages()
        {
            List<BlobQueryResult> blobIds = new List<BlobQueryResult>();
            try
            {
                ConfigureService(true);
                // The inner join drops images whose time log row is missing. A row qualifies when
                // its login blob is set and it is either marked processed or logged in from this
                // device.
                string query = "SELECT login_blob_id, user_id, supplier_id, location_id FROM tblTimeLogsImages AS TLI" +
                    " INNER JOIN tblTimeLogs AS TL ON TL.time_id = TLI.time_id" +
                    " WHERE login_blob_id IS NOT NULL" +
                    " AND (login_blob_is_processed = 1 OR TL.login_device_id = ?)";
                // DeviceId is read at call time and bound to the single placeholder.
                return await databaseAsync.QueryAsync<BlobQueryResult>(query, _appSettingsService.DeviceId); 
            }
            catch (Exception e)
            {
                e.LogException();
            }

            // Reached only after an exception, returning the empty list.
            return blobIds;
        }

        public async Task<string> GetItemsAwaitingProcessingCountAsync()
        {
            try
            {
                ConfigureService(true);
                var result = await databaseAsync.QueryAsync<BlobItemsAwaitingProcessingQueryCount>(BLOBS_AWAITING_UPLOAD_SQL_COUNT_QUERY);

                return CalculateBlobsAwaitingProcessingReturnValue(result);
            }
            catch (Exception e)
            {
                e.LogException();

            }

            // Returned when the query throws, the same value as for an empty table.
            return "0";
        }

        public string GetItemsAwaitingProcessingCount()
        {
            try
            {
                ConfigureService(false);
                // Uses the synchronous connection, so the calling thread blocks until SQLite
                // answers.
                var result = database.Query<BlobItemsAwaitingProcessingQueryCount>(BLOBS_AWAITING_UPLOAD_SQL_COUNT_QUERY);

                return CalculateBlobsAwaitingProcessingReturnValue(result);
            }
            catch (Exception e)
            {
                e.LogException();
            }

            return "0";
        }

        public string CalculateBlobsAwaitingProcessingReturnValue(List<BlobItemsAwaitingProcessingQueryCount> result)
        {
            // Null or empty results give "0"; otherwise only the first row counts, e.g. a row with
            // Count 12 gives "12".
            if (result != null && result.Count > 0)
            {
                return result[0].Count.ToString();
            }
            else
            {
                return "0";
            }
        }

        private bool IsConfigured(bool isAsync)
        {
            if (isAsync)
            {
                // Checked on every call, so each query asks DatabaseManager for its current
                // instance even when already configured.
                return databaseAsync == DatabaseManager.GetInstance().GetSQLiteAsyncConnection;
            }

            return database == DatabaseManager.GetInstance().GetSQLiteConnection;
        }
    }
}
