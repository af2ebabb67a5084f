/*
 * Compiled-XAML landscape layout that OptionsToEditPage installs as its content when orientation
 * becomes landscape.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.EditOperativeDetails.OptionsToEdit
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OptionsToEditLandscapeView : ContentView
    {
        public OptionsToEditLandscapeView()
        {
            InitializeComponent();
        }
    }
}
