using System.IO;

namespace LantaTra
{
    /// <summary>
    /// File system helpers over absolute paths.
    /// </summary>
    public interface IFileHelper
    {
        DirectoryInfo GetDirectoryInfo(string directory);

        /// <summary>
        /// Checks for a given file using its path
        /// </summary>
        /// <param name="path">Absolute location</param>
        /// <param name="isFolder">Only Set to true if we are refering to a directory</param>
        /// <returns></returns>
        bool DoesFileExist(string path, bool isFolder);

        /// <summary>
        /// Deletes a given file
        /// </summary>
        /// <param name="fileLocation">Full Path to file</param>
        void DeleteFile(string fileLocation);

        void CreateFile(string fileLocation);

        void MoveFile(string imageLocation, string newLocation);

        /// <summary>
        /// Writes the stream contents to a file with the given name.
        /// </summary>
        void SaveFileToDevice(MemoryStream ms, string filename);

        /// <summary>
        /// Reads an image file into a byte array.
        /// </summary>
        byte[] RetrieveImageAsBytes(string imageLocation);
    }
}
