/*
 * A Xamarin.Forms content view whose whole layout is declared in compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.AdminOption
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AdminOptionsPortraitView : ContentView
	{
		public AdminOptionsPortraitView ()
		{
			// Builds the children declared in XAML; named elements stay null until this runs.
			InitializeComponent ();
		}
	}
}
