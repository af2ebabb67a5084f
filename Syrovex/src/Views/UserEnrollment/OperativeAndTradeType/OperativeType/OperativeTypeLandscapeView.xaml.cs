/*
 * Code-behind for a content view whose layout is defined in compiled XAML and loaded on
 * construction.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.UserEnrollment.OperativeAndTradeType.OperativeType
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OperativeTypeLandscapeView : ContentView
    {
        public OperativeTypeLandscapeView()
        {
            // Builds the XAML-defined children; named elements stay null until this call runs.
            InitializeComponent();
        }
    }
}
