/*
 * Page for the list of all users during evacuation. Its content switches between portrait and
 * landscape views, and each change of orientation builds a new view, so state held in the previous
 * view is lost. Phones start in portrait. Other devices keep the XAML content until the
 * orientation first changes.
 */
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Syrovex.Views.Evacuation.EvacuationAllUserList
{
    public partial class EvacuationAllUserListPage : BaseContentRotationPage
    {
        public EvacuationAllUserListPage()
        {
            InitializeComponent();

            if (Device.Idiom == TargetIdiom.Phone)
                Content = new EvacuationAllUserListPortraitView();
        }

        protected override void OnOrientationChanged(DisplayOrientation orientation)
        {
            if (orientation == DisplayOrientation.Landscape)
            {
                Content = new EvacuationAllUserListLandscapeView();
            }
            else
            {
                Content = new EvacuationAllUserListPortraitView();
            }
        }
    }
}
