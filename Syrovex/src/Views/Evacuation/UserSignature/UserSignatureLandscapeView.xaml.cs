/*
 * Landscape view for capturing a user signature; its constructor only loads the compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.Evacuation.UserSignature
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UserSignatureLandscapeView : ContentView
    {
        public UserSignatureLandscapeView()
        {
            InitializeComponent();
        }
    }
}
