/*
 * Code-behind for NavBarView; its constructor only loads the XAML layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views
{
    public partial class NavBarView : Xamarin.Forms.ContentView
    {
        public NavBarView()
        {
            InitializeComponent();
        }
    }
}
