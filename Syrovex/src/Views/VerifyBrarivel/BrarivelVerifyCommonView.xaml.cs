/*
 * Code-behind for a Xamarin.Forms content view whose layout comes from XAML compiled at build
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Syrovex.Models;
using Syrovex.ViewModels;

namespace Syrovex.Views.VerifyBrarivel
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BrarivelVerifyCommonView : ContentView
    {

        public BrarivelVerifyCommonView()
        {
            // Builds the elements declared in the XAML; named elements are null until this runs.
            InitializeComponent();
        }

    }

}
