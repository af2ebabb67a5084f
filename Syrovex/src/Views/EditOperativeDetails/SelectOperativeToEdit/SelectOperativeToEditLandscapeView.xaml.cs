/*
 * A content view whose constructor only loads its compiled XAML layout; the select page creates it
 * as its landscape content.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.EditOperativeDetails.SelectOperativeToEdit
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectOperativeToEditLandscapeView : ContentView
    {
        public SelectOperativeToEditLandscapeView()
        {
            InitializeComponent();
        }
    }
}
