/*
 * Writes timestamped log entries to files in a public external-storage folder, and reads, lists
 * and prunes those files. Every operation finds the folder through GetLogFilesFolderPath, which
 * creates it on first use. The current file name comes from getLogFilename, which depends on
 * whether a device id has been stored. Errors are swallowed throughout, so callers get empty text,
 * an empty list or nothing written instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.OS;
using Syrovex.Models;
using Syrovex.Services;
using Syrovex.Utils;
using Xamarin.Forms;

namespace Syrovex.Droid.Services
{
    public class LocalLogsService : ILocalLogsService
	{
		/// <summary>
		/// Fallback file, used before a device id exists and when appending to the current file
		/// fails. It is excluded from pruning and is listed last.
		/// </summary>
		const string DEFAULT_FILE_NAME = "Logs.txt";

		public virtual void AppendLog(string message)
		{
            try
            {
                message = AppDateTime.GetCurrentDateTimeString("dd/MM/yy @ HH:mm:ss") + " - " + message;

                string path = getCurrentLogFilePath();

                if (path != null)
                {
                    using StreamWriter outputFile = File.AppendText(path);
                    // The CRLF written before the message, plus WriteLine's terminator after it,
                    // leaves an empty line between consecutive entries.
                    outputFile.Write("\r\n");
                    outputFile.WriteLine(message);
                }
            }
            catch (IOException)
            {
                // The message already carries its timestamp here, and writeInDefaultLogFile
                // prefixes a second one.
                writeInDefaultLogFile(message);
            }
            catch (Exception)
            {
               
            }
		}

		public void DeleteOldLogs()
		{
            try
            {
                // GetOldestFileName returns a file only while 30 or more non-default logs exist,
                // so the loop deletes oldest-first until 29 remain. With 32 files, it deletes
                // three.
                for (var file = GetOldestFileName(); file != null;)
                {
                    file.Delete();
                    LocalPropertiesStorage.WriteInLocalLog("Delete Old Log File Name = " + file.Name);
                    file = GetOldestFileName();
                }
            }
            catch (Exception)
            {

            }
		}

		public async Task<IEnumerable<string>> ReadCurrentLogFile()
		{
			var logs = "";
			try
			{
                string path = getCurrentLogFilePath();
                using (StreamReader r = File.OpenText(path))
                {
                    logs = await r.ReadToEndAsync();
                }
			}
            catch (FileNotFoundException)
            {

            }
            catch (DirectoryNotFoundException)
            {

            }
            catch (Exception)
            {

            }
			// Splitting on CRLF before LF keeps stray carriage returns out of lines. On any
			// failure, the empty string yields a single empty entry.
			return logs.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
		}

		public List<string> GetAllLogFileName()
		{
			var fileNames = new List<string>();
			var isDefaultFilePresent = false;

			String logFilePath = GetLogFilesFolderPath();
			var directory = new DirectoryInfo(logFilePath);
		 
			// Ordered newest first by creation time. The default file is held back and appended at
			// the end.
			var fileInfos = directory.GetFiles().OrderByDescending(f => f.CreationTime).ToArray();
			foreach (FileInfo fileInfo in fileInfos)
			{
				if (DEFAULT_FILE_NAME.Equals(fileInfo.Name))
				{
					isDefaultFilePresent = true;
				}
				else
				{
					fileNames.Add(fileInfo.Name);
				}
			}

			if (isDefaultFilePresent)
			{
				fileNames.Add(DEFAULT_FILE_NAME);
			}

			return fileNames;
		}

		public async Task<IEnumerable<string>> ReadLogFile(string fileName)
		{
			var logs = "";
            try
            {
                String filePath = getLogFilePath(fileName);
                logs = await ReadFile(filePath);
            }
            catch (Exception)
            {
            
            }
            return logs.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
		}

        public virtual string GetLogFilesFolderPath()
        {
            try
            {
                // Subfolder Syrovex/Log of the public external storage directory, created if
                // missing. Null is returned only for file or directory not-found errors.
                string folder_main = Android.OS.Environment.GetExternalStoragePublicDirectory("Syrovex/Log").ToString();
                if (!Directory.Exists(folder_main))
                {
                    Directory.CreateDirectory(folder_main);
                }
                return folder_main;
            }
            catch (FileNotFoundException)
            {

            }
            catch (DirectoryNotFoundException)
            {

            }
            return null;
        }

        public List<FileInfoModel> GetAllLogFilesDetail()
        {
            var fileInfos = new List<FileInfoModel>();
            try {
                var path = GetLogFilesFolderPath();

                if (!string.IsNullOrEmpty(path))
                {
                    var directory = new DirectoryInfo(path);

                    foreach (var fInfo in directory.EnumerateFiles())
                    {
                        var fInfoModel = new FileInfoModel();
                        fInfoModel.Name = fInfo.Name;
                        fInfoModel.Path = fInfo.FullName;
                        // Each file's full text is loaded into memory, so the result grows with
                        // the total log size.
                        fInfoModel.read = File.ReadAllText(fInfo.FullName);
                        fileInfos.Add(fInfoModel);
                    
                    }
                }
            }
            catch(Exception){
                  
            }
			return fileInfos;
		}

        /// <summary>
        /// Timestamps the message itself and appends it to the default file with the same CRLF
        /// layout as AppendLog. All errors are ignored.
        /// </summary>
        protected void writeInDefaultLogFile(string message)
        {
            try
            {
                Console.WriteLine(" writeInDefaultLogFile " + message);
                string path = getLogFilePath(DEFAULT_FILE_NAME);

                if (path != null)
                {
                    message = AppDateTime.GetCurrentDateTimeString("dd/MM/yy @ HH:mm:ss") + " - " + message;

                    using StreamWriter outputFile = File.AppendText(path);
                    outputFile.Write("\r\n");
                    outputFile.WriteLine(message);
                }
            }
            catch (IOException)
            {
            }
            catch (Exception)
            {

            }
        }

        private string getLogFilename()
        {
            var deviceId = LocalPropertiesStorage.GetDeviceId();
            // A device id of 0 sends logs to the default file. Any other id uses CommonUtil's
            // today file name with the device id.
            if (deviceId == 0)
            {
                return DEFAULT_FILE_NAME;
            }
            else
            {
                string file_name = CommonUtil.GetTodayFileName(Core.FileNameEnumeration.WithDeviceId);
                return file_name;
            }
        }

        /// <summary>
        /// AppendLog and ReadCurrentLogFile both resolve their file here, so which file they use
        /// follows whatever getLogFilename returns at the time of the call.
        /// </summary>
        protected string getCurrentLogFilePath()
        {
            try
            {
                String logFilePath = GetLogFilesFolderPath();
                String fileName = getLogFilename();

                String filePath = System.IO.Path.Combine(logFilePath, fileName);
                return filePath;
            }
            catch (FileNotFoundException)
            {

            }
            catch (DirectoryNotFoundException)
            {

            }
            return null;
        }

        private String getLogFilePath(string fileName)
        {
            try
            {
                String logFilePath = GetLogFilesFolderPath();
                String filePath = System.IO.Path.Combine(logFilePath, fileName);
                return filePath;
            }
            catch (FileNotFoundException)
            {

            }
            catch (DirectoryNotFoundException) 
            {

            }
            return null;
        }
			
        private FileInfo GetOldestFileName()
		{
            FileInfo fileInfo = null;
            int fileLimit = 30;
            try
            {
                String logFilePath = GetLogFilesFolderPath();

				var directory = new DirectoryInfo(logFilePath);

				// The default file never counts toward the limit and is never chosen.
				var files = directory.GetFiles().Where(f => !DEFAULT_FILE_NAME.Equals(f.Name)).OrderBy(f => f.CreationTime).ToArray();
                // Below fileLimit this returns null, which ends the loop in DeleteOldLogs.
                if (files.Length >= fileLimit)
				{
					fileInfo = files[0];
				}
            }
            catch (IndexOutOfRangeException)
            {

            }
            catch (Exception)
            {
                
            }
			return fileInfo;
		}

		/// <summary>
		/// Returns the whole file text, or an empty string if opening or reading fails.
		/// </summary>
		private async Task<string> ReadFile(String filePath)
		{
			var logs = "";
			try
			{
                using StreamReader r = File.OpenText(filePath);
                logs = await r.ReadToEndAsync();
			}
            catch (FileNotFoundException)
            {

            }
            catch (DirectoryNotFoundException)
            {

            }
            catch (Exception)
            {

            }
			return logs;
		}
	}
}
