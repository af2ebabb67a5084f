/*
 * Outer JSON object whose Value property is what ObtainBlobItem returns.
 */
namespace Syrovex.Services.BlobItem.Models
{
    public class BlobDownloadWrapper
    {
        public BlobDownload Value { get; set; }
    }
}
