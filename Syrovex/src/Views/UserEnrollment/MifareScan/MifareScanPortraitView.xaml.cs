/*
 * Portrait Xamarin.Forms content view whose layout is declared entirely in its XAML.
 */
namespace Syrovex.Views.UserEnrollment.MifareScan
{
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MifareScanPortraitView : ContentView
    {
        public MifareScanPortraitView()
        {
            // Loads the XAML-declared elements; without this call the view stays empty.
            this.InitializeComponent();
        }
    }
}
