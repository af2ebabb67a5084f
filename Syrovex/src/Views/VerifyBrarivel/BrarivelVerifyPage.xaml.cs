/*
 * Chooses the layout shown by the BRARIVEL verification page: phones start with the portrait view,
 * and each orientation change swaps in a newly built landscape or portrait view.
 */
using Syrovex.CustomViews;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.VerifyBrarivel
{
    public partial class BrarivelVerifyPage : BaseContentRotationPage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BrarivelVerifyPage"/> class.
        /// </summary>
        public BrarivelVerifyPage()
        {
            InitializeComponent();
        
            // On other idioms the content loaded by InitializeComponent stays until an orientation
            // change.
            if (Device.Idiom == TargetIdiom.Phone)
            {
                this.Content = new BrarivelVerifyPortraitView();
            }
        }
        
        /// <inheritdoc/>
        protected override void OnOrientationChanged(DisplayOrientation orientation)
        {
            // Any orientation other than Landscape, including Unknown, gets the portrait view; a
            // new view is created on each call.
            if (orientation == DisplayOrientation.Landscape)
                this.Content = new BrarivelVerifyLandscapeView();
            else
                this.Content = new BrarivelVerifyPortraitView();
        }

    }
}
