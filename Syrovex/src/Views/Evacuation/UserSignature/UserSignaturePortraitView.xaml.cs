/*
 * Portrait signature view whose layout comes entirely from its XAML markup.
 */
using Xamarin.Forms;

namespace Syrovex.Views.Evacuation.UserSignature {
    public partial class UserSignaturePortraitView : ContentView {
        public UserSignaturePortraitView() {
            InitializeComponent();
        }
    }
}
