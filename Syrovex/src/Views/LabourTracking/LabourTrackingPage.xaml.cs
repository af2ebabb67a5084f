/*
 * Page that switches its content between portrait and landscape views as the orientation changes,
 * creating a new view instance on each switch.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.LabourTracking
{
    public partial class LabourTrackingPage : BaseContentRotationPage
    {
        public LabourTrackingPage()
        {
            InitializeComponent();

            // Phones start in portrait, while other idioms keep the markup content until an
            // orientation change.
            if (Device.Idiom == TargetIdiom.Phone)
                Content = new LabourTrackingPortraitView();
        }

        protected override void OnOrientationChanged(DisplayOrientation orientation)
        {
            // Any value other than Landscape, including Unknown, falls through to portrait.
            if (orientation == DisplayOrientation.Landscape)
            {
                Content = new LabourTrackingLandscapeView();
            }
            else
            {
                Content = new LabourTrackingPortraitView();
            }
        }
    }
}
