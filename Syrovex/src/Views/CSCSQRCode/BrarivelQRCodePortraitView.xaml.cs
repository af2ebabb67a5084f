/*
 * A Xamarin.Forms content view whose layout is defined in XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.CSCSQRCode
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BrarivelQRCodePortraitView : ContentView
    {
        public BrarivelQRCodePortraitView()
        {
            // Builds the XAML-defined content; named child elements are unset before this call.
            InitializeComponent();
        }
    }
}
