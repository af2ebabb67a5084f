using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.Identification
{
    public partial class IdentificationLandscapeView : ContentView
	{
		/// <summary>
		/// Binds the operative's details and the visit purposes from the page's binding context.
		/// </summary>
		public IdentificationLandscapeView ()
		{
			InitializeComponent ();
		}
	}
}
