/*
 * Xamarin.Forms content view whose layout comes entirely from its XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.Evacuation.EvacuationType
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class EvacuationTypePortraitView : ContentView
	{
		public EvacuationTypePortraitView ()
		{
			// Builds the XAML-declared elements, so named elements are usable only after this
			// call.
			InitializeComponent ();
		}
	}
}
