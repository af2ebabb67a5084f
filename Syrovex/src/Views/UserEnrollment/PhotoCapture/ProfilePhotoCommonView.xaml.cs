/*
 * Shared profile photo view; its constructor only loads its compiled XAML layout markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.UserEnrollment.PhotoCapture
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProfilePhotoCommonView : ContentView
    {
        public ProfilePhotoCommonView()
        {
            InitializeComponent();
        }
    }
}
