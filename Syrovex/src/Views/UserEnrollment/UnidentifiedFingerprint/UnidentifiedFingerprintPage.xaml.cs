/*
 * Swaps the page's content between portrait and landscape fingerprint views according to display
 * orientation, and starts phones on the portrait view.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.UserEnrollment.UnidentifiedFingerprint
{
    public partial class UnidentifiedFingerprintPage : BaseContentRotationPage
    {
        public UnidentifiedFingerprintPage()
        {
            InitializeComponent();

            // On phones the content from InitializeComponent is replaced at once by the portrait
            // view; other idioms keep the XAML content.
            if (Device.Idiom == TargetIdiom.Phone)
                Content = new UnidentifiedFingerprintPortraitView();
        }

        protected override void OnOrientationChanged(DisplayOrientation orientation)
        {
            // Any orientation but Landscape, Unknown included, gets the portrait view, and each
            // call builds a new view.
            if (orientation == DisplayOrientation.Landscape)
            {
                Content = new UnidentifiedFingerprintLandscapeView();
            }
            else
            {
                Content = new UnidentifiedFingerprintPortraitView();
            }
        }
    }
}
