/*
 * Landscape layout the PIN number input page creates afresh on each landscape orientation.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.PinInput
{
    public partial class PinNumberInputLandscapeView : ContentView
    {
		public PinNumberInputLandscapeView ()
		{
			InitializeComponent ();
		}
    }
}
