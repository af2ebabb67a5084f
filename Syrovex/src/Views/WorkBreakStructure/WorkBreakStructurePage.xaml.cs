/*
 * Work break structure page that switches between portrait and landscape content. Phones start in
 * portrait, and each change of orientation replaces the whole view with a new one.
 */
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Syrovex.Views.WorkBreakStructure
{
    public partial class WorkBreakStructurePage : BaseContentRotationPage
    {
        public WorkBreakStructurePage()
        {
            InitializeComponent();

            if (Device.Idiom == TargetIdiom.Phone)
                Content = new WorkBreakStructurePortraitView();
        }

        protected override void OnOrientationChanged(DisplayOrientation orientation)
        {
            if (orientation == DisplayOrientation.Landscape)
            {
                Content = new WorkBreakStructureLandscapeView();
            }
            else
            {
                Content = new WorkBreakStructurePortraitView();
            }
        }
    }
}
