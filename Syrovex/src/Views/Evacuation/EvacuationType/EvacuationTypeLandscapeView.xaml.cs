/*
 * Landscape content view for the evacuation type page, with its XAML compiled at build time rather
 * than parsed at runtime.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.Evacuation.EvacuationType
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EvacuationTypeLandscapeView : ContentView
    {
        public EvacuationTypeLandscapeView()
        {
            InitializeComponent();
        }
    }
}
