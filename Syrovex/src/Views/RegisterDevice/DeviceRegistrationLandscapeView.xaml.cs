/*
 * Landscape view for registering the device; its constructor only loads the compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.RegisterDevice
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeviceRegistrationLandscapeView : ContentView
    {
        public DeviceRegistrationLandscapeView()
        {
            InitializeComponent();
        }
    }
}
