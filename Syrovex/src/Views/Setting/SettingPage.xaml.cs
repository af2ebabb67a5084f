/*
 * Settings page code-behind whose constructor only loads the page layout from XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.Setting
{
    public partial class SettingsPage : ContentPage
    {
        public SettingsPage()
        {   
            InitializeComponent();
        }
    }
}
