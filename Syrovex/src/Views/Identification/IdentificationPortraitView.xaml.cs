using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.Identification
{
    public partial class IdentificationPortraitView : ContentView
	{
		/// <summary>
		/// Same bindings as landscape.
		/// </summary>
		public IdentificationPortraitView ()
		{
			InitializeComponent ();
		}
	}
}
