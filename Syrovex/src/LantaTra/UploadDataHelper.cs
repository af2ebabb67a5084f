using System;
using System.Threading.Tasks;
using Syrovex.Core;
using Syrovex.Models;
using Syrovex.Network;
using Syrovex.Services;
using Syrovex.Utils;

namespace LantaTra
{
    /// <summary>
    /// Sends the device's logs and database to the cloud file share for support: each is zipped by
    /// the platform's zip service, uploaded, and the zip removed. The delegate hears once, when it
    /// is done: Success or Failed, with a message.
    /// </summary>
    public class UploadDataHelper : IUploadDataHelper
    {
        private const string LogsShare = "logs";
        private const string DatabaseShare = "database";
        private const string TimeLogsShare = "timelogs";

        private readonly IZipFileService _zipFileService;

        public UploadDataHelper(IZipFileService zipFileService)
        {
            _zipFileService = zipFileService;
        }

        public Task UploadLogs(Action<UploadState, string> uploadDelegate)
        {
            return Upload(LogsShare, "Logs", _zipFileService.GetZipLogsFile, uploadDelegate);
        }

        public Task UploadDB(Action<UploadState, string> uploadDelegate)
        {
            return Upload(DatabaseShare, "Database", _zipFileService.GetZipDBFile, uploadDelegate);
        }

        /// <summary>
        /// One answer for both: Success only when both uploads succeed.
        /// </summary>
        public async Task UploadLogsAndDB(Action<UploadState, string> uploadDelegate)
        {
            UploadState logsState = UploadState.Failed;
            await UploadLogs((state, message) => logsState = state);
            await UploadDB((state, message) =>
            {
                bool isUploaded = state == UploadState.Success && logsState == UploadState.Success;
                uploadDelegate(isUploaded ? UploadState.Success : UploadState.Failed, isUploaded ? "Logs and database uploaded" : "Logs and database upload failed");
            });
        }

        /// <summary>
        /// The time logs live in the database, so the database goes to the time logs share.
        /// </summary>
        public Task UploadTimeLogs(Action<UploadState, string> uploadDelegate)
        {
            return Upload(TimeLogsShare, "Time logs", _zipFileService.GetZipDBFile, uploadDelegate);
        }

        private async Task Upload(string shareName, string what, Func<FileInfoModel> zip, Action<UploadState, string> uploadDelegate)
        {
            bool isUploaded = false;
            FileInfoModel fileInfo = null;
            try
            {
                fileInfo = zip();
                isUploaded = fileInfo?.stream != null && await AzureUploadFiles.GetInstance.GetFileStreamFromStorageAsync(shareName, fileInfo);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
            finally
            {
                if (fileInfo?.stream != null)
                {
                    fileInfo.stream.Dispose();
                    _zipFileService.DeleteZipFile(fileInfo);
                }
            }
            Logging.LogEvent("UploadDataHelper -> " + what + " upload " + (isUploaded ? "succeeded" : "failed"));
            uploadDelegate(isUploaded ? UploadState.Success : UploadState.Failed, what + (isUploaded ? " uploaded" : " upload failed"));
        }
    }
}
