/*
 * Exposes the current activity, taken from MainActivity.Instance, and that activity's content-root
 * view to other services.
 */
using Android.App;
using Android.Views;

namespace Syrovex.Droid.Services
{
    public class ActivityProvider
    {
        public static Activity CurrentActivity => MainActivity.Instance;
        public static View RootContentView => CurrentActivity.FindViewById(Android.Resource.Id.Content);
    }
}
