/*
 * Portrait layout the PPE page shows on phones and in non-landscape orientations.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.PPE
{
    public partial class PPEPortraitView : ContentView
    {
		public PPEPortraitView ()
		{
			InitializeComponent ();
		}
    }
}
