/*
 * Shows the sign-in detail layout that matches the device: phones start in the portrait view, and
 * each OnOrientationChanged call swaps in a new view.
 */
using Prism.Navigation;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace Syrovex.Views.SignedDetail
{ 
    public partial class SigninDetailPage : BaseContentRotationPage
    {

        

        public SigninDetailPage()
        {
            InitializeComponent();
            // Other idioms keep whatever Content InitializeComponent set.
            if (Device.Idiom == TargetIdiom.Phone)
                Content = new SigninDetailPortraitView();
            

        }

        protected override void OnOrientationChanged(DisplayOrientation orientation)

        {
            // Any non-landscape orientation gets the portrait view, and a new view is built on
            // every call.
            if (orientation == DisplayOrientation.Landscape)
            {
                Content = new SigninDetailLandscapeView();
            }
            else
            {
                Content = new SigninDetailPortraitView();
            }


        }

    }

}
