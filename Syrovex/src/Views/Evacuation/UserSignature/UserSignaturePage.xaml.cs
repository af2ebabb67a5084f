/*
 * Swaps the page's Content between portrait and landscape signature views, creating a fresh view
 * instance on each orientation change.
 */
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Syrovex.Views.Evacuation.UserSignature {
    public partial class UserSignaturePage : BaseContentRotationPage {
        public UserSignaturePage() {
            InitializeComponent();

            // Phones start in portrait; other idioms keep the XAML-defined content.
            if (Device.Idiom == TargetIdiom.Phone) Content = new UserSignaturePortraitView();
        }

        protected override void OnOrientationChanged(DisplayOrientation orientation) {
            if (orientation == DisplayOrientation.Landscape) {
                Content = new UserSignatureLandscapeView();
            } else {
                Content = new UserSignaturePortraitView();
            }
        }
    }
}
