/*
 * Defines a Xamarin.Forms list cell whose layout comes from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.CustomCells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EnrolLessDataViewCell : ViewCell
    {
        public EnrolLessDataViewCell()
        {
            // Builds the views declared in the paired XAML file.
            InitializeComponent();
        }
    }
}
