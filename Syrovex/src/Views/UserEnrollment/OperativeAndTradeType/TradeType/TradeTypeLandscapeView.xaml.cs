/*
 * Code-behind for a Xamarin.Forms content view whose XAML layout is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.UserEnrollment.OperativeAndTradeType.TradeType
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TradeTypeLandscapeView : ContentView
    {
        public TradeTypeLandscapeView()
        {
            // Builds the XAML-declared children; without this call the view renders empty.
            InitializeComponent();
        }
    }
}
