/*
 * Portrait layout view whose constructor only builds the controls declared in its markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.LabourTracking
{
    public partial class LabourTrackingPortraitView : ContentView
    {
        public LabourTrackingPortraitView()
        {
            InitializeComponent();
        }
    }
}
