/*
 * Code-behind whose constructor loads this view's XAML-defined content through
 * InitializeComponent.
 */
using Xamarin.Forms;

namespace Syrovex.Views.HealthSafety
{
    public partial class HealthAndSafetyCommonView : ContentView
    {
        public HealthAndSafetyCommonView()
        {
            InitializeComponent();
        }
    }
}
