using Syrovex.Models.Enums;
using Syrovex.Resources;

using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.InOutFinish
{
    public partial class SignInOutCameraPage : BaseContentRotationPage
	{
		public SignInOutCameraPage ()
		{
			InitializeComponent ();

            // Only tablets get a starting view; elsewhere the page is empty until an orientation
            // change.
            if (Device.Idiom == TargetIdiom.Tablet)
            {
                Content = new SignInOutCameraPortraitView();
            }
        }

        protected override void OnOrientationChanged(DisplayOrientation orientation)
        {
            // Anything but Landscape, Unknown included, shows portrait.
            if (orientation == DisplayOrientation.Landscape)
            {
                Content = new SignInOutCameraLandscapeView();
            }
            else
            {
                Content = new SignInOutCameraPortraitView();
            }
        }
    }
}
