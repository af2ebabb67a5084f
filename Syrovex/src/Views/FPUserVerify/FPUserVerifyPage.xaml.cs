/*
 * Picks a verification page layout by device and orientation: phones start in portrait, and each
 * orientation change swaps in a freshly built landscape or portrait view.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.FPUserVerify
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FPUserVerifyPage : BaseContentRotationPage
    {
        public FPUserVerifyPage()
        {
            InitializeComponent();

            // Only phones replace the content here; other idioms keep what InitializeComponent
            // built.
            if (Device.Idiom == TargetIdiom.Phone)
                Content = new FPUserVerifyPortraitView();
        }

        protected override void OnOrientationChanged(DisplayOrientation orientation)
        {
            if (orientation == DisplayOrientation.Landscape)
            {
                this.Content = new FPUserVerifyLandscapeView();
            }
            else
            {
                this.Content = new FPUserVerifyPortraitView();
            }
        }
    }
}
