/*
 * Swaps the page content between new portrait and landscape search views as orientation changes,
 * with phones starting on the portrait view.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.UserEnrollment.SearchOperative
{
	public partial class SearchOperativePage : BaseContentRotationPage
	{
		public SearchOperativePage ()
		{
			InitializeComponent ();

			// Other idioms keep the content built by InitializeComponent here.
			if (Device.Idiom == TargetIdiom.Phone)
				this.Content = new SearchOperativePortraitView();
		}

        protected override void OnOrientationChanged(Xamarin.Essentials.DisplayOrientation orientation)
        {
            if (orientation == Xamarin.Essentials.DisplayOrientation.Landscape)
            {
                this.Content = new SearchOperativeLandscapeView();
            }
            else
            {
                // Any orientation other than Landscape, including an unknown one, gets a fresh
                // portrait view.
                this.Content = new SearchOperativePortraitView();
            }
        }
    }
}
