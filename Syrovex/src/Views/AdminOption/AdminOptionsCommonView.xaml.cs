/*
 * Admin options content view; its constructor only builds the compiled XAML layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.AdminOption
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AdminOptionsCommonView : ContentView
    {
        public AdminOptionsCommonView()
        {
            InitializeComponent();
        }
    }
}
