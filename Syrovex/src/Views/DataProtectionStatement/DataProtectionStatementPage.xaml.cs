/*
 * Shows the data protection statement, replacing the page content with a landscape or portrait
 * view whenever the orientation changes.
 */
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Syrovex.Views.DataProtectionStatement
{
    public partial class DataProtectionStatementPage : BaseContentRotationPage
    {
        public DataProtectionStatementPage()
        {
            InitializeComponent();

            // Phones start with the portrait view; other idioms keep the XAML content until an
            // orientation change.
            if (Device.Idiom == TargetIdiom.Phone) Content = new DataProtectionStatementPortraitView();
        }

        protected override void OnOrientationChanged(DisplayOrientation orientation)
        {
            if (orientation == DisplayOrientation.Landscape)
            {
                Content = new DataProtectionStatementLandscapeView();
            }
            else
            {
                // Any non-landscape orientation gets the portrait view, and each change builds a
                // new view.
                Content = new DataProtectionStatementPortraitView();
            }
        }
    }
}
