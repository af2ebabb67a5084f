/*
 * Shows the fingerprint capture guide, swapping the page content between new portrait and
 * landscape guide views as the display orientation changes.
 */
using Prism.Services.Dialogs;
using Prism.Common;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace Syrovex.Views.UserEnrollment.UserGuide
{
    public partial class FingerprintCaptureGuidePage : BaseContentRotationPage
    {
        public FingerprintCaptureGuidePage()
        {
            InitializeComponent();

            // Tablets drop the XAML content for the portrait view at once.
            if(Device.Idiom == TargetIdiom.Tablet)
                Content = new UserGuidePortraitView();
        }

        protected override void OnOrientationChanged(Xamarin.Essentials.DisplayOrientation orientation)
        {
            {
                // Every non-landscape value, including unknown, falls back to portrait.
                if (orientation == DisplayOrientation.Landscape)
                {
                    this.Content = new UserGuideLandscapeView();
                }
                else
                {
                    this.Content = new UserGuidePortraitView();
                }
            }
        }
    }
}
