/*
 * Code-behind for the tabbed main page; the XamlCompilation attribute compiles its markup at build
 * time, and the constructor only loads it.
 */
using Syrovex.Behaviours;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.Xaml;
using AndroidSpecific = Xamarin.Forms.PlatformConfiguration.AndroidSpecific;

namespace Syrovex.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainPage : TabbedPage
    {
        public MainPage()
        {
            InitializeComponent();
        }

    }
}
