/*
 * A Xamarin.Forms content view whose layout is defined in XAML and compiled at build time.
 */
namespace Syrovex.Views.EditOperativeDetails.SelectOperativeToEdit
{
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class SelectOperativeToEditPortraitView : global::Xamarin.Forms.ContentView
    {
        public SelectOperativeToEditPortraitView()
        {
            // Builds the XAML layout, so child elements only exist after this call.
            this.InitializeComponent();
        }
    }
}
