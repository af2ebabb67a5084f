/*
 * Reads and writes rows of the device sync log table, fetches the last row, deletes old rows, and
 * reads stored credentials.
 */
using Syrovex.Database.Tables;
using Syrovex.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Syrovex.Database.Interfaces
{
    public interface ISyncQueries
    {
        Task<DeviceSyncLogTable> FindRow(int id);

        Task<List<DeviceSyncLogTable>> GetAllRows();

        Task<DeviceSyncLogTable> GetLastRow();

        Task<bool> InsertRow(DeviceSyncLogTable deviceSyncLogTable);

        Task<bool> UpdateRow(DeviceSyncLogTable deviceSyncLogTable);

        /// <summary>
        /// Takes no cutoff argument, so which rows count as old is decided inside the
        /// implementation.
        /// </summary>
        Task<bool> DeleteOldRows();

        Task<AmazonCredentials> GetAmazonCredentials();
    }
}
