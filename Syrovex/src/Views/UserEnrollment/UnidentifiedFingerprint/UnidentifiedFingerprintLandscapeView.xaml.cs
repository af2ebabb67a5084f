/*
 * Code-behind for a Xamarin.Forms ContentView whose XAML layout is compiled at build time.
 */
namespace Syrovex.Views.UserEnrollment.UnidentifiedFingerprint
{
    [Xamarin.Forms.Xaml.XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class UnidentifiedFingerprintLandscapeView : Xamarin.Forms.ContentView
    {
        public UnidentifiedFingerprintLandscapeView()
        {
            // Builds the children defined in the XAML; named elements stay null until this call
            // runs.
            InitializeComponent();
        }
    }
}
