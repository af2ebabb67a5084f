/*
 * Shared on-site view; its constructor only loads the compiled XAML layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.OnSite
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OnSiteCommonView : ContentView
    {
        public OnSiteCommonView()
        {
            InitializeComponent();
        }
    }
}
