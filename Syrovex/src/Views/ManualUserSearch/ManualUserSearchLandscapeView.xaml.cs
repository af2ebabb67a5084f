/*
 * Code-behind for a Xamarin.Forms view whose layout comes from XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.ManualUserSearch
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ManualUserSearchLandscapeView : ContentView
    {
        public ManualUserSearchLandscapeView ()
        {
            // Builds the XAML-declared layout; named elements stay null until this runs.
            InitializeComponent ();
        }
    }
}
