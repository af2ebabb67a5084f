using Xamarin.Forms;

namespace Syrovex.CustomViews
{
    public class GradientColorAbsoluteLayout : AbsoluteLayout
    {
        /// <summary>
        /// A plain property, so it takes XAML literals but not bindings.
        /// </summary>
        public bool IsCornerRadius { get; set; } = false;

        public GradientColorAbsoluteLayout() { }
    }
}
