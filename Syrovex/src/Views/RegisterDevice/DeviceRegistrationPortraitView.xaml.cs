/*
 * Code-behind for the portrait device registration layout, which only loads its XAML content.
 */
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Syrovex.Views.RegisterDevice
{
    public partial class DeviceRegistrationPortraitView : ContentView
    {
        public DeviceRegistrationPortraitView()
        {
            InitializeComponent();
        }
    }
}
