/*
 * Shared view for an operative's BRARIVEL cards; its constructor does nothing but load its
 * compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.UserEnrollment.OperativeBRARIVELCard
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OperativeBRARIVELCardCommonView : ContentView
    {
        public OperativeBRARIVELCardCommonView()
        {
            InitializeComponent();
        }
    }
}
