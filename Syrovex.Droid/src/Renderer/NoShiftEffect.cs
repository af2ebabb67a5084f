/*
 * Sets the bottom navigation bar inside a tabbed container to always show tab labels; detaching
 * does nothing.
 */
using Xamarin.Forms.Platform.Android;
using Google.Android.Material.BottomNavigation;
using Android.Views;
using Xamarin.Forms;
using Android.Runtime;

[assembly: ResolutionGroupName("MyCompany")]
[assembly: ExportEffect(typeof(Syrovex.Droid.Renderer.NoShiftEffect), "NoShiftEffect")]
namespace Syrovex.Droid.Renderer
{
    public class NoShiftEffect : PlatformEffect
    {
        protected override void OnAttached()
        {
            var parent = Container.GetChildAt(0) as ViewGroup;
            if (parent == null) return;
            // The bar is looked for as the second child of the container's first child; any other
            // structure leaves everything unchanged.
            var bottomNavigationView = parent.GetChildAt(1) as BottomNavigationView;
            if (bottomNavigationView == null) return;
            bottomNavigationView.LabelVisibilityMode = LabelVisibilityMode.LabelVisibilityLabeled;
        }

        protected override void OnDetached()
        {
        }
    }
}
