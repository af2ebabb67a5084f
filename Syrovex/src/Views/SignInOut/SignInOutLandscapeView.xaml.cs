/*
 * Code-behind for a landscape layout view that only loads its XAML content, with the XAML compiled
 * ahead of time.
 */
using Syrovex.CustomViews;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.SignInOut
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SignInOutLandscapeView : ContentView
    {
        public SignInOutLandscapeView()
        {
            InitializeComponent();
        }
    }
}
