/*
 * Code-behind for a Xamarin.Forms view whose layout comes entirely from its build-time compiled
 * XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.UserEnrollment.OperativeAndTradeType.TradeType
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TradeTypePortraitView : ContentView
    {
        public TradeTypePortraitView()
        {
            // Builds the XAML-declared elements; named controls stay null until this runs.
            InitializeComponent();
        }
    }
}
