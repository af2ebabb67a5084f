/*
 * Swaps the page's content between portrait and landscape QR code views, and builds a new view on
 * each orientation change.
 */
using Syrovex.Models;
using Syrovex.Services;
using Syrovex.ViewModels;
using Prism.Commands;
using Prism.Navigation;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace Syrovex.Views.CSCSQRCode
{
    public partial class BrarivelQRCodePage : BaseContentRotationPage
    {
        public BrarivelQRCodePage()
        {
            InitializeComponent();

            // Only phones replace the XAML-loaded content at startup; other idioms keep it until
            // an orientation change.
            if(Device.Idiom==TargetIdiom.Phone)
            {
                Content = new BrarivelQRCodePortraitView();
            }
        }

        protected override void OnOrientationChanged(DisplayOrientation orientation)
        {
            // Any orientation other than Landscape, including an unknown one, falls back to the
            // portrait view.
            if(orientation == DisplayOrientation.Landscape)
            {
                Content = new BrarivelQRCodeLandscapeView();
            }
            else
            {
                Content = new BrarivelQRCodePortraitView();
            }
        }
    }
}
