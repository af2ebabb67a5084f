/*
 * Swaps the page content between the on-site portrait and landscape views. Phones start in
 * portrait, and each call to OnOrientationChanged builds a new view instance.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Prism.Navigation;

using Syrovex.ViewModels;
using Xamarin.Essentials;

namespace Syrovex.Views.OnSite
{
    [XamlCompilation(XamlCompilationOptions.Skip)]
    public partial class OnSitePage : BaseContentRotationPage
    {
        public OnSitePage()
        {
            InitializeComponent();

            // Non-phone devices keep whatever content InitializeComponent set until an orientation
            // change arrives.
            if (Device.Idiom == TargetIdiom.Phone)
                Content = new OnSitePortraitView();
        }
        protected override void OnOrientationChanged(DisplayOrientation orientation)
        {
            // Any orientation other than Landscape falls through to portrait.
            if (orientation == DisplayOrientation.Landscape)
            {
                Content = new OnSiteLandscapeView();
            }
            else
            {
                Content = new OnSitePortraitView();
            }
        }
    }
}
