/*
 * Portrait view for the verification page; its constructor only loads the layout declared in its
 * XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.FPUserVerify
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FPUserVerifyPortraitView : ContentView
    {
        public FPUserVerifyPortraitView()
        {
            InitializeComponent();
        }
    }
}
