/*
 * Code-behind for a Xamarin.Forms content view whose XAML layout is compiled at build time.
 */
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.UserEnrollment.UnidentifiedFingerprint
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UnidentifiedFingerprintPortraitView : Xamarin.Forms.ContentView
    {
        public UnidentifiedFingerprintPortraitView() {
            // Builds the XAML-declared child elements; without this call the view stays empty.
            InitializeComponent();
        }
    }
}
