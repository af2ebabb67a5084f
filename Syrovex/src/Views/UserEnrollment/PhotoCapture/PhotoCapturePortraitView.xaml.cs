/*
 * A Xamarin.Forms content view whose layout is defined in XAML that is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.UserEnrollment.PhotoCapture
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PhotoCapturePortraitView : ContentView
    {
        public PhotoCapturePortraitView()
        {
            // Builds the XAML-declared elements, so named elements are usable only after this
            // call.
            InitializeComponent();
        }
    }
}
