/*
 * Code-behind for a Xamarin.Forms content view whose layout comes from XAML compiled at build
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.FaceRecognitionSignInOut {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FaceRecognitionSignInOutLandscapeView : ContentView {
        public FaceRecognitionSignInOutLandscapeView() {
            // Builds the XAML-declared elements; named ones are unset before this runs.
            InitializeComponent();
        }
    }
}
