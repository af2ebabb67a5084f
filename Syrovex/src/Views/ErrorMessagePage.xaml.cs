/*
 * Code-behind for the error message page; it loads its XAML and hides the navigation back button.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views
{
    public partial class ErrorMessagePage : ContentPage
    {
        public ErrorMessagePage()
        {
            InitializeComponent();
            NavigationPage.SetHasBackButton(this, false);
        }
    }
}
