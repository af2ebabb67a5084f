using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace Syrovex.Views.ProjectSignInOut
{
    public partial class ProjectSignInOutPage : BaseContentRotationPage
    {
        /// <summary>
        /// On phones the portrait view replaces the XAML content; other idioms keep the page's own
        /// XAML layout.
        /// </summary>
        public ProjectSignInOutPage()
        {
            InitializeComponent();

            //If we are on an idiom of type phone then we start with the portrait view
            if (Device.Idiom == TargetIdiom.Phone)
            {
                Content = new ProjectSignInOutPortraitView();
            }
        }


        protected override void OnOrientationChanged(DisplayOrientation orientation)
        {
            // Anything but Landscape, including Unknown, falls back to portrait.
            if (orientation == DisplayOrientation.Landscape)
            {
                Content = new ProjectSignInOutLandscapeView();
            }
            else
            {
                //We set the Portrait view as the content
                Content = new ProjectSignInOutPortraitView();
            }

        }
    }
}
