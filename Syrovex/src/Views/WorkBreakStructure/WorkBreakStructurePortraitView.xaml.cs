/*
 * Xamarin.Forms content view whose layout is built entirely from its paired XAML markup.
 */
using Xamarin.Forms;

namespace Syrovex.Views.WorkBreakStructure
{
	public partial class WorkBreakStructurePortraitView : ContentView
	{
        public WorkBreakStructurePortraitView()
		{
			InitializeComponent();
        }
	}
}
