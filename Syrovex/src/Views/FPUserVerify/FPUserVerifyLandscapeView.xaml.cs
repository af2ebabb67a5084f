/*
 * Code-behind for a Xamarin.Forms ContentView with no logic beyond building its controls from the
 * paired XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.FPUserVerify
{

    public partial class FPUserVerifyLandscapeView : ContentView
    {
        public FPUserVerifyLandscapeView()
        {
            InitializeComponent();
        }
    }
}
