/*
 * Holds a downloaded blob's bytes, file name and content type, plus a success flag and any error
 * message.
 */
namespace Syrovex.Services.BlobItem.Models
{
    public class BlobDownload
    {
        public bool SuccessfulRetrieval { get; set; }
        public string FileName { get; set; }
        public string ContentType { get; set; }
        public string ExceptionMessage { get; set; }
        public byte[] BlobItem { get; set; }
    }
}
