/*
 * Portrait view of sign-in details; its constructor only builds the compiled XAML layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.SignedDetail
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SigninDetailPortraitView : ContentView
    {
        public SigninDetailPortraitView()
        {
            InitializeComponent();
        }
    }
}
