/*
 * Restyles Forms search bars on Android once the native control exists. The platform's search
 * plate view, looked up by resource name at run time, gets a transparent background, and the
 * control itself gets the bkg_textbox drawable.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Views;
using AndroidX.Core.Content;
using Syrovex.Droid.Renderer;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using ASearchBarR = Xamarin.Forms.Platform.Android.SearchBarRenderer;

[assembly: ExportRenderer(typeof(Syrovex.CustomViews.CustomSearchBar), typeof(Syrovex.Droid.Renderer.CustomSearchBarRenderer))]
namespace Syrovex.Droid.Renderer
{
    class CustomSearchBarRenderer : ASearchBarR
    {
        public CustomSearchBarRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.SearchBar> e)
        {
            base.OnElementChanged(e);

            // Control is null when no native view has been created, and styling is skipped then.
            if (Control != null)
            {
                var plateId = Resources.GetIdentifier("android:id/search_plate", null, null);
                var plate = Control.FindViewById(plateId);

                // The plate's own background is cleared so that only the textbox drawable set
                // below shows behind the text.
                plate.SetBackgroundColor(Android.Graphics.Color.Transparent);
                Control.Background = ContextCompat.GetDrawable(Context, Resource.Drawable.bkg_textbox);
            }
        }
    }
}
