/*
 * Chooses layout by device and orientation: phones start portrait, and each orientation change
 * installs a new landscape or portrait view.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace Syrovex.Views.EditOperativeDetails.OptionsToEdit
{
    public partial class OptionsToEditPage : BaseContentRotationPage
    {
        public OptionsToEditPage()
        {
            InitializeComponent();

            // Non-phone idioms keep the XAML-defined content until an orientation change.
            if (Device.Idiom == TargetIdiom.Phone)
                this.Content = new OptionsToEditPortraitView();
        }

        protected override void OnOrientationChanged(DisplayOrientation orientation)
        {
            // Anything but Landscape, including Unknown, gets the portrait view.
            if (orientation == DisplayOrientation.Landscape)
                this.Content = new OptionsToEditLandscapeView();
            else
                this.Content = new OptionsToEditPortraitView();
        }
    }
}
