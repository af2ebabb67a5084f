/*
 * Starts an app upgrade from the device's software URL in the local database. If the URL names an
 * .apk, it sets the upgrade-in-progress flag, enqueues a DownloadManager request to
 * Downloads/syrovex.apk and registers a DownloadReceiver that carries the caller's callback. Every
 * path that does not start a download reports true to the callback.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Database;
using Android.Net;
using Android.OS;
using Syrovex.Database;
using Syrovex.Utils;
using System;
using Environment = Android.OS.Environment;

namespace Syrovex.Droid.Services
{
    public class UpgradeService : global::Syrovex.Services.IUpgradeService
    {
		private Action<bool> syncDelegate;
		/// <summary>
		/// Stores the callback and starts the async work; it returns before the database read
		/// completes.
		/// </summary>
		public void UpgradeApp(Action<bool> syncDelegate)
		{
			this.syncDelegate = syncDelegate;
			Upgrade();
		}

		private async void Upgrade()
		{
			// A set flag blocks a second download, and the callback still receives true.
			if (LocalPropertiesStorage.IsUpgradeInProgress())
			{
				LocalPropertiesStorage.WriteInLocalLog("Upgrade in progress flag set to true");
				syncDelegate?.Invoke(true);
				return;
			}

			var device = await DatabaseManager.GetInstance().GetDeviceModel();

			if (!String.IsNullOrEmpty(device?.software_version_url))
			{
				string sw_url = device.software_version_url.Trim();
				// The check is case-insensitive and done after trimming, so a URL ending in .APK
				// with trailing spaces still qualifies.
				if (sw_url.EndsWith(".apk", StringComparison.OrdinalIgnoreCase))
				{
					StartDownload(sw_url);
				}
				else
				{
					syncDelegate?.Invoke(true);
					LocalPropertiesStorage.WriteInLocalLog("Unable to start download, Don't have .apk in url");
				}
			}
			else
			{
				syncDelegate?.Invoke(true);
				LocalPropertiesStorage.WriteInLocalLog("Unable to start download, Empty url");
			}
		}



		private void StartDownload(string url)
		{
			LocalPropertiesStorage.WriteInLocalLog("Starting download to upgrade application");
			LocalPropertiesStorage.SaveIsUpgradeInProgress(true);
            MainActivity.Instance.ShowToastMessage("Downloading upgrade");
            // Only spaces are escaped before parsing.
            url = url.Replace(" ", "%20");
			var uri = Android.Net.Uri.Parse(url);

			var request = new DownloadManager.Request(uri);
			request.SetDescription("Syrovex application upgrade");
			request.SetTitle("Syrovex");
            request.AllowScanningByMediaScanner();
			request.SetNotificationVisibility(Android.App.DownloadVisibility.VisibleNotifyCompleted);
            request.SetDestinationInExternalPublicDir(Environment.DirectoryDownloads, "syrovex.apk");
			var manager = (DownloadManager)MainActivity.Instance.GetSystemService(Context.DownloadService);

			if (manager != null)
			{
				manager.Enqueue(request);
			}


			// Registered on MainActivity for every completed download; DownloadReceiver then
			// checks the status of the reported id.
			MainActivity.Instance.RegisterReceiver(GetBroadcastReceiver(), new IntentFilter(DownloadManager.ActionDownloadComplete));

		}

		private BroadcastReceiver GetBroadcastReceiver()
		{
			return new DownloadReceiver(syncDelegate);
		}
	}
}
