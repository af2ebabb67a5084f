/*
 * Code-behind for a Xamarin.Forms content view whose controls come from XAML compiled at build
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.OnSite
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OnSitePortraitView : ContentView
    {
        public OnSitePortraitView ()
        {
            InitializeComponent ();
        }
    }
}
