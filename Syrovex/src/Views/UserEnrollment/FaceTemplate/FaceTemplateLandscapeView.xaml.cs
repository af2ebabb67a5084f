/*
 * Xamarin.Forms content view whose layout comes from its XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.UserEnrollment.FaceTemplate
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class FaceTemplateLandscapeView : ContentView
	{
		public FaceTemplateLandscapeView ()
		{
			// Without this call the view has no content.
			InitializeComponent ();
		}
    }
}
