/*
 * Editor subclass whose one change is the keyboard it starts with.
 */
using Xamarin.Forms;

namespace Syrovex.CustomViews
{
    public class CustomEditor :Editor
    {
        public CustomEditor()
        {
            Keyboard = Keyboard.Plain;
        }
    }
}
