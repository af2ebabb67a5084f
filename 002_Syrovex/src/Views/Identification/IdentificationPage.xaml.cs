using Syrovex.Models.Extensions;
using Syrovex.Models.Interfaces;
using Syrovex.Resources;

using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.Identification
{
    public partial class IdentificationPage : BaseContentRotationPage
    {
        public IdentificationPage()
        {
            InitializeComponent();
            // Only tablets get a starting view; elsewhere the page is empty until an orientation
            // change.
            if (Device.Idiom == TargetIdiom.Tablet)
            {
                Content = new IdentificationPortraitView();
            }
        }

        protected override void OnOrientationChanged(DisplayOrientation orientation)
        {
            // Each turn builds a fresh view, so typed text returns through the IdentificationCode
            // binding.
            if (orientation == DisplayOrientation.Landscape)
            {
                Content = new IdentificationLandscapeView();
            }
            else
            {
                Content = new IdentificationPortraitView();
            }
        }
    }

}
