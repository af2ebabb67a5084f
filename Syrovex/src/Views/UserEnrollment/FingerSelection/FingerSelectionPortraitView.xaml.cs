/*
 * Portrait layout for finger selection; its constructor only loads the XAML-defined content.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.UserEnrollment.FingerSelection
{
    public partial class FingerSelectionPortraitView : ContentView
    {
        public FingerSelectionPortraitView()
        {
            InitializeComponent();
        }
    }
}
