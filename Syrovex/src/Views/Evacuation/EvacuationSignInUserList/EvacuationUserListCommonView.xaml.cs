/*
 * Shared view for the evacuation sign-in user list; its constructor only loads its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.Evacuation.EvacuationSignInUserList
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EvacuationUserListCommonView : ContentView
    {
        public EvacuationUserListCommonView()
        {
            InitializeComponent();
        }
    }
}
