/*
 * Landscape guide view that the fingerprint guide page installs on landscape; it only loads XAML.
 */
using Prism.Services.Dialogs;
using Prism.Common;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace Syrovex.Views.UserEnrollment.UserGuide
{
    public partial class UserGuideLandscapeView : ContentView
    {
        public UserGuideLandscapeView()
        {
            InitializeComponent();
        }
    }
}
