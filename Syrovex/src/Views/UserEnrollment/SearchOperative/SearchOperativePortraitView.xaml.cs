/*
 * Compiled-XAML content view whose constructor only loads its markup, with no state or logic of
 * its own.
 */
using Prism.Navigation;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Syrovex.Services;
using Prism;
using Syrovex.ViewModels;
using Xamarin.Essentials;

namespace Syrovex.Views.UserEnrollment.SearchOperative
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SearchOperativePortraitView : ContentView
    {
        public SearchOperativePortraitView()
        {
            // Builds the elements declared in the paired XAML; without this call the view stays
            // empty.
            InitializeComponent();
        }
    }
}
