/*
 * Shared view for signing in and out with face recognition; the constructor only loads its
 * compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.FaceRecognitionSignInOut
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FaceRecognitionSignInOutCommonView : ContentView
    {
        public FaceRecognitionSignInOutCommonView()
        {
            InitializeComponent();
        }
    }
}
