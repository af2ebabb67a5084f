/*
 * Declares asynchronous blob jobs: uploading binary images, adding one by type and blob id,
 * requesting downloads and a cleanup pass, with Boolean outcomes where returned.
 */
using System.Threading.Tasks;

namespace Syrovex.Services.BlobItem.Models
{
    public interface IBlobItemHelper
    {
        Task<bool> UploadBinaryImages();
        Task<bool> AddNewBinaryImage(byte[] image, string typeId, string blobId);
        Task<bool> RequestImagesToDownload();
        Task CleanupBlobItems();
    }
}
