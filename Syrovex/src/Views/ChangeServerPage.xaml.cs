/*
 * Code-behind for the server change page; it loads its XAML and hides the navigation back button.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Syrovex.ViewModels;

namespace Syrovex.Views
{
    public partial class ChangeServerPage : ContentPage
    {
        public ChangeServerPage()
        {
            InitializeComponent();
            NavigationPage.SetHasBackButton(this, false);
        }
    }
}
