/*
 * Shared view listing the options to edit; the constructor only loads its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.EditOperativeDetails.OptionsToEdit
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OptionsToEditCommonView : ContentView
    {
        public OptionsToEditCommonView()
        {
            InitializeComponent();
        }
    }
}
