using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.VerifyBrarivel
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BrarivelVerifyPortraitView : ContentView
    {
        /// <summary>
        /// Sets no BindingContext, so the gradient colours, RescanCommand and IsBRARIVELScanSuccessful
        /// bind against the context inherited from the host page.
        /// </summary>
        public BrarivelVerifyPortraitView()
        {
            InitializeComponent();
        }
    }
}
