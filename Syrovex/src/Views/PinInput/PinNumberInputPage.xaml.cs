using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace Syrovex.Views.PinInput
{
    public partial class PinNumberInputPage : BaseContentRotationPage
    {
        public PinNumberInputPage()
        {
            // Must run before the phone check, otherwise the XAML content would replace the
            // portrait view.
            InitializeComponent();

            //If we are on an idiom of type phone then we start with the portrait view
            if (Device.Idiom == TargetIdiom.Phone)
            {
                Content = new PinNumberInputPortraitView();
            }
        }


        protected override void OnOrientationChanged(DisplayOrientation orientation)
        {
            // Unknown and Portrait both get the portrait layout.
            if (orientation == DisplayOrientation.Landscape)
            {
                Content = new PinNumberInputLandscapeView();
            }
            else
            {
                //We set the Portrait view as the content
                Content = new PinNumberInputPortraitView();
            }

        }
    }
}
