using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.Identification
{
    public partial class IdentificationPortraitView : ContentView
	{
		/// <summary>
		/// Same bindings as landscape; the entry is capped at 20 characters.
		/// </summary>
		public IdentificationPortraitView ()
		{
			InitializeComponent ();
		}
	}
}
