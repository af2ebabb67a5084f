/*
 * Landscape layout of the data protection statement, whose constructor only loads its compiled
 * XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.DataProtectionStatement
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DataProtectionStatementLandscapeView : ContentView
    {
        public DataProtectionStatementLandscapeView()
        {
            InitializeComponent();
        }
    }
}
