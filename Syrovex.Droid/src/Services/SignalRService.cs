/*
 * Keeps a SignalR connection running from an Android service that is also a JobService.
 * OnStartCommand puts the service in the foreground, starts the client and subscribes so that each
 * pushed message triggers a database sync. A 10-minute timer and scheduled jobs reconnect when the
 * device is online but the client is down, and otherwise resend the token. OnCreate initialises
 * Forms, SQLite and the App when no MainActivity exists, so the service can run without the UI.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.App.Job;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Syrovex.Droid;
using LantaTra;
using Syrovex.Models;
using Syrovex.Utils;

namespace Syrovex.Droid.Services
{
    [Service(Exported = true, Permission = "android.permission.BIND_JOB_SERVICE")]
    [IntentFilter(new string[] { "Syrovex.Droid.Services.SignalRService" })]
    public class SignalRService : JobService
    {
        // Single client used for every start, reconnect and token send in this service.
        public SignalRClient SignalRClient = new SignalRClient("https://webservices.example/signalr");

        private readonly List<JobParameters> jobParamsMap = new List<JobParameters>();
        private static string Tag = "SyncService";
        private string channelName = "Syrovex Sync";
        private static string channel = "Syrovex Channel";
        private int NOTIFICATION_ID = 9000;
        // Static reference assigned only in OnStartCommand, so it stays null if the service runs
        // only as a job.
        public static SignalRService instance = null;
        global::Syrovex.Droid.MainActivity owner;
        IBinder binder;

        public override void OnCreate()
        {
            base.OnCreate();
            Android.Util.Log.Info(Tag, "Service OnCreate()");

            // With no MainActivity instance, Forms, the SQLite provider and the App object are
            // initialised here so that later sync code has them.
            if (global::Syrovex.Droid.MainActivity.Instance == null)
            {
                Xamarin.Forms.Forms.Init(this, null);
                SQLitePCL.Batteries_V2.Init();
                new global::Syrovex.App(null);
            }
        }

        public override StartCommandResult OnStartCommand(global::Android.Content.Intent intent, StartCommandFlags flags, int startId)
        {
            try
            {
                instance = this;
                LocalPropertiesStorage.WriteInLocalLog("Service OnStartCommand()");
                // From Android O the service is promoted to the foreground with a notification,
                // which needs the channel created in getChannelId.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
                {
                    StartForgroundService();
                }

                setTimmers();
                
                // The continuation runs after Start finishes and logs the first inner exception of
                // the start task.
                this.SignalRClient.Start().ContinueWith(task =>
                {
					LocalPropertiesStorage.WriteInLocalLog("An error occurred when trying to connect to SignalR: "
						 + task.Exception.InnerExceptions[0].Message);
                    return;
				});

				this.SignalRClient.OnMessageReceived += datetime =>
				{
					LocalPropertiesStorage.WriteInLocalLog("****** SignalR Push Notification ******");
                    var helper = new DatabaseSyncHelper();
                    helper.StartSyncAfterGetCredential("Server sync request");
                };
			}
			catch (System.Exception e)
			{
				LocalPropertiesStorage.WriteInLocalLog("StartCommandResult SignalR: " + e);
			}

            // Sticky asks the system to recreate the service after it is killed.
            return StartCommandResult.Sticky;
        }

        [System.Obsolete]
        public void StartForgroundService()
        {
            getChannelId();
            using (var mBuilder = new Notification.Builder(this)
                       .SetContentTitle("Syrovex App")
                       .SetContentText("Cloud Sync")
                       .SetChannelId(channel)
                       .SetSmallIcon(Resource.Drawable.icon)
                       .SetOngoing(true))
            {
                StartForeground(NOTIFICATION_ID, mBuilder.Build());
            }
        }

        public void getChannelId()
		{
			var notificationImportance = NotificationImportance.High;
			// Creating a channel with an id that already exists does not add a duplicate.
			var notificationChannel = new NotificationChannel(channel, channelName, notificationImportance);

			var notifyManager = (NotificationManager)GetSystemService(Context.NotificationService);
			notifyManager.CreateNotificationChannel(notificationChannel);
		}

        public override bool OnStartJob(JobParameters args)
        {
            try
            {
                if (DeviceInfoHelper.GetInstance.IsDeviceConnected)
                {
                    if (!SignalRClient.IsConnectedOrConnecting)
                    {
                        this.SignalRClient.Start().ContinueWith(task =>
						{
							JobFinished(args, false);
							LocalPropertiesStorage.WriteInLocalLog("An error occurred when trying to connect to SignalR: "
								 + task.Exception.InnerExceptions[0].Message);
							return;
						});
                        // True tells the scheduler the job is still running. The continuation
                        // calls JobFinished without rescheduling once Start completes.
                        return true;
                    }
                    else
					{
						SignalRClient.sendTokenTOServer();
					}
                }
            }
            catch (System.Exception e)
            {
                LocalPropertiesStorage.WriteInLocalLog("Timer_Elapsed_CheckConnection Exception: " + e);
            }
            // False ends the job at once: when offline, when already connected (after sending the
            // token) or after an exception.
            return false;
        }

        public override bool OnStopJob(JobParameters args)
        {
            // False means a stopped job is not rescheduled.
            return false;
        }

        public override void OnDestroy()
        {
			try
			{
				base.OnDestroy();
				LocalPropertiesStorage.WriteInLocalLog("Service Killed");
				// Sends an implicit broadcast with this custom action when the service is
				// destroyed.
				Intent broadcastIntent = new Intent("com.syrovex.syrovexv2.Syrovex.ServiceStarterBroadcastReceiver");
				SendBroadcast(broadcastIntent);
			}
			catch (System.Exception e)
			{
				LocalPropertiesStorage.WriteInLocalLog("OnDestroy SignalR: " + e);
			}
        }

		public void setTimmers()
		{
			System.Timers.Timer t1 = new System.Timers.Timer();
			// 600000 ms is 10 minutes. AutoReset repeats the tick until the timer is stopped.
			t1.Interval = 600000; // 10 minutes
			t1.AutoReset = true;
			t1.Enabled = true;
			t1.Elapsed += Timer_Elapsed_CheckConnection;
			t1.Start();
		}

		// Runs on a thread-pool thread. It logs the client state, reconnects if the device is
		// online and the client is neither connected nor connecting, and otherwise resends the
		// token.
		private void Timer_Elapsed_CheckConnection(object sender, System.Timers.ElapsedEventArgs e)
		{
			try
			{
                LocalPropertiesStorage.WriteInLocalLog("SignalR: " + SignalRClient.ConnectionState.ToString() + " IsInternetConnected: " + DeviceInfoHelper.GetInstance.IsDeviceConnected.ToString());
                if (DeviceInfoHelper.GetInstance.IsDeviceConnected)
				{
					if (!SignalRClient.IsConnectedOrConnecting)
					{
						this.SignalRClient.Start().ContinueWith(task =>
						{
							LocalPropertiesStorage.WriteInLocalLog("An error occurred when trying to connect to SignalR: "
								 + task.Exception.InnerExceptions[0].Message);
							return;
						});
					}
                    else
					{
                        SignalRClient.sendTokenTOServer();
					}
				}
			}
			catch (System.Exception o)
			{
				LocalPropertiesStorage.WriteInLocalLog("Timer_Elapsed_CheckConnection Exception: " + o);
			}
		}

		// Sends the same custom broadcast as OnDestroy.
		private void Timer_Elapsed_StarBroadCast(object sender, System.Timers.ElapsedEventArgs e)
		{
			Intent broadcastIntent = new Intent("com.syrovex.syrovexv2.Syrovex.ServiceStarterBroadcastReceiver");
			SendBroadcast(broadcastIntent);
		}
    }
}
