/*
 * Uploads a caller-supplied stream to an Azure file share, inside a folder chosen by server
 * environment and then by device id. A lazily created shared instance exposes the upload method,
 * and the upload method asks GetServerFolderPath for the environment folder. The upload connects
 * with the configured storage connection string. It creates the device folder only when the named
 * share already exists, and then writes the file under the model's name. Any exception is logged
 * and turned into a false result.
 */
using System;
using Syrovex.Models;
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.File;
using SQLite;
using Xamarin.Forms;

namespace Syrovex.Network
{
    public class AzureUploadFiles
    {
        /// <summary>
        /// Shared instance, built the first time GetInstance is read and returned on every later
        /// read.
        /// </summary>
        private static AzureUploadFiles uploadFilesAPI;
        public static AzureUploadFiles GetInstance
        {
            get
            {
                if (uploadFilesAPI == null)
                {
                    uploadFilesAPI = new AzureUploadFiles();
                }
                return uploadFilesAPI;
            }
        }
        /// <summary>
        /// GetFileStreamFromStorageAsync() method used for upload files to server
        /// </summary>
        /// <returns>bool</returns>
        public async System.Threading.Tasks.Task<bool> GetFileStreamFromStorageAsync(string shareName, FileInfoModel fileInfo)
        {
            try
            {
                // Combined with the device id below: a Staging server and device id "abc" give the
                // directory path "Device_Data/Staging/abc".
                var directoryRef = GetServerFolderPath();
                var deviceId = Utils.LocalPropertiesStorage.GetDeviceId();
                var storageAccount = CloudStorageAccount.Parse(WebServerSettings.GetFileStorageConnectionString());
                CloudFileClient fileClient = storageAccount.CreateCloudFileClient();
                CloudFileShare share = fileClient.GetShareReference(shareName);
                // When the share does not exist, nothing is uploaded, yet the method still returns
                // true; false comes only from a thrown exception.
                if (await share.ExistsAsync())
                {
                    CloudFileDirectory rootDir = share.GetRootDirectoryReference();
                    CloudFileDirectory sampleDir = rootDir.GetDirectoryReference($"{directoryRef}/{deviceId}");
                    await sampleDir.CreateIfNotExistsAsync();
                    CloudFile cloudFile = sampleDir.GetFileReference(fileInfo.Name);
                    await cloudFile.UploadFromStreamAsync(fileInfo.stream);
                }
                return true;
            }
            catch (Exception ex)
            {
                Utils.Logging.LogException(ex);
            }
            return false;
        }

        private string GetServerFolderPath()
        {
            var serverFolderPath = "";
            // Any server type other than Dev, Staging or QA falls through to the Live folder.
            ServerType pathType = WebServerSettings.GetServerType();
            switch (pathType)
            {
                case ServerType.Dev:
                    serverFolderPath = "Device_Data/Dev";
                    break;
                case ServerType.Staging:
                    serverFolderPath = "Device_Data/Staging";
                    break;
                case ServerType.QA:
                    serverFolderPath = "Device_Data/QA";
                    break;
                default :
                    serverFolderPath = "Device_Data/Live";
                    break;
            }
            return serverFolderPath;
        }
    }
}
