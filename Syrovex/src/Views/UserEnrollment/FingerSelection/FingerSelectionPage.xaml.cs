/*
 * Hosts finger selection, replacing its whole Content with a portrait or landscape view on
 * orientation changes.
 */
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Syrovex.Views.UserEnrollment.FingerSelection
{
    public partial class FingerSelectionPage : BaseContentRotationPage
    {
        public FingerSelectionPage()
        {
            InitializeComponent();

            // Phones start in portrait; other idioms keep the XAML content until an orientation
            // change arrives.
            if (Device.Idiom == TargetIdiom.Phone)
            {
                Content = new FingerSelectionPortraitView();
            }
        }

        protected override void OnOrientationChanged(DisplayOrientation orientation)
        {
            // Anything other than Landscape, such as Portrait or Unknown, gets the portrait view,
            // built fresh each call.
            if (orientation == DisplayOrientation.Landscape)
            {
                Content = new FingerSelectionLandscapeView();
            }
            else
            {
                Content = new FingerSelectionPortraitView();
            }
        }
    }
}
