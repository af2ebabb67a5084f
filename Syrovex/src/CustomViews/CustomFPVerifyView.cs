/*
 * ContentView subclass with an empty constructor and no members.
 */
using Xamarin.Forms;

namespace Syrovex.CustomViews
{
    public class CustomFPVerifyView : ContentView
    {
        public CustomFPVerifyView()
        {
        }
    }
}
