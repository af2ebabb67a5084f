/*
 * Shows device registration by swapping the page Content between portrait and landscape views;
 * each call to OnOrientationChanged builds a new view instance.
 */
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Syrovex.Views.RegisterDevice
{
    public partial class DeviceRegistrationPage : BaseContentRotationPage
    {
        public DeviceRegistrationPage()
        {
            InitializeComponent();
            // On tablets and other idioms, the XAML-declared Content stays until an orientation
            // change replaces it.
            if (Device.Idiom == TargetIdiom.Phone)
            {
                Content = new DeviceRegistrationPortraitView();
            }
        }

        protected override void OnOrientationChanged(DisplayOrientation orientation)
        {
            // Any value other than Landscape, including Unknown, falls back to the portrait view.
            if (orientation == DisplayOrientation.Landscape)
            {
                this.Content = new DeviceRegistrationLandscapeView();
            }
            else
            {
                this.Content = new DeviceRegistrationPortraitView();
            }
        }
    }
}
