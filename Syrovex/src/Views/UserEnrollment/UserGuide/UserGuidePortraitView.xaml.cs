/*
 * Portrait guide view the fingerprint page installs on tablets and non-landscape orientations;
 * only loads XAML.
 */
using Prism.Services.Dialogs;
using Prism.Common;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.UserEnrollment.UserGuide
{
    public partial class UserGuidePortraitView : ContentView
    {
        public UserGuidePortraitView()
        {
            InitializeComponent();
        }
    }
}
