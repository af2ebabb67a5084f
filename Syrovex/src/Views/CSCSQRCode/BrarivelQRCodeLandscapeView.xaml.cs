/*
 * Code-behind for the landscape QR code layout; its constructor only loads the compiled XAML.
 */
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.CSCSQRCode
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BrarivelQRCodeLandscapeView
    {
        public BrarivelQRCodeLandscapeView()
        {
            InitializeComponent();
        }
    }
}
