/*
 * Code-behind for a content view whose XAML is compiled at build time and loaded on construction.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.Evacuation.EvacuationAllUserList
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EvacuationAllUserListPortraitView : ContentView
    {
        public EvacuationAllUserListPortraitView()
        {
            // Builds the elements declared in the XAML; fields for named elements stay null until
            // this runs.
            InitializeComponent();
        }
    }
}
