/*
 * Extends the platform busy indicator with StrokeColor and StrokeWidth bindable properties, so
 * that a style can set them like any other property.
 */
using Xamarin.Forms;

namespace Syrovex.CustomViews
{
    /// <summary>
    /// A busy indicator whose ring colour and width can be set from a style.
    /// </summary>
    public class SpinnerView : ActivityIndicator
    {
        /// <summary>
        /// Each change to StrokeColor is copied onto the indicator's own Color, which is what gets
        /// drawn. While StrokeColor keeps its Color.Default default, the handler never runs.
        /// </summary>
        public static readonly BindableProperty StrokeColorProperty =
            BindableProperty.Create(nameof(StrokeColor), typeof(Color), typeof(SpinnerView), Color.Default,
                propertyChanged: (bindable, oldValue, newValue) => ((SpinnerView)bindable).Color = (Color)newValue);

        /// <summary>
        /// Defaults to 2.0 when no style or binding sets it.
        /// </summary>
        public static readonly BindableProperty StrokeWidthProperty =
            BindableProperty.Create(nameof(StrokeWidth), typeof(double), typeof(SpinnerView), 2.0);

        public Color StrokeColor
        {
            get => (Color)GetValue(StrokeColorProperty);
            set => SetValue(StrokeColorProperty, value);
        }

        public double StrokeWidth
        {
            get => (double)GetValue(StrokeWidthProperty);
            set => SetValue(StrokeWidthProperty, value);
        }
    }
}
