/*
 * Portrait layout for the sync screen, built entirely from its XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.Sync
{
    public partial class SyncPortraitView : ContentView
    {
        public SyncPortraitView()
        {
            InitializeComponent();
        }
    }
}
