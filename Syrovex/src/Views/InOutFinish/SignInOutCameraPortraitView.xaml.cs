/*
 * Portrait content that SignInOutCameraPage shows at phone start-up and for every non-landscape
 * orientation.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.InOutFinish
{
    public partial class SignInOutCameraPortraitView : ContentView
	{
		public SignInOutCameraPortraitView ()
		{
			InitializeComponent ();
		}
	}
}
