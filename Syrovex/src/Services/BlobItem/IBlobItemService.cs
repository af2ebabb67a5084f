/*
 * Declares the blob item contract: an asynchronous fetch and an asynchronous upload, each driven
 * by its own request model, plus a setup call.
 */
using Syrovex.Services.BlobItem.Models;
using System.Threading.Tasks;

namespace Syrovex.Services.BlobItem
{
    public interface IBlobItemService
    {
        Task<BlobDownload> ObtainBlobItem(BlobDownloadRequest request);
        Task<bool> UploadBlobItem(BlobFileRequest request);

        void ConfigureService();
    }
}
