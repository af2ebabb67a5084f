/*
 * Portrait view for the sign-in/out page; its constructor only loads the layout declared in its
 * XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.FingerprintSignInOut
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FingerprintSignInOutPortraitView : ContentView
    {
        public FingerprintSignInOutPortraitView()
        {
            InitializeComponent();
        }
    }
}
