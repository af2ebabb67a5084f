/*
 * Picks which scan view fills the page: phones start in portrait, and each orientation change
 * replaces the content with a newly built landscape or portrait view.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using Device = Xamarin.Forms.Device;

namespace Syrovex.Views.UserEnrollment.MifareScan
{
    public partial class MifareScanPage : BaseContentRotationPage
    {
        public MifareScanPage()
        {
            InitializeComponent();

            // Other idioms keep the XAML-defined content until the first orientation change.
            if (Device.Idiom == TargetIdiom.Phone)
                Content = new MifareScanPortraitView();
        }

        protected override void OnOrientationChanged(DisplayOrientation orientation)
        {
           
            // Any value other than Landscape, including Unknown, gets the portrait view.
            if (orientation == DisplayOrientation.Landscape)
            {

                Content = new MifareScanLandscapeView();
            }
            else
            {
              
               Content = new MifareScanPortraitView();
            }

        }
    }
}
