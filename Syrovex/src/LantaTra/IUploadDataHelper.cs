/*
 * Uploads logs, the database, both, or time logs, and each reports through an Action taking an
 * UploadState and a string.
 */
using Syrovex.Core;
using System;
using System.Threading.Tasks;

namespace LantaTra
{
    public interface IUploadDataHelper
    {
        Task UploadLogs(Action<UploadState, string> uploadDelegate);

        Task UploadDB(Action<UploadState, string> uploadDelegate);

        Task UploadLogsAndDB(Action<UploadState, string> uploadDelegate);

        Task UploadTimeLogs(Action<UploadState, string> uploadDelegate);
    }
}
