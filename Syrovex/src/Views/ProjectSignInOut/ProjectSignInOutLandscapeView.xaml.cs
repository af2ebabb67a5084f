/*
 * Landscape layout the project sign-in/out page creates afresh on each landscape orientation.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.ProjectSignInOut
{
    public partial class ProjectSignInOutLandscapeView : ContentView
    {
		public ProjectSignInOutLandscapeView ()
		{
			InitializeComponent ();
		}
    }
}
