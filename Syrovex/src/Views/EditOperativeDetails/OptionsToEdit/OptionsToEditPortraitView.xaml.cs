/*
 * Xamarin.Forms content view whose layout comes from its XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.EditOperativeDetails.OptionsToEdit {
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class OptionsToEditPortraitView : ContentView {
        public OptionsToEditPortraitView ()
        {
            // Builds the XAML-defined content; named elements stay null until this runs.
            InitializeComponent ();
        }
    }
}
