/*
 * A list cell whose views are all declared in its paired XAML, compiled at build time.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.CustomCells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MoreDataPhoneViewCell : ViewCell
    {
        public MoreDataPhoneViewCell()
        {
            // Builds the views from that XAML; without this call the cell stays empty.
            InitializeComponent();
        }
    }
}
