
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
            // Phones start in portrait, as on the other pages; tablets get their view from the
            // orientation change.
            if (Device.Idiom == TargetIdiom.Phone)
            {
                Content = new IdentificationPortraitView();
            }
        }

        protected override void OnOrientationChanged(DisplayOrientation orientation)
        {
            // Each turn builds a fresh view; the chosen visit purpose stays in the view model.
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
