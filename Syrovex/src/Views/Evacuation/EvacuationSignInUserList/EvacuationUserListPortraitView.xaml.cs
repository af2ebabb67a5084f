/*
 * Xamarin.Forms content view backed by compiled XAML, with no behavior beyond loading its markup.
 */
using Xamarin.Forms;

namespace Syrovex.Views.Evacuation.EvacuationSignInUserList
{
 [Xamarin.Forms.Xaml.XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
 public partial class EvacuationUserListPortraitView : ContentView
	{
		public EvacuationUserListPortraitView ()
		{
			// Builds the controls declared in the XAML; named elements stay null until this runs.
			InitializeComponent ();
		}
	}
}
