/*
 * Queries for a local table of binary image uploads: create the table, add an item, list pending
 * uploads, remove one by blob_id, and count items awaiting processing.
 */
using Syrovex.Database.QueryResultModels;
using Syrovex.Database.Tables;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Syrovex.Database.Interfaces
{
    public interface IBlobItemQueries
    {
        Task<bool> CreateBlobItemTableIfDoesNotExist();

        Task<bool> AddNewBlobItem(BinaryImageUploadsModel binaryImageData);

        Task<List<BinaryImageUploadsModel>> GetBinaryDataToUpload();

        Task RemoveBinaryImage(string blob_id);

        Task<List<BlobQueryResult>> GetBinaryImages();

        /// <summary>
        /// Both count variants return a string, not a number;
        /// CalculateBlobsAwaitingProcessingReturnValue builds that string from count rows.
        /// </summary>
        Task<string> GetItemsAwaitingProcessingCountAsync();

        string GetItemsAwaitingProcessingCount();

        string CalculateBlobsAwaitingProcessingReturnValue(List<BlobItemsAwaitingProcessingQueryCount> result);
    }
}
