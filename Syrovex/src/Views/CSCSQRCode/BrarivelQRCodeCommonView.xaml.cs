/*
 * Content view for the BRARIVEL QR code screen; its constructor only loads compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.CSCSQRCode
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BrarivelQRCodeCommonView : ContentView
    {
        public BrarivelQRCodeCommonView()
        {
            InitializeComponent();
        }
    }
}
