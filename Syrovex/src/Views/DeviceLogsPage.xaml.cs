/*
 * Code-behind for the device logs page; it only loads its XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views
{
    public partial class DeviceLogsPage : ContentPage
    {
        public DeviceLogsPage()
        {
            InitializeComponent();
        }

    }
}
