/*
 * Code-behind for the portrait failed sign-in/out report layout; its constructor only loads the
 * XAML-defined content.
 */
using LantaTra;
using Syrovex.ViewModels;
using Xamarin.Forms;

namespace Syrovex.Views.ReportFailedSignInOut
{
    public partial class ReportFailedSignInOutPortraitView : ContentView
    {
        public ReportFailedSignInOutPortraitView()
        {
            InitializeComponent();
        }
    }
}
