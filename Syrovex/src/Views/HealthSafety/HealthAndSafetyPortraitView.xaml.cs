/*
 * Code-behind for a ContentView whose XAML is compiled at build time, so markup errors surface
 * during the build and loading skips runtime XAML parsing.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.HealthSafety
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HealthAndSafetyPortraitView : ContentView
    {
        public HealthAndSafetyPortraitView()
        {
            InitializeComponent();
        }
    }
}
