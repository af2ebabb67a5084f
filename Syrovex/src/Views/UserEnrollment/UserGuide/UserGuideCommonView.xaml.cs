/*
 * Code-behind for a user guide content view; its constructor only loads the XAML layout.
 */
using Prism.Services.Dialogs;
using Prism.Common;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.UserEnrollment.UserGuide
{
    public partial class UserGuideCommonView : ContentView
    {
        public UserGuideCommonView()
        {
            InitializeComponent();
        }
    }
}
