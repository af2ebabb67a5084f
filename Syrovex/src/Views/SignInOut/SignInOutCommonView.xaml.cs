/*
 * Shared view for signing in and out; its constructor only loads compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.SignInOut
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SignInOutCommonView : ContentView
    {
        public SignInOutCommonView()
        {
            InitializeComponent();
        }
    }
}
