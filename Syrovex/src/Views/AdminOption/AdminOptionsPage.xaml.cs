/*
 * Page that swaps its content between new landscape and portrait views whenever its
 * orientation-change override runs.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace Syrovex.Views.AdminOption
{
	public partial class AdminOptionsPage : BaseContentRotationPage
	{
		public AdminOptionsPage()
		{
			InitializeComponent();

			// Phones replace the XAML-loaded content with the portrait view right away.
			if (Device.Idiom == TargetIdiom.Phone)
				Content = new AdminOptionsPortraitView();
		}

		protected override void OnOrientationChanged(DisplayOrientation orientation)
		{
			if (orientation == DisplayOrientation.Landscape)
			{
				Content = new AdminOptionsLandscapeView();
			}
			else
			{
				// Any other orientation, including Unknown, gets a freshly built portrait view.
				Content = new AdminOptionsPortraitView();
			}
		}
	}
}
