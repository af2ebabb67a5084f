/*
 * Landscape content that SignInOutCameraPage creates anew whenever the orientation turns to
 * landscape.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.InOutFinish
{
    public partial class SignInOutCameraLandscapeView : ContentView
	{
		public SignInOutCameraLandscapeView ()
		{
			InitializeComponent ();
		}
	}
}
