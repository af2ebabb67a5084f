/*
 * Code-behind for a Xamarin.Forms view whose layout is built from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.FaceRecognitionSignInOut
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FaceRecognitionSignInOutPortraitView : ContentView
    {
        public FaceRecognitionSignInOutPortraitView()
        {
            // Named XAML elements stay null until this runs.
            InitializeComponent();
        }
    }
}
