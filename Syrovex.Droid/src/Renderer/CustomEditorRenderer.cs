/*
 * Makes the native Android editor behind CustomEditor draw no background of its own and turns off
 * typing suggestions, once the native control exists.
 */
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Views;
using Syrovex.Droid.Renderer;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(Syrovex.CustomViews.CustomEditor), typeof(Syrovex.Droid.Renderer.CustomEditorRenderer))]
namespace Syrovex.Droid.Renderer
{
    [System.Obsolete]
    public  class CustomEditorRenderer : EditorRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Editor> e)
        {
            base.OnElementChanged(e);

            if (Control != null)
            {
                GradientDrawable gd = new GradientDrawable();
                gd.SetColor((int)Android.Graphics.Color.Transparent);
                // Replaces the native background drawable with a fully transparent one.
                Control.SetBackgroundDrawable(gd);
                // Replaces the raw input type with only the no-suggestions flag, leaving the
                // view's other state unchanged.
                Control.SetRawInputType(InputTypes.TextFlagNoSuggestions);
            }
        }
    }
}
