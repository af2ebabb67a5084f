/*
 * Shared view for choosing the operative and trade type; its constructor only loads the compiled
 * XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.UserEnrollment.OperativeAndTradeType
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OperativeAndTradeTypeCommonView : ContentView
    {
        public OperativeAndTradeTypeCommonView()
        {
            InitializeComponent();
        }
    }
}
