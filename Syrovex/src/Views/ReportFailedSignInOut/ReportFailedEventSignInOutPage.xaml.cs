/*
 * Shows the failed sign-in/out report by swapping the page Content between portrait and landscape
 * views; phones start in portrait, and each call to OnOrientationChanged builds a new view
 * instance.
 */
using Prism.Navigation;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.ReportFailedSignInOut
{
    public partial class ReportFailedSignInOutPage : BaseContentRotationPage
    {
        public ReportFailedSignInOutPage()
        {
            InitializeComponent();
            // Other idioms keep the Content declared in XAML until an orientation change replaces
            // it.
            if (Device.Idiom == TargetIdiom.Phone)
            {
                Content = new ReportFailedSignInOutPortraitView();
            }
        }

        protected override void OnOrientationChanged(DisplayOrientation orientation)
        {
            // Unknown and Portrait both fall to the portrait view, so only Landscape selects the
            // wide layout.
            if (orientation == DisplayOrientation.Landscape)
            {
                this.Content = new ReportFailedSignInOutLandscapeView();
            }
            else
            {
                this.Content = new ReportFailedSignInOutPortraitView();
            }
        }
    }
}
