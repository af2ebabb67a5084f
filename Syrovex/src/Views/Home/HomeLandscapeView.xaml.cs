/*
 * Code-behind for a Xamarin.Forms content view whose layout comes from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.Home
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomeLandscapeView : ContentView
    {
        public HomeLandscapeView()
        {
            // Builds the XAML-declared elements, which must exist before any code touches them.
            InitializeComponent();
        }
    }
}
