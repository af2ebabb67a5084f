/*
 * Code-behind for a Xamarin.Forms view whose layout is declared in XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.DataProtectionStatement
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DataProtectionStatementPortraitView : ContentView
    {
        public DataProtectionStatementPortraitView()
        {
            // Builds the XAML layout; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
