/*
 * Code-behind for a XAML-compiled content view that supplies the landscape layout; construction
 * only loads its XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.BrarivelDualAuth
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BrarivelDualAuthLandscapeView : ContentView
    {
        public BrarivelDualAuthLandscapeView()
        {
            InitializeComponent();
        }
    }
}
