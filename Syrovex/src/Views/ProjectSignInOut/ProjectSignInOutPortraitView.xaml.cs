/*
 * Portrait layout the project sign-in/out page uses on phones and in non-landscape orientations.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.ProjectSignInOut
{
    public partial class ProjectSignInOutPortraitView : ContentView
    {
		public ProjectSignInOutPortraitView ()
		{
			InitializeComponent ();
		}
    }
}
