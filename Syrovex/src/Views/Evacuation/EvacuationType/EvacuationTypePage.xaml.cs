/*
 * Picks the evacuation type page's content by device and orientation: phones start on the portrait
 * view, and each orientation callback builds a fresh landscape or portrait view.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.Evacuation.EvacuationType
{
    public partial class EvacuationTypePage : BaseContentRotationPage
    {
        public EvacuationTypePage()
        {
            InitializeComponent();

            // Only phones swap to portrait here; other idioms keep the XAML content.
            if (Device.Idiom == TargetIdiom.Phone)
                Content = new EvacuationTypePortraitView();
        }

        protected override void OnOrientationChanged(DisplayOrientation orientation)
        {
            if (orientation == DisplayOrientation.Landscape)
            {
                Content = new EvacuationTypeLandscapeView();
            }
            else
            {
                // Unknown and portrait orientations both land here, so anything but landscape gets
                // the portrait view.
                Content = new EvacuationTypePortraitView();
            }
        }
    }
}
