/*
 * Gives a GradientColorStack a rounded background drawable in its BackgroundColor and paints a
 * vertical linear gradient before its children are drawn. OnElementChanged runs once for a newly
 * attached element: it copies StartColor and EndColor and builds the background. DispatchDraw
 * reads the copied colours on every draw.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Syrovex.CustomViews;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Paint = Android.Graphics.Paint;
using Shader = Android.Graphics.Shader;

[assembly: ExportRenderer(typeof(Syrovex.CustomViews.GradientColorStack), typeof(Syrovex.Droid.Renderer.GradientColorStackRenderer))]
namespace Syrovex.Droid.Renderer
{
    public class GradientColorStackRenderer : VisualElementRenderer<StackLayout>
    {
        public GradientColorStackRenderer(Context context) : base(context)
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

        protected override void OnElementChanged(ElementChangedEventArgs<StackLayout> e)
        {
            base.OnElementChanged(e);

            if (e.OldElement != null || Element == null)
            {
                return;
            }

            try
            {
                // If the element is not a GradientColorStack, as yields null, the next line
                // throws, and the empty catch skips both the colours and the background.
                var stackPanel = e.NewElement as GradientColorStack;

                StartColor = stackPanel.StartColor;
                EndColor = stackPanel.EndColor;
                // Corner radius in pixels, as SetCornerRadius takes it.
                var radius = 18;

                // The background is a solid fill in the element's BackgroundColor with rounded
                // corners; it is built only when the element is first attached.
                var solidColor = (int)stackPanel.BackgroundColor.ToAndroid();
                var gd = new GradientDrawable();
                gd.SetColor(solidColor);
                gd.SetCornerRadius(radius);
                SetBackgroundDrawable(gd);
            }
            catch (System.Exception)
            {
            }
        }
    }
}
