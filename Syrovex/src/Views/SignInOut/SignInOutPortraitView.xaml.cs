/*
 * Content view backed by XAML markup that is compiled at build time and loaded when constructed.
 */
namespace Syrovex.Views.SignInOut {
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SignInOutPortraitView : ContentView {
        public SignInOutPortraitView() {
            // Builds the XAML-declared child elements; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
