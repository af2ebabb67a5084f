/*
 * Builds uncompressed zip archives of the app's database folder and log folder in a Zips folder
 * under local application data, and lists and deletes the files there. Each archive method gets
 * its file name from CommonUtil.GetTodayFileName, and getZipDirectoryPath creates the folder on
 * demand. The result is a FileInfoModel holding an open read stream. Failures are logged and
 * return an empty or partly filled model instead of throwing. CompressFolder and CompressFileInfo
 * write files into a SharpZipLib ZipOutputStream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using Syrovex.Core;
using Syrovex.Models;
using Syrovex.Services;
using Syrovex.Utils;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using ZipFile = System.IO.Compression.ZipFile;

namespace Syrovex.Droid.Services
{
    public class ZipFileService: IZipFileService
    {
        public FileInfoModel GetZipDBFile()
        {
            // The model is returned with default fields if anything below throws.
            FileInfoModel fileInfoModel = new FileInfoModel();
            try
            {
                string name = CommonUtil.GetTodayFileName(Core.FileNameEnumeration.DB);
                string zipFilePath = getZipFilePath(name);

                string sourceFolderPath1 = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                // On Android, Personal is the app's files directory, so swapping in databases
                // points at the sibling folder: /data/user/0/pkg/files becomes
                // /data/user/0/pkg/databases. Every occurrence of files in the path is replaced.
                if (sourceFolderPath1.Contains("files"))
                {
                    sourceFolderPath1 = sourceFolderPath1.Replace("files", "databases");
                }
                string sourceFolderPath = sourceFolderPath1;
               
                // No base directory is included, so the database files sit at the archive root. If
                // an archive of that name already exists, or zipFilePath is null, this throws and
                // the empty model is returned.
                ZipFile.CreateFromDirectory(sourceFolderPath, zipFilePath,CompressionLevel.NoCompression, false);
                FileInfo fileInfo = new FileInfo(zipFilePath);
                fileInfoModel.Name = fileInfo.Name;
                fileInfoModel.Path = fileInfo.FullName;
                fileInfoModel.Size = fileInfo.Length;
                // The opened stream goes to the caller, which owns it and has to dispose it.
                fileInfoModel.stream = File.OpenRead(fileInfo.FullName);
            }
            catch (IOException e)
            {
                Logging.LogException(e);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
            return fileInfoModel;
        }

        public FileInfoModel GetZipLogsFile()
        {
            FileInfoModel fileInfoModel = new FileInfoModel();
            try
            {
                string name = CommonUtil.GetTodayFileName(Core.FileNameEnumeration.Log);
                string zipFilePath = getZipFilePath(name);
                AndroidLocalLogsService androidLocalLogsService = new AndroidLocalLogsService ();
                string logsFolderPath = androidLocalLogsService.GetLogFilesFolderPath();
                // Entries here are prefixed with the log folder's name. When either path is empty
                // no archive is made, but the code below still runs. A null path makes FileInfo
                // throw, and an absent file throws at Length, leaving Name and Path set but no
                // Size or stream.
                if(!string.IsNullOrEmpty(zipFilePath) && !string.IsNullOrEmpty(logsFolderPath))
                    ZipFile.CreateFromDirectory(logsFolderPath, zipFilePath, CompressionLevel.NoCompression, true);
                FileInfo fileInfo = new FileInfo(zipFilePath);
                fileInfoModel.Name = fileInfo.Name;
                fileInfoModel.Path = fileInfo.FullName;
                fileInfoModel.Size = fileInfo.Length;
                fileInfoModel.stream = File.OpenRead(fileInfo.FullName);
            }
            catch (IOException e)
            {
                Logging.LogException(e);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
           
            return fileInfoModel;
        }

        public List<FileInfoModel> GetZipFolderFilesInfo()
        {
            List<FileInfoModel> fileInfoModels = new List<FileInfoModel>();
            try
            {
                string zipDirectoryPath = getZipDirectoryPath();
               
                DirectoryInfo directoryInfo = new DirectoryInfo(zipDirectoryPath);
                // Only files directly inside Zips are listed, each with its own open read stream.
                FileInfo[] allFiles = directoryInfo.GetFiles();
                foreach(FileInfo fileInfo in allFiles)
                {
                    FileInfoModel fileInfoModel = new FileInfoModel()
                    {
                        Name = fileInfo.Name,
                        Path = fileInfo.FullName,
                        Size = fileInfo.Length,
                        stream = File.OpenRead(fileInfo.FullName)
                    };
                    fileInfoModels.Add(fileInfoModel);
                }
                // If opening a file throws, the models added so far are still returned, and their
                // streams stay open.
                return fileInfoModels;
            }
            catch(IndexOutOfRangeException e)
            {
                Logging.LogException(e);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
            return fileInfoModels;
        }

        public void DeleteZipFile(FileInfoModel fileInfoModel)
        {
            try
            {
                // A null model or an empty path does nothing, and deleting a file that no longer
                // exists does not throw.
                if (fileInfoModel != null && !string.IsNullOrEmpty(fileInfoModel.Path))
                {
                    FileInfo fileInfo = new FileInfo(fileInfoModel.Path);
                    fileInfo.Delete();
                }
            }
            catch(Exception e)
            {
                Logging.LogException(e);
            }

        }

        public void DeleteZipFolder()
        {
            try
            {
                string zipDirectoryPath = getZipDirectoryPath();
                if (!string.IsNullOrEmpty(zipDirectoryPath))
                {
                    DirectoryInfo directoryInfo = new DirectoryInfo(zipDirectoryPath);
                    // This delete is not recursive, so it throws (and the error is logged) while
                    // any archive remains in the folder. getZipDirectoryPath creates the folder
                    // first if it is missing.
                    directoryInfo.Delete();
                }
            }
            catch(Exception e)
            {
                Logging.LogException(e);
            }
        }

        string getZipFilePath(string name)
        {
            try
            {
                string zipFilePath = null;
                string zipDirectoryPath = getZipDirectoryPath();

                // The result is null when the Zips folder could not be resolved.
                if (!string.IsNullOrEmpty(zipDirectoryPath))
                {
                    zipFilePath = Path.Combine(zipDirectoryPath, name);
                }
                return zipFilePath;
            }
            catch(FileNotFoundException e)
            {
                Logging.LogException(e);
            }
            catch (DirectoryNotFoundException e)
            {
                Logging.LogException(e);
            }
            return null;
            
        }

        string getZipDirectoryPath()
        {
            try
            {
                // Only not-found exceptions are caught here; any other exception reaches the catch
                // blocks of the callers.
                string zipFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Zips");

                if (!Directory.Exists(zipFolder))
                {
                    Directory.CreateDirectory(zipFolder);
                }
                return zipFolder;
            }
            catch (FileNotFoundException e)
            {
                Logging.LogException(e);
            }
            catch (DirectoryNotFoundException e)
            {
                Logging.LogException(e);
            }
            return null;
        }

        /// <summary>
        /// Writes every file in the folder, then recurses into its subfolders, all into one stream.
        /// Entries carry only the file name, so files from subfolders land at the archive root
        /// beside the top-level ones.
        /// </summary>
        void CompressFolder(string folderPath, ZipOutputStream zipStream)
        {
            // Create a DirectoryInfo object for the folder
            DirectoryInfo folder = new DirectoryInfo(folderPath);

            // Get the files within the folder
            FileInfo[] files = folder.GetFiles();
            foreach (FileInfo file in files)
            {
                CompressFileInfo(file, zipStream);
            }

            // Recursively compress subfolders
            string[] subFolders = Directory.GetDirectories(folderPath);
            foreach (string subFolder in subFolders)
            {
                CompressFolder(subFolder, zipStream);
            }
        }

        void CompressFileInfo(FileInfo fileInfo, ZipOutputStream zipStream)
        {
            string fullyQualifiedFilePath = fileInfo.FullName;

            var fileName = fileInfo.Name;
            // CleanName normalises the name for a zip entry, for example turning backslashes into
            // slashes and dropping a leading slash.
            fileName = ZipEntry.CleanName(fileName);
            ZipEntry newEntry = new ZipEntry(fileName);
            // The timestamp and size are set before PutNextEntry so they are written into the
            // entry header.
            newEntry.DateTime = fileInfo.LastWriteTime;
            newEntry.Size = fileInfo.Length;
            zipStream.PutNextEntry(newEntry);

            // Zip the file in buffered chunks
            // the "using" will close the stream even if an exception occurs
            byte[] buffer = new byte[4096];
            // The file is copied in 4096-byte chunks through the buffer.
            using (FileStream streamReader = File.OpenRead(fullyQualifiedFilePath))
            {
                StreamUtils.Copy(streamReader, zipStream, buffer);
            }
            // Finishes this entry so the stream is ready for the next PutNextEntry.
            zipStream.CloseEntry();
        }
    }
}
