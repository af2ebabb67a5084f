/*
 * Writes timestamped entries to a log file on Android and supplies the app-specific external
 * folder that holds the log files. AppendLog goes ahead only when the device runs API 29 or later
 * or storage permission is granted. It prefixes the message with the current time, asks the
 * inherited getCurrentLogFilePath for a target and appends to it. An IOException hands the message
 * to the inherited writeInDefaultLogFile instead. The class is registered with the Xamarin.Forms
 * dependency service.
 */
using System;
using System.IO;
using Android;
using Android.App;
using Android.OS;
using Android.Runtime;
using Syrovex.Droid;
using Syrovex.Services;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Syrovex.Utils;
using System.Threading.Tasks;
using Environment = System.Environment;

[assembly: Xamarin.Forms.Dependency(typeof(Syrovex.Droid.Services.AndroidLocalLogsService))]
namespace Syrovex.Droid.Services
{
    [Preserve(AllMembers = true)]
    public class AndroidLocalLogsService : LocalLogsService
    {
        /// <summary>
        /// Declared async void, so callers cannot await it or observe failures; every exception is
        /// handled inside.
        /// </summary>
        public override async void AppendLog(string message)
        {
            try
            {
                // From API 29 the permission check is skipped. On older versions the user may be
                // prompted, and if permission ends up denied nothing is written and nothing is
                // logged.
                if ((int)Build.VERSION.SdkInt >= 29 || await CheckPermissions())
                {
                    message = AppDateTime.GetCurrentDateTimeString("dd/MM/yy @ HH:mm:ss") + " - " + message;
                    string logFilePath = getCurrentLogFilePath();
                    if (logFilePath != null)
                    {
                        using (StreamWriter writer = File.AppendText(logFilePath))
                        {
                            // A line break is written before each entry, so every entry starts on
                            // a fresh line even if the file did not end with one.
                            writer.Write("\r\n");
                            writer.WriteLine(message);
                        }
                    }
                }
            }
            catch (IOException)
            {
                // If the failure came after the timestamp step, the message passed on already
                // carries the timestamp.
                writeInDefaultLogFile(message);
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
            }
        }

        /// <summary>
        /// A request is made only when the first check is not Granted. The result is true only if
        /// the final status is Granted.
        /// </summary>
        private async Task<bool> CheckPermissions()
        {
            var status = await CrossPermissions.Current.CheckPermissionStatusAsync<StoragePermission>();
            if (status != PermissionStatus.Granted)
            {
                status = await CrossPermissions.Current.RequestPermissionAsync<StoragePermission>();
            }
            return status == PermissionStatus.Granted;
        }

        public override string GetLogFilesFolderPath()
        {
            try
            {
                var folderDir = Android.App.Application.Context.GetExternalFilesDir("Syrovex/Log").ToString();
                if(!Directory.Exists(folderDir))
                {
                    Directory.CreateDirectory(folderDir);
                }
                return folderDir;
            }
            catch(FileNotFoundException)
            {
            }
            catch (DirectoryNotFoundException)
            {
            }
            // Reached only after a file or directory not-found error; callers must handle a null
            // folder path.
            return null;
        }
    }
}
