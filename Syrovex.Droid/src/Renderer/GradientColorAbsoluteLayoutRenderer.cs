/*
 * Paints a vertical linear gradient behind a GradientColorAbsoluteLayout's children on Android.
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

[assembly: ExportRenderer(typeof(Syrovex.CustomViews.GradientColorAbsoluteLayout), typeof(Syrovex.Droid.Renderer.GradientColorAbsoluteLayoutRenderer))]
namespace Syrovex.Droid.Renderer
{
    public class GradientColorAbsoluteLayoutRenderer : VisualElementRenderer<AbsoluteLayout>
    {
        public GradientColorAbsoluteLayoutRenderer(Context context) : base(context)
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

        protected override void OnElementChanged(ElementChangedEventArgs<AbsoluteLayout> e)
        {
            base.OnElementChanged(e);

            if (e.OldElement != null || Element == null)
            {
                return;
            }

            try
            {
                // If the element is not a GradientColorAbsoluteLayout, as yields null, the
                // property read throws, and the empty catch leaves both colours at their default
                // values.
                var stackPanel = e.NewElement as GradientColorAbsoluteLayout;

                StartColor = stackPanel.StartColor;
                EndColor = stackPanel.EndColor;
            }
            catch (System.Exception)
            {
            }
        }
    }
}
