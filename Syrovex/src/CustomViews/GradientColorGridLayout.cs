/*
 * Grid that stores a start colour, an end colour and a corner-radius flag. No drawing happens in
 * this class; it only keeps the values for other code to read.
 */
using Xamarin.Forms;

namespace Syrovex.CustomViews
{
    public class GradientColorGridLayout : Grid
    {
        /// <summary>
        /// Bindable, so XAML styles and bindings can set the colour.
        /// </summary>
        public static readonly BindableProperty StartColorProperty =
            BindableProperty.Create("StartColor", typeof(Color), typeof(GradientColorGridLayout), new Color());

        public static readonly BindableProperty EndColorProperty =
            BindableProperty.Create("EndColor", typeof(Color), typeof(GradientColorGridLayout), new Color());

        public Color StartColor
        {
            get
            {
                return (Color)GetValue(StartColorProperty);
            }
            set
            {
                SetValue(StartColorProperty, value);
            }
        }

        public Color EndColor
        {
            get
            {
                return (Color)GetValue(EndColorProperty);
            }
            set
            {
                SetValue(EndColorProperty, value);
            }
        }

        /// <summary>
        /// Plain auto-property rather than a bindable one, so it cannot be a binding target and
        /// raises no change notification.
        /// </summary>
        public bool IsCornerRadius { get; set; } = false;

        public GradientColorGridLayout() { }
    }
}
