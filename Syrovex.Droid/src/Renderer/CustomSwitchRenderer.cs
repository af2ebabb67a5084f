/*
 * Maps CustomSwitch to a renderer that adds nothing to the stock Android switch renderer, so it
 * renders like a plain Forms Switch.
 */
using Android.Content;
using Syrovex.Droid.Renderer;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using SwitchRendererDROID = Xamarin.Forms.Platform.Android.SwitchRenderer;

[assembly: ExportRenderer(typeof(Syrovex.CustomViews.CustomSwitch), typeof(Syrovex.Droid.Renderer.CustomSwitchRenderer))]
namespace Syrovex.Droid.Renderer
{
    public class CustomSwitchRenderer : SwitchRendererDROID
    {
        public CustomSwitchRenderer(Context context) : base(context) { }
    }
}
