/*
 * Code-behind for a XAML content view whose markup is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.Home
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomePortraitView : ContentView
    {
        public HomePortraitView()
        {
            // Builds the controls declared in the paired XAML markup.
            InitializeComponent();
        }
    }
}
