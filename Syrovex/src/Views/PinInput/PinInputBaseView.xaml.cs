/*
 * Content view whose layout comes entirely from its paired XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.PinInput
{
    public partial class PinInputBaseView : ContentView
    {
		public PinInputBaseView ()
		{
			InitializeComponent ();
		}
    }
}
