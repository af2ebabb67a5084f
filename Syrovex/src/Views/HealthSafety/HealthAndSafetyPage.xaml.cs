/*
 * Switches the page's content by device orientation. The XAML supplies the initial content, which
 * phones immediately replace with the portrait view. After that, each orientation change from the
 * base page swaps in a newly built landscape or portrait view.
 */
using Syrovex.Views.HealthSafety;

using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace Syrovex.Views.HealthSafety
{
    public partial class HealthAndSafetyPage : BaseContentRotationPage
    {
        public HealthAndSafetyPage()
        {
            InitializeComponent();

            if (Device.Idiom == TargetIdiom.Phone)
                this.Content = new HealthAndSafetyPortraitView();
        }

        protected override void OnOrientationChanged(DisplayOrientation orientation)
        {
            // Any value other than Landscape, including Unknown, falls back to the portrait view.
            if (orientation == DisplayOrientation.Landscape)
            {
                this.Content = new HealthAndSafetyLandscapeView();
            }
            else
            {
                this.Content = new HealthAndSafetyPortraitView();
            }
        }
    }
}
