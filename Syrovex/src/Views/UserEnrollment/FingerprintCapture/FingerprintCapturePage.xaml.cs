/*
 * Hosts fingerprint capture, swapping its entire Content between portrait and landscape views when
 * orientation changes.
 */
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Syrovex.Views.UserEnrollment.FingerprintCapture
{
    public partial class FingerprintCapturePage : BaseContentRotationPage
    {
        public FingerprintCapturePage()
        {
            InitializeComponent();

            // On phones the portrait view replaces the XAML content at once; tablets and desktops
            // keep it.
            if (Device.Idiom == TargetIdiom.Phone)
            {
                Content = new FingerprintCapturePortraitView();
            }
        }
 
        protected override void OnOrientationChanged(DisplayOrientation orientation)
        {
            // Only Landscape selects the landscape view; every other value falls back to a new
            // portrait instance.
            if (orientation == DisplayOrientation.Landscape)
            {
                Content = new FingerprintCaptureLandscapeView();
            }
            else
            {
                Content = new FingerprintCapturePortraitView();
            }
        }

    }
}
