/*
 * Shared view for the face template step; the constructor only loads its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.UserEnrollment.FaceTemplate
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FaceTemplateCommonView : ContentView
    {
        public FaceTemplateCommonView()
        {
            InitializeComponent();
        }
    }
}
