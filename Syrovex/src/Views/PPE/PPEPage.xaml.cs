using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace Syrovex.Views.PPE
{
    public partial class PPEPage : BaseContentRotationPage
    {
        /// <summary>
        /// Phones start in portrait; other idioms keep the page XAML layout.
        /// </summary>
        public PPEPage()
        {
            InitializeComponent();

            //If we are on an idiom of type phone then we start with the portrait view
            if (Device.Idiom == TargetIdiom.Phone)
            {
                Content = new PPEPortraitView();
            }
        }


        protected override void OnOrientationChanged(DisplayOrientation orientation)
        {
            // Each rotation builds a fresh view; state kept only in the old one is lost.
            if (orientation == DisplayOrientation.Landscape)
            {
                Content = new PPELandscapeView();
            }
            else
            {
                //We set the Portrait view as the content
                Content = new PPEPortraitView();
            }

        }
    }
}
