/*
 * Code-behind for a Xamarin.Forms content view whose layout comes entirely from its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.UserEnrollment.UnidentifiedFingerprint {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UnidentifiedFingerprintCommonView : ContentView {
        public UnidentifiedFingerprintCommonView () {
            // Builds the XAML-defined content; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
