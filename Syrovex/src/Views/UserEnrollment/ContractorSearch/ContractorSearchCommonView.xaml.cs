/*
 * Shared view for searching contractors; the constructor only loads its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.UserEnrollment.ContractorSearch
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContractorSearchCommonView : ContentView
    {
        public ContractorSearchCommonView()
        {
            InitializeComponent();
        }
    }
}
