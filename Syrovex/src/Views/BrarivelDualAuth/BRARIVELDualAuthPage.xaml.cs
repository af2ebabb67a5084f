/*
 * Swaps the page content between landscape and portrait views, building a new view on every
 * orientation change. On phones the constructor replaces the XAML-loaded content with the portrait
 * view.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.BrarivelDualAuth
{
    public partial class BrarivelDualAuthPage : BaseContentRotationPage
    {
        public BrarivelDualAuthPage()
        {
            InitializeComponent();

            if (Device.Idiom == TargetIdiom.Phone)
                this.Content = new BrarivelDualAuthPortraitView();

        }

        protected override void OnOrientationChanged(DisplayOrientation orientation)
        {
            // Anything other than Landscape selects the portrait view.
            if (orientation == DisplayOrientation.Landscape)
            {
                this.Content = new BrarivelDualAuthLandscapeView();
            }
            else
            {
                this.Content = new BrarivelDualAuthPortraitView();
            }
        }
    }
}
