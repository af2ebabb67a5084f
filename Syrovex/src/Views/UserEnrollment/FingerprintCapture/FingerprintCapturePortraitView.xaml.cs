/*
 * Portrait layout for fingerprint capture; its constructor only loads the XAML-defined content,
 * nothing else.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.UserEnrollment.FingerprintCapture
{
    public partial class FingerprintCapturePortraitView : ContentView
    {
        public FingerprintCapturePortraitView()
        {
            InitializeComponent();
        }
    }
}
