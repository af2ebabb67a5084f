/*
 * Handles the download-complete broadcast for an app upgrade. It checks the download's status in
 * DownloadManager, compares the downloaded APK's version name with the installed one, and then
 * either opens the system package installer or abandons the upgrade. The callback receives false
 * when the installer is launched and true on every path where the upgrade stops. The shared
 * upgrade-in-progress flag is cleared on the invalid-download paths, and on the same-version path
 * only after the remote update succeeds.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Database;
using Android.Net;
using Android.OS;
using Syrovex.Utils;
using System;
using System.Text;

namespace Syrovex.Droid.Services
{
    [BroadcastReceiver(Enabled = true)]
    public class DownloadReceiver : BroadcastReceiver
    {
        /// <summary>
        /// Optional callback, null when built through the parameterless constructor. Every call
        /// uses ?. so that the null case is skipped.
        /// </summary>
        private Action<bool> syncDelegate;
        public DownloadReceiver()
        {
            syncDelegate = null;
        }

        public DownloadReceiver(Action<bool> syncDelegate)
        {
            this.syncDelegate = syncDelegate; 
        }

        public override void OnReceive(Context context, Intent intent)
        {
            String action = intent.Action;
            if (DownloadManager.ActionDownloadComplete.Equals(action))
            {
                // A missing extra yields id 0, which is queried like any other id.
                long downloadId = intent.GetLongExtra(DownloadManager.ExtraDownloadId, 0);

                var result = ValidDownload(downloadId, context);

                if (result.IsSuccess)
                {
                    LocalPropertiesStorage.WriteInLocalLog("Upgrade download completed");
                    PackageInfo pInfo = null;
                    PackageInfo fInfo = null;
  
                    try
                    {
                        PackageManager packageManager = context.PackageManager;
                        pInfo = packageManager.GetPackageInfo(context.PackageName, 0);
                        // The local URI is a file URI, so only its path is handed to
                        // GetPackageArchiveInfo. The result is null if the file cannot be parsed
                        // as a package.
                        fInfo = packageManager.GetPackageArchiveInfo(Android.Net.Uri.Parse(result.Uri).Path, 0);

                    }
                    catch (PackageManager.NameNotFoundException e)
                    {
                        e.PrintStackTrace();
                    }

                    // If either package info is missing, because the lookup threw or the archive
                    // could not be parsed, the install goes ahead without a version check.
                    if (fInfo != null && pInfo !=null)
                    {
                        // Only version name strings are compared. Installed "2.1" and downloaded
                        // "2.1" count as the same even if their version codes differ, while "2.1"
                        // and "2.1.0" trigger an install.
                        if (!fInfo.VersionName.Equals(pInfo.VersionName))
                        {
                            InstallUpgrade(context, result); 
                        }
                        else
                        {
                            syncDelegate?.Invoke(true);
                            LocalPropertiesStorage.WriteInLocalLog("Unable to install. Downloaded version found same as installed");
                            // Not awaited; the in-progress flag stays set until the remote call
                            // inside returns true.
                            ResetUpgradeCmd();
                        }

                    }
                    else
                    {
                        InstallUpgrade(context, result);
                    }

                }
                else
                {
					syncDelegate?.Invoke(true);
                    LocalPropertiesStorage.SaveIsUpgradeInProgress(false);
                    LocalPropertiesStorage.WriteInLocalLog("Invalid download file.");
                    return;
                }
            }
            else
            {
				syncDelegate?.Invoke(true);
                LocalPropertiesStorage.SaveIsUpgradeInProgress(false);
                LocalPropertiesStorage.WriteInLocalLog("Invalid download action.");
            }
        }

        /// <summary>
        /// Reports false to the callback before launching the installer and leaves the upgrade flag
        /// as it is.
        /// </summary>
        private void InstallUpgrade(Context context, DownloadStatus status)
        {
            syncDelegate?.Invoke(false);
            LocalPropertiesStorage.WriteInLocalLog("Installing upgrade");
            Intent intent = new Intent(Intent.ActionView);
            intent.SetDataAndType(Android.Net.Uri.Parse(status.Uri), "application/vnd.android.package-archive");
            // NewTask is required because a receiver's context is not an Activity.
            intent.SetFlags(ActivityFlags.NewTask);
            context.StartActivity(intent);
        }

        /// <summary>
        /// Declared async void, so OnReceive continues immediately. The flag is cleared only when
        /// UpdateRemoteCmd returns true.
        /// </summary>
        private async void ResetUpgradeCmd()
        {
            Network.IRestService restService = new Network.RestService();
            var result = await restService.UpdateRemoteCmd();

            if (result)
            {
                LocalPropertiesStorage.SaveIsUpgradeInProgress(false);
            }
        }

        /// <summary>
        /// Succeeds with the local URI only when the manager exists, a row for the id is found and
        /// its status equals Successful. A failed, pending or unknown download gives IsSuccess
        /// false and a null Uri.
        /// </summary>
        private DownloadStatus ValidDownload(long downloadId, Context context)
        {
            Console.WriteLine("ValidDownload Start");
            var manager = (DownloadManager)context.GetSystemService(Context.DownloadService);
            ICursor cursor = null;
            if (manager != null)
            {
                cursor = manager.InvokeQuery(new DownloadManager.Query().SetFilterById(new long[] { downloadId }));
            }
            if (cursor !=null && cursor.MoveToFirst())
            {
                var status = cursor.GetInt(cursor.GetColumnIndex(DownloadManager.ColumnStatus));
                Console.WriteLine("ValidDownload status = "+status);
                if (status == (int)Android.App.DownloadStatus.Successful)
                {
                    var uri = cursor.GetString(cursor.GetColumnIndex(DownloadManager.ColumnLocalUri));
                    return new DownloadStatus { IsSuccess = true, Uri = uri };
                }
                else
                {
                    return new DownloadStatus { IsSuccess = false, Uri = null };
                }
            }

            return new DownloadStatus { IsSuccess = false, Uri = null };
        }
    }
   
}
