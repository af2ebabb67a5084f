using Xamarin.Forms;

namespace Syrovex.CustomViews
{
    public class GradientColorStack : StackLayout
    {
        /// <summary>
        /// A plain property, so it takes XAML literals but not bindings.
        /// </summary>
        public bool IsCornerRadius { get; set; } = false;

        public GradientColorStack() { }
    }
}
