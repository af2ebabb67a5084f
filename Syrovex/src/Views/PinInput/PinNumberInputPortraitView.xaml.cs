/*
 * Portrait layout the PIN number input page shows on phones and in non-landscape orientations.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.PinInput
{
    public partial class PinNumberInputPortraitView : ContentView
    {
        public PinNumberInputPortraitView()
        {
            InitializeComponent();
        }
    }
}
