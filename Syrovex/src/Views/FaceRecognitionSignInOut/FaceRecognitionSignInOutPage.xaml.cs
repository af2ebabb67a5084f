/*
 * Picks which sign-in/out view fills the page: phones start in portrait, and each orientation
 * change replaces the content with a new landscape or portrait view.
 */
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Syrovex.Views.FaceRecognitionSignInOut
{
    public partial class FaceRecognitionSignInOutPage : BaseContentRotationPage
    {
        public FaceRecognitionSignInOutPage()
        {
            InitializeComponent();

            // Other idioms keep the content loaded from XAML until an orientation change arrives.
            if (Device.Idiom == TargetIdiom.Phone)
            {
                Content = new FaceRecognitionSignInOutPortraitView();
            }
        }

        protected override void OnOrientationChanged(DisplayOrientation orientation)
        {
            // Every orientation other than Landscape gets the portrait view.
            if (orientation == DisplayOrientation.Landscape)
            {
                Content = new FaceRecognitionSignInOutLandscapeView();
            }
            else
            {
                Content = new FaceRecognitionSignInOutPortraitView();
            }
        }
    }
}
