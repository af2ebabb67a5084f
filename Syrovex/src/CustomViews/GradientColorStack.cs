/*
 * Gives a stack layout the same start color, end color and corner flag as the absolute-layout
 * variant, with no drawing of its own; only the base class differs.
 */
using Xamarin.Forms;

namespace Syrovex.CustomViews
{
    public class GradientColorStack : StackLayout
    {
        public static readonly BindableProperty StartColorProperty =
            BindableProperty.Create("StartColor", typeof(Color), typeof(GradientColorStack), new Color());

        /// <summary>
        /// Like StartColor, the wrapper reads and writes only through GetValue and SetValue, so
        /// values set by binding and by code land in the same store.
        /// </summary>
        public static readonly BindableProperty EndColorProperty =
            BindableProperty.Create("EndColor", typeof(Color), typeof(GradientColorStack), new Color());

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
        /// A plain property, so it takes XAML literals but not bindings.
        /// </summary>
        public bool IsCornerRadius { get; set; } = false;

        public GradientColorStack() { }
    }
}
