/*
 * Upload request holding base64 text in EncodedFile. GetFileBytes decodes it and throws
 * FormatException on invalid base64.
 */
using System;

namespace Syrovex.Services.BlobItem.Models
{
    public class BlobFileRequest
    {
        public string Tags { get; set; }
        public string EncodedFile { get; set; }
        public string TargetFileName { get; set; }

        public byte[] GetFileBytes()
        {
            var content = EncodedFile;
            var image = Convert.FromBase64String(content);
            return image;
        }
    }
}
