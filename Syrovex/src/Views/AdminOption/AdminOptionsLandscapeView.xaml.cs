/*
 * Code-behind for a content view whose layout is loaded from compiled XAML by InitializeComponent.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.AdminOption
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AdminOptionsLandscapeView : ContentView
	{
		public AdminOptionsLandscapeView()
		{
			InitializeComponent();
		}
	}
}
