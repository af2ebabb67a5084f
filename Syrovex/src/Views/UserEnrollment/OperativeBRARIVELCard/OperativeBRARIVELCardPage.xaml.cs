/*
 * Picks a portrait or landscape view as the page content, setting portrait on phones at
 * construction and replacing it on each orientation change.
 */
using Xamarin.Forms;
using Xamarin.Essentials;

namespace Syrovex.Views.UserEnrollment.OperativeBRARIVELCard
{
    public partial class OperativeBRARIVELCardPage : BaseContentRotationPage
    {
        public OperativeBRARIVELCardPage()
        {
            InitializeComponent();
            // Other idioms keep the XAML-defined content until an orientation change.
            if (Device.Idiom == TargetIdiom.Phone)
            {
                Content = new OperativeBRARIVELCardPortraitView();
            }
        }

        protected override void OnOrientationChanged(DisplayOrientation orientation)
        {
            // Unknown orientation also falls to the portrait view.
            if (orientation == DisplayOrientation.Landscape)
            {
                Content = new OperativeBRARIVELCardLandscapeView();
            }
            else
            {
                Content = new OperativeBRARIVELCardPortraitView();
            }
        }
    }
}
