using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.InOutFinish
{
    public partial class SignInOutCameraPortraitView : ContentView
	{
		/// <summary>
		/// Its 300-wide panel is centred by offsetting half, -150.
		/// </summary>
		public SignInOutCameraPortraitView ()
		{
			InitializeComponent ();
		}
	}
}
