/*
 * Manual user search page that switches between portrait and landscape content. Phones start in
 * portrait. Because each change of orientation creates a new view, anything held in the old view
 * is lost.
 */
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Syrovex.Views.ManualUserSearch
{
    public partial class ManualUserSearchPage : BaseContentRotationPage
    {
        public ManualUserSearchPage()
        {
            InitializeComponent();

            if (Device.Idiom == TargetIdiom.Phone)
                Content = new ManualUserSearchPortraitView();
        }

        protected override void OnOrientationChanged(DisplayOrientation orientation)
        {
            if (orientation == DisplayOrientation.Landscape)
            {
                Content = new ManualUserSearchLandscapeView();
            }
            else
            {
                Content = new ManualUserSearchPortraitView();
            }
        }
    }
}
