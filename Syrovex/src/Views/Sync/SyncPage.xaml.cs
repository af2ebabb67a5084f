/*
 * Hosts the sync screen and swaps its Content between newly built portrait and landscape views as
 * the orientation changes.
 */
using Prism.Navigation;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.Sync
{
    public partial class SyncPage : BaseContentRotationPage
    {
        public SyncPage()
        {
            InitializeComponent();

            // Other idioms keep the Content loaded from XAML.
            if (Device.Idiom == TargetIdiom.Phone)
                Content = new SyncPortraitView();
        }

        protected override void OnOrientationChanged(DisplayOrientation orientation)
        {
            // Anything but Landscape, including Unknown, gets the portrait view.
            if (orientation == DisplayOrientation.Landscape)
            {
                Content = new SyncLandscapeView();
            }
            else
            {
                Content = new SyncPortraitView();
            }
        }
    }
}
