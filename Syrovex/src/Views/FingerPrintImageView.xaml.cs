/*
 * Code-behind for FingerPrintImageView; its constructor only loads the XAML layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views
{
    public partial class FingerPrintImageView : ContentView
    {
        public FingerPrintImageView()
        {
            InitializeComponent();
        }
    }
}
