using Rg.Plugins.Popup.Pages;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.Popups
{
    /// <summary>
    /// Lists the operative's expired and soon-to-expire qualifications over the page that opened
    /// it.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class QualificationPopupView : PopupPage
    {
        public QualificationPopupView()
        {
            InitializeComponent();
        }
    }
}
