/*
 * Code-behind for a Xamarin.Forms content view whose layout is defined in XAML compiled at build
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.Evacuation.EvacuationAllUserList
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EvacuationAllUserListLandscapeView : ContentView
    {
        public EvacuationAllUserListLandscapeView()
        {
            // Builds the XAML-defined controls; named elements stay null until this call has run.
            InitializeComponent();
        }
    }
}
