/*
 * Portrait layout for adding a new operative, built from its XAML markup alone.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.UserEnrollment.AddNewOperative
{
    public partial class AddNewOperativePortraitView : ContentView
    {
        public AddNewOperativePortraitView()
        {
            InitializeComponent();
        }
    }
}
