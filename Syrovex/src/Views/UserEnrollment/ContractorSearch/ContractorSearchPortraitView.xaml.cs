/*
 * Code-behind for a Xamarin.Forms content view whose layout is defined in XAML compiled at build
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.UserEnrollment.ContractorSearch
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContractorSearchPortraitView : ContentView
    {
        public ContractorSearchPortraitView()
        {
            // Builds the XAML-declared elements, so it must run before any named element is
            // accessed.
            InitializeComponent();
        }
    }
}
