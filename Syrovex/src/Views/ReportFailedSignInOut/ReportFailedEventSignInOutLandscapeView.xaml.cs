/*
 * Code-behind for the landscape failed sign-in/out report layout, which only loads its XAML
 * content.
 */
using Xamarin.Forms;

namespace Syrovex.Views.ReportFailedSignInOut
{
    public partial class ReportFailedSignInOutLandscapeView : ContentView
    {
        public ReportFailedSignInOutLandscapeView()
        {
            InitializeComponent();
        }
    }
}
