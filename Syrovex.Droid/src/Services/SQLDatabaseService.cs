/*
 * Manages where the SQLite database file lives on Android and removes it on request.
 * GetDatabasePath turns the Personal folder into a sibling "databases" folder, creates it if
 * missing, and joins it with CommonUtil.GetDBFileName. It records the result in App.DatabasePath.
 * DeleteDatabase relies on that recorded path, so GetDatabasePath must have run first or deletion
 * is skipped.
 */
using System;
using System.IO;
using Android.App;
using Android.OS;
using Syrovex.Database;
using Syrovex.Services;
using Syrovex.Utils;
using SQLite;

[assembly: Xamarin.Forms.Dependency(typeof(Syrovex.Droid.Services.SQLDatabaseService))]
namespace Syrovex.Droid.Services
{
    public class SQLDatabaseService : ISQLDatabaseService
    {
        public void DeleteDatabase()
        {
            try
            {
                // With no recorded path nothing is deleted and the reset counter is not
                // incremented.
                if (!string.IsNullOrEmpty(App.DatabasePath))
                {
                    FileInfo fileInfo = new FileInfo(App.DatabasePath);
                    // FileInfo.Delete does not throw when the file is already gone, so the path is
                    // still cleared and the counter still incremented in that case.
                    fileInfo.Delete();
                    // Clearing the path makes a second call a no-op until GetDatabasePath records
                    // a path again.
                    App.DatabasePath = null;

                    LocalPropertiesStorage.SaveDBResetCountIncrement();
                }
            }
            catch(FileNotFoundException fnfEx)
            {
                Logging.LogException(fnfEx);
            }
            catch (DirectoryNotFoundException dnfEx)
            {
                Logging.LogException(dnfEx);
            }
            catch (IOException ioEx)
            {
                Logging.LogException(ioEx);
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
            }
        }

        public string GetDatabasePath()
        {
            string dbFilePath = "";

            try
            {
                var folderPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                // Every occurrence of "files" in the path is replaced. For example,
                // ".../pkg/files" becomes ".../pkg/databases".
                if (folderPath.Contains("files"))
                {
                    folderPath = folderPath.Replace("files", "databases");
                }
                // Both branches yield the same folder-plus-file-name path. Only the first one
                // creates the folder.
                if (!Directory.Exists(folderPath))
                {
                    Directory.CreateDirectory(folderPath);
                    var dbFileName = CommonUtil.GetDBFileName();
                    dbFilePath = Path.Combine(folderPath, dbFileName);
                }
                else
                {
                    dbFilePath = getOldDatabaseFilePath(folderPath);
                }
                // Set only when no exception occurred. On failure the method returns an empty
                // string and leaves App.DatabasePath unchanged.
                App.DatabasePath = dbFilePath;
            }
            catch (FileNotFoundException fnfEx)
            {
                Logging.LogException(fnfEx);
            }
            catch (DirectoryNotFoundException dnfEx)
            {
                Logging.LogException(dnfEx);
            }
            catch (IOException ioEx)
            {
                Logging.LogException(ioEx);
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
            }

            return dbFilePath;
        }

        private string getOldDatabaseFilePath(string databaseFolderPath)
        {
            var dbFileName = CommonUtil.GetDBFileName();
            return Path.Combine(databaseFolderPath, dbFileName);
        }
    }
}
