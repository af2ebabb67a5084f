/*
 * Manages locally stored images through IFileHelper: saving byte arrays into a folder, moving and
 * deleting files, and reading images back as bytes or as base64. A stored image is found by blob
 * id, first under the downloads folder and then under the uploads folder.
 * GetImagesForOperativeList uses that lookup to fill each model's login_image. Missing folders are
 * created before writes and moves. Reads and deletes of missing files return empty results or do
 * nothing.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using Syrovex.Models;
using Syrovex.Utils;
using LantaTra;

namespace Syrovex.Services.BlobItem
{
    public class FileManager : IFileManager
    {
        private readonly IFileHelper _fileHelper;

        public FileManager(IFileHelper fileHelper)
        {
            _fileHelper = fileHelper;
        }

        public void SaveBytesAsImage(string folderPath, string imageName, byte[] image)
        {
            if (!_fileHelper.DoesFileExist(folderPath, isFolder: true))
            {
                // The missing folder is created through CreateFile so that the save below has
                // somewhere to write.
                _fileHelper.CreateFile(folderPath);
            }

            var actualPath = Path.Combine(folderPath, imageName);
            var stream = new MemoryStream(image);

            _fileHelper.SaveFileToDevice(stream, actualPath);
        }

        public void MoveItemIntoDownloads(string imageLocation, string targetLocation, string imageName)
        {
            if (_fileHelper.DoesFileExist(imageLocation, isFolder: false))
            {
                if (!_fileHelper.DoesFileExist(targetLocation, isFolder: true))
                {
                    _fileHelper.CreateFile(targetLocation);
                }

                // The destination is built by plain concatenation, so targetLocation must end with
                // a separator: "dl/" plus "a.jpg" gives "dl/a.jpg", while "dl" gives "dla.jpg". A
                // missing source file makes the whole call do nothing.
                _fileHelper.MoveFile(imageLocation, targetLocation + imageName);
            }
        }

        public void DeleteItem(string imageLocation)
        {
            if (_fileHelper.DoesFileExist(imageLocation, isFolder: false))
            {
                _fileHelper.DeleteFile(imageLocation);
            }
        }

        /// <summary>
        /// Models with a null login_blob_id keep their current login_image. The others get bytes
        /// from GetImageAsBytes, or null when no local file exists. Models are changed in place,
        /// and the returned collection is a new one holding the same instances.
        /// </summary>
        public ObservableCollection<OperativeDetailModel> GetImagesForOperativeList(ObservableCollection<OperativeDetailModel> operativeDetailModels)
        {
            foreach (var model in operativeDetailModels)
            {
                if (model.login_blob_id != null)
                    model.login_image = GetImageAsBytes(model.login_blob_id);
            }

            var targetOperatives = new ObservableCollection<OperativeDetailModel>(operativeDetailModels);

            return targetOperatives;
        }

        public byte[] GetImageAsBytes(string blobId)
        {
            // The blob id is appended directly to each folder constant and used as the file name.
            // The downloads folder wins when both folders hold the id, and null means neither
            // does.
            var downloadsFolderPath = Constants.PayloadService.DOWNLOADS_FOLDER_PATH + blobId;
            var uploadsFolderPath = Constants.PayloadService.UPLOADS_FOLDER_PATH + blobId;

            if (_fileHelper.DoesFileExist(downloadsFolderPath, isFolder: false))
            {
                var image = _fileHelper.RetrieveImageAsBytes(downloadsFolderPath);
                return image;
            }
            if (_fileHelper.DoesFileExist(uploadsFolderPath, isFolder: false))
            {
                var image = _fileHelper.RetrieveImageAsBytes(uploadsFolderPath);
                return image;
            }

            return null;
        }

        public string GetImageAsBase64String(string imageLocation)
        {
            var fileExists = _fileHelper.DoesFileExist(imageLocation, isFolder: false);

            if (fileExists)
            {
                var imageBytes = _fileHelper.RetrieveImageAsBytes(imageLocation);
                var imageString = System.Convert.ToBase64String(imageBytes);

                return imageString;
            }

            // A missing file is marked by an empty string, not by null.
            return "";
        }

        /// <summary>
        /// Returns bare file names, downloads first and then uploads. A name found in both folders
        /// appears twice, and a missing folder adds nothing.
        /// </summary>
        public List<string> GetFilesOnLocalDevice()
        {
            var combinedList = new List<string>();
            var downloadedFilesList = GetLocalDownloadedFiles();

            combinedList.AddRange(downloadedFilesList);

            if (_fileHelper.DoesFileExist(Constants.PayloadService.UPLOADS_FOLDER_PATH, isFolder: true))
            {
                var uploadDirectoryInfo = _fileHelper.GetDirectoryInfo(Constants.PayloadService.UPLOADS_FOLDER_PATH);
                var uploadFileInfos = uploadDirectoryInfo.GetFiles();

                foreach (var uploadFileInfo in uploadFileInfos)
                {
                    combinedList.Add(uploadFileInfo.Name);
                }
            }

            return combinedList;
        }

        public List<string> GetLocalDownloadedFiles()
        {
            var downloadedFilesList = new List<string>();

            if (_fileHelper.DoesFileExist(Constants.PayloadService.DOWNLOADS_FOLDER_PATH, isFolder: true))
            {
                var downloadsDirectoryInfo = _fileHelper.GetDirectoryInfo(Constants.PayloadService.DOWNLOADS_FOLDER_PATH);
                var fileInfos = downloadsDirectoryInfo.GetFiles();

                foreach (var fileInfo in fileInfos)
                {
                    downloadedFilesList.Add(fileInfo.Name);
                }
            }

            return downloadedFilesList;
        }
    }
}
