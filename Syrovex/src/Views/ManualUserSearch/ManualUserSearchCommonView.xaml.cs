/*
 * Shared view for searching users by hand; the constructor only loads its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.ManualUserSearch
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ManualUserSearchCommonView : ContentView
    {
        public ManualUserSearchCommonView()
        {
            InitializeComponent();
        }
    }
}
