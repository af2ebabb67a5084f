/*
 * Code-behind for the project change page; it loads its XAML and hides the navigation back button.
 */
using Syrovex.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views
{
    public partial class ChangeProjectPage : ContentPage
    {
        public ChangeProjectPage()
        {
            InitializeComponent();
            NavigationPage.SetHasBackButton(this, false);
        }
    }
}
