/*
 * Picks this page's content by device and orientation: phones start on the portrait view, and each
 * orientation change swaps in a newly built landscape or portrait view.
 */
using Syrovex.CustomViews;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.Evacuation.EvacuationSignInUserList
{
    public partial class EvacuationUserListPage : BaseContentRotationPage
    {
        public EvacuationUserListPage()
        {
            InitializeComponent ();
            
            // Other device types keep the content InitializeComponent built until the first
            // orientation change.
            if (Device.Idiom == TargetIdiom.Phone)
                Content = new EvacuationUserListPortraitView();
        }

        protected override void OnOrientationChanged(DisplayOrientation orientation)
        {
            // Any value other than Landscape, including an unknown orientation, falls through to
            // the portrait view.
            if (orientation == DisplayOrientation.Landscape)
            {
                Content = new EvacuationUserListLandscapeView();
            }
            else
            {
                Content = new EvacuationUserListPortraitView();
            }
        }
    }
}
