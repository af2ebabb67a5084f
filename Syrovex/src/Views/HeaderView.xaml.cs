/*
 * Code-behind for HeaderView; its constructor only loads the XAML layout.
 */
using Syrovex.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views
{
    public partial class HeaderView : ContentView
    {
        public HeaderView()
        {

            InitializeComponent();
        }

    }
}
