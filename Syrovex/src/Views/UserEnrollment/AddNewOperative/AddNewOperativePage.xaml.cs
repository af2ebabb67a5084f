/*
 * Hosts the add-new-operative screen and puts a new portrait or landscape view into Content
 * whenever OnOrientationChanged runs. Phones start in portrait.
 */
using Prism.Navigation;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.UserEnrollment.AddNewOperative
{
    public partial class AddNewOperativePage : BaseContentRotationPage
	{
		public AddNewOperativePage()
		{
			InitializeComponent();

            // Tablets and other idioms keep the Content loaded from XAML.
            if (Device.Idiom == TargetIdiom.Phone)
                Content = new AddNewOperativePortraitView();
        }

        protected override void OnOrientationChanged(DisplayOrientation orientation)
        {
            // An Unknown orientation also falls through to portrait.
            if (orientation == DisplayOrientation.Landscape)
            {
                Content = new AddNewOperativeLandscapeView();
            }
            else
            {
                Content = new AddNewOperativePortraitView();
            }
        }
    }
}
