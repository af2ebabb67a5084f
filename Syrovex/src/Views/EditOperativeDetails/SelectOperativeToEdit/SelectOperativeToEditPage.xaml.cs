/*
 * A page that swaps its whole Content between portrait and landscape views, picking portrait in
 * the constructor on phones and building a new view on each orientation change.
 */
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Syrovex.Views.EditOperativeDetails.SelectOperativeToEdit
{
    public partial class SelectOperativeToEditPage : BaseContentRotationPage
    {    
        public SelectOperativeToEditPage()
        {
            InitializeComponent();

            // On other idioms the Content defined in XAML stays until OnOrientationChanged
            // replaces it.
            if (Device.Idiom == TargetIdiom.Phone)
                Content = new SelectOperativeToEditPortraitView();
        }

        protected override void OnOrientationChanged(DisplayOrientation orientation)
        {
            // Any value other than Landscape, including Unknown, falls through to the portrait
            // view.
            if(orientation == DisplayOrientation.Landscape)
            {
                Content = new SelectOperativeToEditLandscapeView();
            }
            else
            {
                Content = new SelectOperativeToEditPortraitView();
            }
        }
    }
}
