/*
 * Code-behind for a Xamarin.Forms content view whose layout comes from XAML compiled at build
 * time.
 */
using Syrovex.CustomViews;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.UserEnrollment.MifareScan
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MifareScanLandscapeView : ContentView
    {
        public MifareScanLandscapeView()
        {
            // Loads the XAML-declared children; without this call the view stays empty.
            InitializeComponent();
        }
    }
}
