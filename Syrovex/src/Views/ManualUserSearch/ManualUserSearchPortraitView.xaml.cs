/*
 * Portrait search view whose markup is compiled at build time, so bad markup fails at build rather
 * than at load.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.ManualUserSearch
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ManualUserSearchPortraitView : ContentView
    {
        public ManualUserSearchPortraitView()
        {
            InitializeComponent();
        }
    }
}
