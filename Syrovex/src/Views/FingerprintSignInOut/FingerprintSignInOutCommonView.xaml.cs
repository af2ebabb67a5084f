/*
 * Content view shared by the sign-in/out screens; its constructor only loads the layout declared
 * in its XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.FingerprintSignInOut
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FingerprintSignInOutCommonView : ContentView
    {
        public FingerprintSignInOutCommonView()
        {
            InitializeComponent();
        }
    }
}
