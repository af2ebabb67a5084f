/*
 * A Xamarin.Forms list cell whose layout comes from its compiled XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.CustomCells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MoreDataViewCell : ViewCell
    {
        public MoreDataViewCell()
        {
            // Builds the cell's views from that XAML.
            InitializeComponent();
        }
    }
}
