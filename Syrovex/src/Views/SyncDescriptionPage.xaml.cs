/*
 * Code-behind for the sync description page; it loads its XAML and hides the navigation back
 * button.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views
{
    public partial class SyncDescriptionPage : ContentPage
    {
        public SyncDescriptionPage()
        {
            InitializeComponent();
            NavigationPage.SetHasBackButton(this, false);
        }
    }
}
