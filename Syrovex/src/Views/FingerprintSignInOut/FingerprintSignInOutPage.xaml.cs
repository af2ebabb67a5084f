/*
 * Chooses the sign-in/out page layout by device and orientation. Phones start in portrait, and
 * each orientation change builds a new landscape or portrait view, so the old view's state is not
 * carried over.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.FingerprintSignInOut
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FingerprintSignInOutPage : BaseContentRotationPage
    {
        public FingerprintSignInOutPage()
        {
            InitializeComponent();

            if (Device.Idiom == TargetIdiom.Phone)
            {
                Content = new FingerprintSignInOutPortraitView();
            }
        }

        protected override void OnOrientationChanged(DisplayOrientation orientation)
        {
            // Any orientation other than Landscape, including an unknown one, gets the portrait
            // view.
            if (orientation == DisplayOrientation.Landscape)
            {
                this.Content = new FingerprintSignInOutLandscapeView();
            }
            else
            {
                this.Content = new FingerprintSignInOutPortraitView();
            }
        }
    }
}
