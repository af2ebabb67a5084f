/*
 * Shows device info content, replacing the page's content with a portrait or landscape view
 * whenever the base page reports an orientation change.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.DeviceInfo
{
    public partial class DeviceInfoPage : BaseContentRotationPage
    {
        public DeviceInfoPage()
        {
            InitializeComponent();
            // On non-phone idioms the XAML-defined content stays until the first orientation
            // change.
            if (Device.Idiom == TargetIdiom.Phone)
                Content = new DeviceInfoPortraitView();
        }

        protected override void OnOrientationChanged(DisplayOrientation orientation)
        {
            // Any orientation other than Landscape falls to the portrait view, and each call
            // builds a fresh view.
            if (orientation == DisplayOrientation.Landscape)
            {
                Content = new DeviceInfoLandscapeView();
            }
            else
            {
                Content = new DeviceInfoPortraitView();
            }
        }
    }
}
