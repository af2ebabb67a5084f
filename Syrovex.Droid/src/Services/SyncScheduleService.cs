/*
 * A job service that checks whether a scheduled database sync is due and, if so, starts one.
 * OnStartJob runs SyncCheck on a background task and reports the job finished afterwards.
 * SCHEDULER_TRIGGERED_SYNC marks that a scheduler sync has been started.
 */
using System;
using Android.App;
using Android.App.Job;
using Android.Content;
using Android.Util;
using LantaTra;
using Syrovex.Utils;
using System.Threading.Tasks;

namespace Syrovex.Droid.Services
{

    [Service(Label = "SyncScheduleService", Permission = "android.permission.BIND_JOB_SERVICE", Exported =false)]
    [IntentFilter(new[] { "Syrovex.Droid.Services.SyncScheduleService" })]
    public class SyncScheduleService : JobService
    {
        // NotSticky means the system does not recreate the service with this command after killing
        // it.
        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            return StartCommandResult.NotSticky;
        }

        public override bool OnStartJob(JobParameters jobParameters)
        {
            Task.Run(async () =>
            {
                await SyncCheck();
                //if it returns true , it call onstopjob at after job finish and it requires to reschedule job to run.
                JobFinished(jobParameters,false);
            });
            // Returning true keeps the job alive until JobFinished is called from the background
            // task.
            return true;
        }

        public override bool OnStopJob(JobParameters jobParameters)
        {
            // Returning false means a stopped job is not rescheduled.
            return (false);
        }

        async Task SyncCheck()
        {
            try
            {
                string lastSyncTime = LocalPropertiesStorage.GetSaveLastSyncAttemptDateTime();
                int MinutesSinceLastSync = LocalPropertiesStorage.GetSyncSchedule();
                // Syncs when no attempt is recorded, skipping every other guard. Otherwise it
                // syncs only once the schedule interval has passed and no scheduler sync, running
                // sync or enrolment is flagged. With a last attempt at 10:00 and a 30-minute
                // schedule, the first run that qualifies is after 10:30.
                if (string.IsNullOrEmpty(lastSyncTime) || (!string.IsNullOrEmpty(lastSyncTime) && (DateTime.Now > Convert.ToDateTime(lastSyncTime).AddMinutes(MinutesSinceLastSync) && !Constants.SCHEDULER_TRIGGERED_SYNC && !(LocalPropertiesStorage.GetIsSyncRunning()) && !Constants.EnrollmentInProgress)))
                {
                    Constants.SCHEDULER_TRIGGERED_SYNC = true;
                    IDatabaseSyncHelper databaseSyncHelper = new DatabaseSyncHelper();
                    await databaseSyncHelper.StartSyncAfterGetCredential("Scheduler sync request");
                }
            }
            catch (Exception ex)
            {
                // The flag is cleared here only if the check or the sync throws; a successful run
                // leaves it set.
                Constants.SCHEDULER_TRIGGERED_SYNC = false;
                Logging.LogException(ex);
            }
        }
    }
}
