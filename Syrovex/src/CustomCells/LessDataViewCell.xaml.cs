/*
 * Code-behind for a list ViewCell whose view is defined in XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.CustomCells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LessDataViewCell : ViewCell
    {
        public LessDataViewCell()
        {
            // Builds the cell's child views from its XAML markup.
            InitializeComponent();
        }
    }
}
