/*
 * Landscape layout for fingerprint capture; its constructor only loads the XAML-defined content.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.UserEnrollment.FingerprintCapture
{
    public partial class FingerprintCaptureLandscapeView : ContentView
    {
        public FingerprintCaptureLandscapeView()
        {
            InitializeComponent();
        }
    }
}
