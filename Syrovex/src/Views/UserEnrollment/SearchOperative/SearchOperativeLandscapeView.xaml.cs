/*
 * A Xamarin.Forms content view whose layout is defined in XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.UserEnrollment.SearchOperative
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SearchOperativeLandscapeView : ContentView
    {
        public SearchOperativeLandscapeView()
        {
            // Builds the elements declared in the XAML; they cannot be used before this runs.
            InitializeComponent();
        }
    }
}
