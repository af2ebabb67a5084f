/*
 * Swaps the page content between separate portrait and landscape views as the device orientation
 * changes, with phones starting on the portrait view.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.UserEnrollment.OperativeAndTradeType.OperativeType
{
    public partial class OperativeTypePage : BaseContentRotationPage
    {
        #region Constructor

        public OperativeTypePage()
        {
            InitializeComponent();

            // Phones replace the XAML-loaded content at once; other idioms keep it until the first
            // orientation change.
            if (Device.Idiom == TargetIdiom.Phone)
                Content = new OperativeTypePortraitView();
        }

        #endregion

        protected override void OnOrientationChanged(Xamarin.Essentials.DisplayOrientation orientation)
        {
            if (orientation == Xamarin.Essentials.DisplayOrientation.Landscape)
            {
                Content = new OperativeTypeLandscapeView();
            }
            else
            {
                // Any non-landscape orientation gets a newly built portrait view, so state in the
                // previous view is not carried over.
                Content = new OperativeTypePortraitView();
            }
        }
    }
}
