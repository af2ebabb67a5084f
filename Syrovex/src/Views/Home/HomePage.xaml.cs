/*
 * Home page whose content switches between portrait and landscape views. Phones start in portrait,
 * and every change of orientation builds a new view.
 */
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Syrovex.Views.Home
{
    public partial class HomePage : BaseContentRotationPage
    {
        public HomePage()
        {
            InitializeComponent();

            if (Device.Idiom == TargetIdiom.Phone)
                Content = new HomePortraitView();
        }

        protected override void OnOrientationChanged(DisplayOrientation orientation)
        {
            // Any orientation that is not landscape, including an unknown one, gets the portrait
            // view.
            if (orientation == DisplayOrientation.Landscape)
            {
                Content = new HomeLandscapeView();
            }
            else
            {
                Content = new HomePortraitView();
            }
        }
    }
}
