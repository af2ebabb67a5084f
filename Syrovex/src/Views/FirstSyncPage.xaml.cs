/*
 * Code-behind for the first sync page; after loading its XAML, it hides both the navigation bar
 * and the back button.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views
{
    public partial class FirstSyncPage : ContentPage
    {
        public FirstSyncPage()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            NavigationPage.SetHasBackButton(this, false);
        }


    }
}
