/*
 * Picks the page's content by device and orientation: phones start with the portrait view, and
 * each orientation change swaps in a new landscape or portrait view.
 */
using Syrovex.CustomViews;
using Syrovex.ViewModels;
using Prism.Events;
using Prism.Services;
using System.Runtime.CompilerServices;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.SignInOut
{
    public partial class SignInOutPage : BaseContentRotationPage
    {
        public SignInOutPage()
        {
            InitializeComponent();
            // Other idioms keep the XAML-loaded content until an orientation change replaces it.
            if (Device.Idiom == TargetIdiom.Phone)
            {
                Content = new SignInOutPortraitView();
            }
        }

        protected override void OnOrientationChanged(DisplayOrientation orientation)
        {
            // Any value other than Landscape, including Unknown, falls back to portrait.
            if (orientation == DisplayOrientation.Landscape)
            {
                Content = new SignInOutLandscapeView();
            }
            else
            {
                Content = new SignInOutPortraitView();
            }
        }
    }
}
