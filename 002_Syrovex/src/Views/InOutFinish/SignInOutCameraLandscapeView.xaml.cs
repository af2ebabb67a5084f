using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.InOutFinish
{
    public partial class SignInOutCameraLandscapeView : ContentView
	{
		/// <summary>
		/// Its 540-wide panel is centred by offsetting half, -270.
		/// </summary>
		public SignInOutCameraLandscapeView ()
		{
			InitializeComponent ();
		}
	}
}
