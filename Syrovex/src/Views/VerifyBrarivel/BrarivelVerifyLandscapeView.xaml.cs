using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.VerifyBrarivel
{
    /// <summary>
    /// The landscape layout for the Check BRARIVEL page
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BrarivelVerifyLandscapeView : ContentView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BrarivelVerifyLandscapeView"/> class.
        /// </summary>
        public BrarivelVerifyLandscapeView()
        {
            // Builds the side-by-side layout declared in XAML. It sets no BindingContext, so its
            // bindings use the one inherited from the hosting page.
            InitializeComponent();
        }
    }
}
