/*
 * Landscape layout of the contractor search screen, built from its compiled XAML; the search page
 * swaps it in.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.UserEnrollment.ContractorSearch
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ContractorSearchLandscapeView : ContentView
	{
		public ContractorSearchLandscapeView()
		{
			InitializeComponent();
		}
	}
}
