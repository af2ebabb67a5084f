/*
 * Hosts the carbon capture screen and swaps its content between the portrait and landscape views
 * in the orientation override; phones start on the portrait view.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.CarbonCapture
{
    public partial class CarbonCapturePage : BaseContentRotationPage
    {
        public CarbonCapturePage()
        {
            InitializeComponent();

            // On other idioms the XAML-loaded content stays until an orientation change replaces
            // it.
            if (Device.Idiom == TargetIdiom.Phone)
                Content = new CarbonCapturePortraitView();
        }

        protected override void OnOrientationChanged(DisplayOrientation orientation)
        {
            if (orientation == DisplayOrientation.Landscape)
            {
                Content = new CarbonCaptureLandscapeView();
            }
            else
            {
                // Any non-landscape value, Unknown included, gets a freshly built portrait view.
                Content = new CarbonCapturePortraitView();
            }
        }
    }
}
