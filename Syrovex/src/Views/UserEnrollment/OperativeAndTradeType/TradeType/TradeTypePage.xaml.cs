/*
 * Swaps the page's content between portrait and landscape views when orientation changes, building
 * a new view each time.
 */
using Xamarin.Forms;

namespace Syrovex.Views.UserEnrollment.OperativeAndTradeType.TradeType
{
	public partial class TradeTypePage : BaseContentRotationPage
	{
		public TradeTypePage()
		{
			InitializeComponent();
			// On phones, the portrait view replaces the content set by InitializeComponent.
			if (Device.Idiom == TargetIdiom.Phone)
				Content = new TradeTypePortraitView();
		}

		protected override void OnOrientationChanged(Xamarin.Essentials.DisplayOrientation orientation)
		{
			// Every orientation other than Landscape gets the portrait view.
			if (orientation == Xamarin.Essentials.DisplayOrientation.Landscape)
			{
				Content = new TradeTypeLandscapeView();
			}
			else
			{
				Content = new TradeTypePortraitView();
			}
		}
	}
}
