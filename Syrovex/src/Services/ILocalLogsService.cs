/*
 * Declares local log handling: appending messages, deleting old logs, and reading the current or a
 * named file asynchronously as lines. It also lists log files by name or as FileInfoModel details.
 */
using Syrovex.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Syrovex.Services
{
    public interface ILocalLogsService
    {
        void AppendLog(String message);
        void DeleteOldLogs();
        Task<IEnumerable<String>> ReadCurrentLogFile();
        List<string> GetAllLogFileName();
        Task<IEnumerable<String>> ReadLogFile(string fileName);
        string GetLogFilesFolderPath();

        List<FileInfoModel> GetAllLogFilesDetail();
    }
}
