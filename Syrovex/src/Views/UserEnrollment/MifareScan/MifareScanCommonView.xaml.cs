/*
 * Defines a Xamarin.Forms content view whose layout comes from XAML compiled at build time, with
 * no logic of its own.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.UserEnrollment.MifareScan
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MifareScanCommonView : ContentView
    {
        public MifareScanCommonView()
        {
            // Loads the XAML-declared controls; named elements stay null until this call.
            InitializeComponent();
        }
    }
}
