/*
 * Landscape layout for the on-site page: a XAML content view whose constructor only loads its
 * compiled markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Prism.Navigation;
using Syrovex.ViewModels;
using Syrovex.CustomViews;

namespace Syrovex.Views.OnSite
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OnSiteLandscapeView : ContentView
    {
        public OnSiteLandscapeView()
        {
            InitializeComponent();
        }
    }
}
