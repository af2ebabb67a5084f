/*
 * Picks the face-template view for the page: phones start in portrait, and each orientation change
 * replaces the content with a newly created landscape or portrait view.
 */
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Syrovex.Views.UserEnrollment.FaceTemplate
{
    public partial class FaceTemplatePage : BaseContentRotationPage
    {
        public FaceTemplatePage()
        {
            InitializeComponent();
            // Other idioms keep the content built by InitializeComponent until an orientation
            // change.
            if (Device.Idiom == TargetIdiom.Phone)
                this.Content = new FaceTemplatePortraitView();
        }

        protected override void OnOrientationChanged(DisplayOrientation orientation)
        {
            if (orientation == DisplayOrientation.Landscape)
            {
                this.Content = new FaceTemplateLandscapeView();
            }
            else
            {
                // Any orientation that is not Landscape gets the portrait view.
                this.Content = new FaceTemplatePortraitView();
            }
        }
    }
}
