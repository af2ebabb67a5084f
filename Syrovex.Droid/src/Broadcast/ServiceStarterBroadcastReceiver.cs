/*
 * Schedules a persisted periodic job that runs SyncScheduleService. It does this in response to
 * boot and network-change broadcasts, but only when Google Play services reports itself
 * unavailable on the device.
 */
using System;
using Android.Content;
using Android.Gms.Common;
using Android.App;
using Android.App.Job;
using Syrovex.Droid.Services;
using Syrovex.Utils;

namespace Syrovex.Droid.Broadcast
{
    [BroadcastReceiver(Enabled =true, Exported =false)]
    [IntentFilter(new[] { "android.intent.action.BOOT_COMPLETED",
                          "android.net.conn.CONNECTIVITY_CHANGE",
                          "android.net.wifi.WIFI_STATE_CHANGED",
                          "android.intent.action.QUICKBOOT_POWERON",
                          "com.htc.intent.action.QUICKBOOT_POWERON",
                          })]
    public class ServiceStarterBroadcastReceiver : BroadcastReceiver 
    {
        public override void OnReceive(Context context, Intent intent)
        {
            int resultCode = GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(context);

            // Any result other than Success leads to scheduling, whether Play services is missing,
            // disabled or outdated. When Play services is available, the receiver does nothing.
            if (resultCode != ConnectionResult.Success)
            {
                LocalPropertiesStorage.WriteInLocalLog("ServiceStarterBroadcastReceiver-> Google play services is not available.");
				Schedulars(context);
			}
		}

		public void Schedulars(Context context)
		{
			try
			{
				Java.Lang.Class javaClass = Java.Lang.Class.FromType(typeof(SyncScheduleService));
				ComponentName service_name = new ComponentName(context, javaClass);

				// Job id 101 identifies the job. Scheduling again with the same id replaces the
				// pending job rather than adding a second one, so repeated broadcasts still leave
				// a single job.
				JobInfo.Builder builder = new JobInfo.Builder(101, service_name);

				//Set the interval. Android will attempt to run the job approximately every minute:
				builder.SetPeriodic(1000 * 60 * 1); //1 minutes

				//Android device system boot will erase all locally scheduled jobs. You can override this behaviour by requesting this permission:
				builder.SetPersisted(true);

				JobInfo jobinfo = builder.Build();
				JobScheduler jScheduler = (JobScheduler)context.GetSystemService(Context.JobSchedulerService);
				int jobId = jScheduler.Schedule(jobinfo);
				LocalPropertiesStorage.WriteInLocalLog("Sync schedular started");
			}
			catch (System.Exception e)
			{
			   LocalPropertiesStorage.WriteInLocalLog("Schedular ex: " + e.Message);
			}
		}

	}
}
