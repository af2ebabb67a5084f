/*
 * Code-behind for a Xamarin.Forms content view whose layout comes from its build-time compiled
 * XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Syrovex.CustomViews;

namespace Syrovex.Views.BrarivelDualAuth
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BrarivelDualAuthPortraitView : ContentView
    {
        public BrarivelDualAuthPortraitView()
        {
            // Builds the XAML-declared children; without this call the view stays empty.
            InitializeComponent();
        }
    }
}
