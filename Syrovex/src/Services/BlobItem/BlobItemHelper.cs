/*
 * Moves binary images between device folders and a blob service, using a local table of pending
 * uploads as the record of work. AddNewBinaryImage writes the bytes into the uploads folder and
 * adds a row keyed by blob id. A later UploadBinaryImages pass reads each listed file, sends it,
 * then moves login images into the downloads folder or deletes the rest, and drops the row.
 * RequestImagesToDownload fetches images that are listed in the image table but not found on the
 * device. CleanupBlobItems deletes downloaded files that are no longer listed. Each public method
 * logs exceptions rather than throwing them.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Syrovex.Database.Interfaces;
using Syrovex.Database.QueryResultModels;
using Syrovex.Database.Tables;
using Syrovex.Services.BlobItem.Models;
using Syrovex.Utils;
using static Syrovex.Constants;

namespace Syrovex.Services.BlobItem
{
    public class BlobItemHelper : IBlobItemHelper
    {
        #region Fields
        readonly IBlobItemService _blobItemService;
        readonly IBlobItemQueries _blobItemQueries;
        readonly IFileManager _fileManager;

        #endregion

        public BlobItemHelper(IBlobItemService blobItemService, IBlobItemQueries blobItemQueries, IFileManager fileManager)
        {
            _blobItemService = blobItemService;
            _blobItemQueries = blobItemQueries;
            _fileManager = fileManager;
        }

        /// <inheritdoc />
        public async Task<bool> UploadBinaryImages()
        {
            try
            {
                _blobItemService.ConfigureService();
                // The upload loop runs only when this call returns false. A true result skips
                // straight to returning true.
                var tableCreated = await _blobItemQueries.CreateBlobItemTableIfDoesNotExist();
                if (!tableCreated)
                {
                    var dataToUpload = await _blobItemQueries.GetBinaryDataToUpload();

                    foreach (var binaryImage in dataToUpload)
                    {
                        // The blob id doubles as the file name, matching how AddNewBinaryImage
                        // saved the bytes into the same folder.
                        var imageLocation = Path.Combine(PayloadService.UPLOADS_FOLDER_PATH, binaryImage.blob_id);
                        var base64string = _fileManager.GetImageAsBase64String(imageLocation);

                        // When no content comes back, the row is deleted without an upload, so
                        // that image is never retried.
                        if (!string.IsNullOrEmpty(base64string))
                        {
                            var blobFileName = binaryImage.blob_id;

                            var request = new BlobFileRequest
                            {
                                TargetFileName = blobFileName,
                                Tags = GenerateUploadBlobTag(blobFileName, binaryImage.type_id),
                                EncodedFile = base64string
                            };

                            bool result;
                            // Failures are caught per image so one bad upload does not stop the
                            // loop. The row is kept, which lets the next sync try again.
                            try
                            {
                                result = await _blobItemService.UploadBlobItem(request);
                            }
                            catch (Exception uploadException)
                            {
                                Logging.LogException(uploadException);
                                result = false;
                            }

                            if (result)
                            {
                                // The row is removed only here and in the empty-content branch, so
                                // only a successful upload clears it.
                                await SortBinaryImage(binaryImage, imageLocation);
                            }
                            else
                            {
                                Logging.LogEvent($"{nameof(BlobItemHelper)} -> Failed to upload image: {binaryImage.blob_id}, will attempt to upload on the next sync");
                            }
                        }
                        else
                        {
                            await _blobItemQueries.RemoveBinaryImage(binaryImage.blob_id);
                        }
                    }
                }

                // True even when some images failed. False only when the table, query or service
                // setup throws.
                return true;
            }
            catch (Exception e)
            {
                Logging.LogException(e);
                return false;
            }
        }

        /// <inheritdoc />
        public async Task<bool> AddNewBinaryImage(byte[] image, string typeId, string blobId)
        {
            try
            {
                var tableCreated = await _blobItemQueries.CreateBlobItemTableIfDoesNotExist();

                _blobItemService.ConfigureService();

                // The bytes are stored before the row is added, so the file already exists by the
                // time an upload pass can see the row.
                _fileManager.SaveBytesAsImage(PayloadService.UPLOADS_FOLDER_PATH, blobId, image);

                var model = new BinaryImageUploadsModel
                {
                    blob_id = blobId,
                    type_id = typeId,
                    timestamp = DateTime.UtcNow.ToString()
                };

                return await _blobItemQueries.AddNewBlobItem(model);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
                return false;
            }
        }

        /// <inheritdoc />
        public async Task<bool> RequestImagesToDownload()
        {
            try
            {
                var blobsInDB = await _blobItemQueries.GetBinaryImages();

                var blobsInDBStrings = blobsInDB.Select(x => x.login_blob_id).ToList();

                var existingFiles = _fileManager.GetFilesOnLocalDevice();

                // Except gives distinct ids that are in the table but not on the device. For
                // example, table {a, b, c} and local {b} request a and c.
                var blobIDsToDownload = blobsInDBStrings.Except(existingFiles);

                var blobsToDownload = blobsInDB.Where(x => blobIDsToDownload.Contains(x.login_blob_id)).ToList();

                foreach (var blob in blobsToDownload)
                {
                    var blobImageRequest = new BlobDownloadRequest
                    {
                        Tags = GenerateObtainBlobTag(blob.login_blob_id, blob.user_id.ToString(), blob.location_id.ToString(),
                    blob.supplier_id.ToString())
                    };

                    BlobDownload blobResult;
                    try
                    {
                        blobResult = await _blobItemService.ObtainBlobItem(blobImageRequest);
                    }
                    catch (Exception downloadException)
                    {
                        // The exception is folded into a result object so the loop continues and
                        // its message reaches the log line below.
                        blobResult = new BlobDownload { ExceptionMessage = downloadException.Message };
                    }

                    // Downloaded bytes go to the downloads folder under the login blob id, which
                    // is the name the next comparison checks.
                    if (blobResult.SuccessfulRetrieval) _fileManager.SaveBytesAsImage(PayloadService.DOWNLOADS_FOLDER_PATH, blob.login_blob_id, blobResult.BlobItem);
                    else Logging.LogEvent($"{nameof(BlobItemHelper)} -> Failed to download image: {blob} - {blobResult.ExceptionMessage}, will attempt to download on the next sync");
                }

                return true;
            }
            catch (Exception e)
            {
                Logging.LogException(e);
                return false;
            }
        }

        /// <inheritdoc />
        public async Task CleanupBlobItems()
        {
            try
            {
                var blobsInDB = await _blobItemQueries.GetBinaryImages();

                var blobsInDBStrings = blobsInDB.Select(x => x.login_blob_id).ToList();

                var existingFiles = _fileManager.GetLocalDownloadedFiles();

                // This is the opposite direction to downloading. Local downloads {a, d} against
                // table {a, b} delete only d.
                var blobIDsToRemove = existingFiles.Except(blobsInDBStrings);

                foreach (var blobId in blobIDsToRemove)
                {
                    var imageLocation = PayloadService.DOWNLOADS_FOLDER_PATH + blobId;
                    _fileManager.DeleteItem(imageLocation);
                }
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
        }

        /// <summary>
        /// Helper method to move binary items to the correct destination on the device.
        /// Login images are moved into the Downloads folder, all other items are deleted.
        /// </summary>
        async Task SortBinaryImage(BinaryImageUploadsModel blobFileModel, string imageLocation)
        {
            try
            {
                // Only the type id "timelogimage-login" keeps its file, moved into downloads under
                // its blob id. Every other type is deleted from disk.
                if (blobFileModel.type_id == "timelogimage-login") _fileManager.MoveItemIntoDownloads(imageLocation, PayloadService.DOWNLOADS_FOLDER_PATH, blobFileModel.blob_id);
                else _fileManager.DeleteItem(imageLocation);

                // If the move or delete throws, this line is skipped and the row remains, so the
                // image is uploaded again on the next sync.
                await _blobItemQueries.RemoveBinaryImage(blobFileModel.blob_id);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
        }

        string GenerateUploadBlobTag(string blobID, string typeID)
        {
            // For example, blob "b1" and type "t" give {"blob-id" : "b1", "type-id" : "t",
            // "retry-count" : "0"}. The retry count is always sent as "0".
            var tags = "{\"blob-id\" : \"" + blobID + "\", \"type-id\" : \"" + typeID + "\", \"retry-count\" : \"0\"}";

            return tags;
        }
        string GenerateObtainBlobTag(string blobID, string userID, string locationID, string supplierID)
        {
            // The size "300x300" and the type "timelogimage-login" are fixed. That type is the
            // same one SortBinaryImage keeps in downloads after upload.
            var tags = "{\"blob-id\" : \"" + blobID + "\", \"image-size\" : \"300x300\",\"user-id\" : \"" + userID + "\",\"location-id\" : \"" + locationID + "\",\"supplier-id\" : \"" + supplierID + "\",\"type-id\" : \"timelogimage-login\"}";

            return tags;
        }
    }
}
