/*
 * Starts a database sync, tagged "Server sync request", on every Firebase push message. When
 * MainActivity.Instance is null, Forms, the SQLite provider and App are initialised first. The
 * sync task is not awaited, so the callback returns while the sync runs.
 */
using Android.App;
using Syrovex.Events;
using LantaTra;
using Syrovex.Utils;
using Firebase.Messaging;
using Xamarin.Forms;
using SQLitePCL;
using Prism;

namespace Syrovex.Droid.Services
{
    [Service(Exported = false)]
    [IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    public class PushMessagingService : FirebaseMessagingService
    {
        public override void OnMessageReceived(RemoteMessage p0)
        {
            Logging.LogEvent("On Push Notification Received");
            base.OnMessageReceived(p0);
            MakeSync();
        }

        void MakeSync()
        {
            if(MainActivity.Instance == null)
            {
                Xamarin.Forms.Forms.Init(this, null);
                Batteries_V2.Init();
                new App(null);
            }
            IDatabaseSyncHelper databaseSyncHelper = new DatabaseSyncHelper();
                databaseSyncHelper.StartSyncAfterGetCredential("Server sync request");
        }
    }
}
