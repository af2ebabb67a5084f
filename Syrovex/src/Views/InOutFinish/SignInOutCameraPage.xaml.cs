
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

            // Phones start in portrait, as on the other pages; tablets get their view from the
            // orientation change.
            if (Device.Idiom == TargetIdiom.Phone)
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
