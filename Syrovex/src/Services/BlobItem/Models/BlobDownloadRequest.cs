/*
 * Carries the Tags text that ObtainBlobItem posts as its only form field.
 */
namespace Syrovex.Services.BlobItem.Models
{
    public class BlobDownloadRequest
    {
        public string Tags { get; set; }
    }
}
