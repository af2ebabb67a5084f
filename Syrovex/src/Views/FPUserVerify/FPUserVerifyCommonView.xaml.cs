/*
 * Code-behind for a Xamarin.Forms ContentView; its constructor only builds the controls from the
 * paired XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.FPUserVerify
{

    public partial class FPUserVerifyCommonView : ContentView
    {
        public FPUserVerifyCommonView()
        {
            InitializeComponent();
        }
    }
}
