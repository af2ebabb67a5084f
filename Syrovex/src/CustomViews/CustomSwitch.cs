/*
 * Switch subclass that adds nothing beyond an empty constructor.
 */
using Xamarin.Forms;

namespace Syrovex.CustomViews
{
    public class CustomSwitch : Switch
    {
        public CustomSwitch()
        {
        }
    }
}
