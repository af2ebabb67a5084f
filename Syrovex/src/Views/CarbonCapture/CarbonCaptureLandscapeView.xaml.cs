/*
 * Landscape layout for the carbon capture screen; its constructor only loads the XAML-defined
 * content.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.CarbonCapture
{
    public partial class CarbonCaptureLandscapeView : ContentView
    {
        public CarbonCaptureLandscapeView()
        {
            InitializeComponent();
        }
    }
}
