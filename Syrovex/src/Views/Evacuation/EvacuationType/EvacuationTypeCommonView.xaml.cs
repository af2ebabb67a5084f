/*
 * Shared view for choosing an evacuation type; the constructor only loads its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.Evacuation.EvacuationType
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EvacuationTypeCommonView : ContentView
    {
        public EvacuationTypeCommonView()
        {
            InitializeComponent();
        }
    }
}
