/*
 * Replaces the Android renderer for every Forms NavigationPage so that push, pop and pop-to-root
 * always pass false for animation, ignoring the animated argument the caller passed.
 */
using System.Threading.Tasks;
using Android.Content;
using Xamarin.Forms.Platform.Android.AppCompat;

[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.NavigationPage), typeof(Syrovex.Droid.Renderer.DisableAnimationNavigationPageRenderer))]
namespace Syrovex.Droid.Renderer
{
    public class DisableAnimationNavigationPageRenderer : NavigationPageRenderer
    {
        public DisableAnimationNavigationPageRenderer(Context context) : base(context)
        {
        }

        /// <summary>
        /// Even a caller asking for animation gets an instant page change, because the value passed
        /// in is dropped.
        /// </summary>
        protected override Task<bool> OnPushAsync(Xamarin.Forms.Page view, bool animated)
        {
            return base.OnPushAsync(view, false);
        }

        protected override Task<bool> OnPopViewAsync(Xamarin.Forms.Page page, bool animated)
        {
            return base.OnPopViewAsync(page, false);
        }
        protected override Task<bool> OnPopToRootAsync(Xamarin.Forms.Page page, bool animated)
        {
            return base.OnPopToRootAsync(page, false);
        }
    }
}
