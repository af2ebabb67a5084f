/*
 * Landscape view of the sync screen; its constructor only builds its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.Sync
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SyncLandscapeView : ContentView
    {
        public SyncLandscapeView()
        {
            InitializeComponent();
        }
    }
}
