/*
 * Shared camera view for sign-in and sign-out; its constructor only loads compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.InOutFinish
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SignInOutCameraCommonView : ContentView
    {
        public SignInOutCameraCommonView()
        {
            InitializeComponent();
        }
    }
}
