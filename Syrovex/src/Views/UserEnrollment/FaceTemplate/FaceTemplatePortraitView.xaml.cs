/*
 * Code-behind for a Xamarin.Forms view whose XAML layout is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.UserEnrollment.FaceTemplate
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FaceTemplatePortraitView : ContentView
    {
        public FaceTemplatePortraitView()
        {
            // Builds the XAML-declared controls, so it must run before any of them are used.
            InitializeComponent();
        }
    }
}
