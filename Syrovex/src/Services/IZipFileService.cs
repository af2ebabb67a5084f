/*
 * Declares getting zipped database and log files as FileInfoModel, and listing or deleting zip
 * files and the whole zip folder.
 */
using Syrovex.Models;
using System.Collections.Generic;

namespace Syrovex.Services
{
    public interface IZipFileService
    {
        FileInfoModel GetZipDBFile();

        FileInfoModel GetZipLogsFile();

        void DeleteZipFile(FileInfoModel fileInfoModel);

        List<FileInfoModel> GetZipFolderFilesInfo();
        void DeleteZipFolder();
    }
}
