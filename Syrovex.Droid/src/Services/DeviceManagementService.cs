/*
 * Lets shared code check whether a separate companion package is installed and launch it,
 * registered as the Xamarin.Forms dependency for IDeviceManagementService. Both methods look the
 * package up by the same fixed name through the application's PackageManager.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Syrovex.Services;

[assembly: Xamarin.Forms.Dependency(typeof(Syrovex.Droid.Services.DeviceManagementService))]
namespace Syrovex.Droid.Services
{
    public class DeviceManagementService : IDeviceManagementService
    {
        public bool RebootDevice()
        {
            bool flag = false;
            try
            {
                string appNameToOpen = "com.causeway.rebootdevice";
                PackageManager pm = Application.Context.PackageManager;
                // GetLaunchIntentForPackage returns null when the package is absent or has no
                // launcher activity; in that case nothing is started.
                Intent launchIntent = pm.GetLaunchIntentForPackage(appNameToOpen);
                if (launchIntent != null)
                {
                    // NewTask is required because the activity is started from the application
                    // context rather than from an activity.
                    launchIntent.SetFlags(ActivityFlags.NewTask);
                    Application.Context.StartActivity(launchIntent);
                }
                return true;
            }
            catch (ActivityNotFoundException ex)
            {
                flag = false;
            }
            return flag;
        }

        public bool IsAppInstalled()
        {
            string appName = "com.causeway.rebootdevice";
            PackageManager pm = Application.Context.PackageManager;
            bool installed = false;
            try
            {
                // check if the app is installed or not
                pm.GetPackageInfo(appName, PackageInfoFlags.Activities);
                // GetPackageInfo throws NameNotFoundException for a package that is not installed,
                // and that exception is the only signal of absence here.
                installed = true;
            }
            catch (PackageManager.NameNotFoundException)
            {
                installed = false;
            }
            return installed;
        }
    }
}
