/*
 * Paints a vertical linear gradient behind a GradientColorGridLayout's children on Android.
 * OnElementChanged copies StartColor and EndColor from the element once, when a new element is
 * attached, and DispatchDraw reads those copies on every draw.
 */
using Android.Content;
using Android.Graphics;
using Syrovex.CustomViews;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Paint = Android.Graphics.Paint;
using Shader = Android.Graphics.Shader;

[assembly: ExportRenderer(typeof(Syrovex.CustomViews.GradientColorGridLayout), typeof(Syrovex.Droid.Renderer.GradientColorGridLayoutRenderer))]
namespace Syrovex.Droid.Renderer
{
    public class GradientColorGridLayoutRenderer : VisualElementRenderer<Grid>
    {
        public GradientColorGridLayoutRenderer(Context context) : base(context)
        {

        }

        private Xamarin.Forms.Color StartColor { get; set; }

        private Xamarin.Forms.Color EndColor { get; set; }

        protected override void DispatchDraw(Canvas canvas)
        {
            // Runs from StartColor at y=0 to EndColor at y=Height; Mirror tiling reflects it
            // beyond that span.
            var gradient = new LinearGradient(0, 0, 0, Height, StartColor.ToAndroid(), EndColor.ToAndroid(), Shader.TileMode.Mirror);
            var paint = new Paint
            {
                Dither = true
            };
            paint.SetShader(gradient);
            canvas.DrawPaint(paint);

            // The canvas is filled before base draws the children, so the gradient stays
            // underneath them.
            base.DispatchDraw(canvas);
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Grid> e)
        {
            base.OnElementChanged(e);

            if (e.OldElement != null || Element == null)
            {
                return;
            }

            try
            {
                // If the element is not a GradientColorGridLayout, as yields null, the property
                // read throws, and the empty catch leaves both colours at their default values.
                var stackPanel = e.NewElement as GradientColorGridLayout;

                StartColor = stackPanel.StartColor;
                EndColor = stackPanel.EndColor;
            }
            catch (System.Exception)
            {
            }
        }
    }
}
