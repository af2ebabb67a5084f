/*
 * Declares local file operations for images and downloads. It saves raw bytes as a named image
 * under a folder, moves items into downloads, and deletes items. It reads an image back as bytes
 * by blob id or as Base64 text by location. It also fills images into an operative list and lists
 * local and downloaded files.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Syrovex.Models;

namespace Syrovex.Services.BlobItem
{
    public interface IFileManager
    {
        void SaveBytesAsImage(string folderPath, string imageName, byte[] image);
        void MoveItemIntoDownloads(string imageLocation, string targetLocation, string imageName);
        void DeleteItem(string imageLocation);
        byte[] GetImageAsBytes(string blobId);
        ObservableCollection<OperativeDetailModel> GetImagesForOperativeList(
          ObservableCollection<OperativeDetailModel> operativeDetailModels);
        string GetImageAsBase64String(string imageLocation);
        List<string> GetFilesOnLocalDevice();
        List<string> GetLocalDownloadedFiles();
    }
}
