using System.IO;

namespace Syrovex.Models
{
    /// <summary>
    /// Used for sending file and file info to printer
    /// </summary>
    public class FileInfoModel
    {
        /// <summary>
        /// File details plus an open stream to send to the printer.
        /// </summary>
        public string Name { get; set; }
        public string Path { get; set; }
        public long Size { get; set; }
        public Stream stream { get; set; }
        public string read { get; set; }
    }
}
