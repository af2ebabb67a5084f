/*
 * Shows the photo-capture screen as either a portrait or a landscape view, replacing the page
 * content with a new view instance each time the base page reports an orientation change.
 */
using Xamarin.Forms;
using Xamarin.Essentials;

namespace Syrovex.Views.UserEnrollment.PhotoCapture
{
    public partial class PhotoCapturePage : BaseContentRotationPage
    {
        public PhotoCapturePage()
        {
            InitializeComponent();

            // On other idioms, the content from InitializeComponent stays until an orientation
            // change arrives.
            if (Device.Idiom == TargetIdiom.Phone)
                Content = new PhotoCapturePortraitView();
        }

        protected override void OnOrientationChanged(DisplayOrientation orientation)
        {
            // Any value other than Landscape falls through to the portrait view.
            if (orientation == DisplayOrientation.Landscape)
            {
                Content = new PhotoCaptureLandscapeView();
            }
            else
            {
                Content = new PhotoCapturePortraitView();
            }
        }
    }
}
