/*
 * Landscape layout for the PPE page, built entirely from its XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.PPE
{
    public partial class PPELandscapeView : ContentView
    {
		public PPELandscapeView ()
		{
			InitializeComponent ();
		}
    }
}
