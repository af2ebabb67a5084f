/*
 * Shared view for the data protection statement; the constructor does nothing but load its
 * compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.DataProtectionStatement
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DataProtectionStatementCommonView : ContentView
    {
        public DataProtectionStatementCommonView()
        {
            InitializeComponent();
        }
    }
}
