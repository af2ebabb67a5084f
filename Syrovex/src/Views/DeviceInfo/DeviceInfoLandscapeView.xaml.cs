/*
 * Landscape view of device information; its constructor only builds the compiled XAML layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.DeviceInfo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeviceInfoLandscapeView : ContentView
    {
        public DeviceInfoLandscapeView()
        {
            InitializeComponent();
        }
    }
}
