/*
 * Xamarin.Forms list cell whose visual layout is defined entirely in compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.CustomCells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EnrolMoreDataViewCell : ViewCell
    {
        public EnrolMoreDataViewCell()
        {
            // Loads the XAML layout; named child elements exist only afterwards.
            InitializeComponent();
        }
    }
}
