/*
 * Code-behind for a XAML content view, compiled at build time, that adds no behavior beyond
 * loading its markup.
 */
using Syrovex.CustomCells;
using Syrovex.CustomViews;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.EditOperativeDetails.SelectOperativeToEdit
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectOperativeToEditCommonView : ContentView
    {
        #region -- Public constructor --

        public SelectOperativeToEditCommonView()
        {
            // Builds the elements declared in the paired XAML; named elements are unset before
            // this call.
            InitializeComponent();
        }

        #endregion
    }
}
