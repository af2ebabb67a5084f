/*
 * Code-behind for a reusable Xamarin.Forms view whose layout comes from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.BrarivelDualAuth
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BrarivelDualAuthCommonView : ContentView
    {
        public BrarivelDualAuthCommonView()
        {
            // Loads the XAML layout; named child elements stay null until this call runs.
            InitializeComponent();
        }
    }
}
