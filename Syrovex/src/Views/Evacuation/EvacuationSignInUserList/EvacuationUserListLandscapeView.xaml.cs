/*
 * Code-behind for the landscape user list view; it only builds its compiled XAML content and holds
 * no logic.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.Evacuation.EvacuationSignInUserList
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class EvacuationUserListLandscapeView : ContentView
    {
		public EvacuationUserListLandscapeView()
        {
            InitializeComponent();
        }
    }
}
