/*
 * Portrait layout for the carbon capture screen, shown on phones and whenever the page's
 * orientation is not landscape.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.CarbonCapture
{
    public partial class CarbonCapturePortraitView : ContentView
    {
        public CarbonCapturePortraitView()
        {
            InitializeComponent();
        }
    }
}
