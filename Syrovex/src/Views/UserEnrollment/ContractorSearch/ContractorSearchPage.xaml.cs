/*
 * Hosts contractor search and swaps the page content between portrait and landscape layouts as the
 * display orientation changes. On phones it starts in portrait. Each switch builds a fresh view
 * instance.
 */
using Syrovex.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.UserEnrollment.ContractorSearch
{
    public partial class ContractorSearchPage : BaseContentRotationPage
    {
        public ContractorSearchPage()
        {
            InitializeComponent();

            // On other idioms the content stays as the page's XAML defines it until an orientation
            // change replaces it.
            if (Device.Idiom == TargetIdiom.Phone)
                this.Content = new ContractorSearchPortraitView();
                
        }

        protected override void OnOrientationChanged(DisplayOrientation orientation) 
        {
           
                // Any value other than Landscape, Unknown included, falls through to the portrait
                // view.
                if (orientation == DisplayOrientation.Landscape)
                {
                    this.Content = new ContractorSearchLandscapeView();
                }
                else
                {
                   
                    this.Content = new ContractorSearchPortraitView();
                }
            
                     
        }
    }
}
