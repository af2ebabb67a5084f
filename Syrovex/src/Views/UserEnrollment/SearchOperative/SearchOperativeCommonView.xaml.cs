/*
 * Shared view for searching operatives; the constructor only loads its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.UserEnrollment.SearchOperative
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SearchOperativeCommonView : ContentView
    {
        public SearchOperativeCommonView()
        {
            InitializeComponent();
        }
    }
}
