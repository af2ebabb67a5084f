/*
 * Fingerprint capture layout; its constructor only loads the XAML-defined content, with no
 * code-behind logic.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.UserEnrollment.FingerprintCapture
{
    public partial class FingerprintCaptureCommonView : ContentView
    {
        public FingerprintCaptureCommonView()
        {
            InitializeComponent();
        }
    }
}
