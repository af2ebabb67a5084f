/*
 * Image subclass that adds no behaviour of its own.
 */
using Xamarin.Forms;

namespace Syrovex.CustomViews
{
    public class CircularImage : Image
    {
        public CircularImage() { }
    }
}
