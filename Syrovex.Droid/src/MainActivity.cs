using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using SQLitePCL;
using Syrovex.Droid.Services;
using Syrovex.Droid.Services.Nfc;
using Syrovex.Services;
using Syrovex.Services.Fingerprint;
using IFingerprintSyncService = Syrovex.Services.Fingerprint.IFingerprintSyncService;
using Syrovex.Services.Nfc;
using Syrovex.Utils;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Syrovex.Droid
{
    /// <summary>
    /// The activity Android starts. It sets up Forms, SQLite, the database path and the sensor, and
    /// loads the app once the user has granted the permissions; NFC intents and the pause/resume
    /// of the activity go on to the NFC service.
    /// </summary>
    [Activity(Label = "Syrovex", Icon = "@drawable/icon", MainLauncher = true, LaunchMode = LaunchMode.SingleTop,
        ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.UiMode | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize)]
    public class MainActivity : FormsAppCompatActivity
    {
        public static MainActivity Instance { get; private set; }

        private AndroidNfcService _nfcService;
        private UserPermissions _userPermissions;

        /// <summary>
        /// The NFC service this activity feeds with intents; AndroidInitializer registers it.
        /// </summary>
        internal INfcService NfcService => _nfcService;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Instance = this;

            Forms.Init(this, savedInstanceState);
            Logging.Initialise();
            Batteries_V2.Init();
            DependencyService.Get<ISQLDatabaseService>().GetDatabasePath();

            _nfcService = new AndroidNfcService(this);
            DependencyService.Get<IFingerprintSyncService>().Init();

            // Loads the application straight away when the permissions are already granted,
            // otherwise once the last one is.
            _userPermissions = new UserPermissions();
            _userPermissions.GetPermissionsAsync();
        }

        public void LoadApplication()
        {
            LoadApplication(new App(new AndroidInitializer()));
        }

        public void InitializeNFC()
        {
            _nfcService.StartListener();
        }

        public void DeInitializeNFC()
        {
            _nfcService.StopListener();
        }

        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            _nfcService?.OnNewIntent(intent);
        }

        protected override void OnResume()
        {
            base.OnResume();
            _nfcService?.OnResume();
        }

        protected override void OnPause()
        {
            _nfcService?.OnPause();
            base.OnPause();
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            _userPermissions.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        public void ShowToastMessage(string message)
        {
            RunOnUiThread(() => Toast.MakeText(this, message, ToastLength.Long).Show());
        }
    }
}
