/*
 * Code-behind for a Xamarin.Forms content view whose layout comes from XAML compiled at build
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.UserEnrollment.OperativeBRARIVELCard
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OperativeBRARIVELCardPortraitView : ContentView
    {
        public OperativeBRARIVELCardPortraitView()
        {
            // Builds the XAML-declared layout before the view is used.
            InitializeComponent();
        }
    }
}
