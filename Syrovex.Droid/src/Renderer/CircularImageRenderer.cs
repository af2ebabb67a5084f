/*
 * Draws the image's child clipped to a circle centered in the view, then strokes a white
 * anti-aliased outline along the same circle. The radius is half the smaller side, so a 200 by 120
 * view gets a circle of radius 60 centered at (100, 60). If any step of the clipped drawing
 * throws, the exception is logged and the base renderer draws the child without the clip.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Syrovex.Utils;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AImageView = Xamarin.Forms.Platform.Android.ImageRenderer;

[assembly: ExportRenderer(typeof(Syrovex.CustomViews.CircularImage), typeof(Syrovex.Droid.Renderer.CircularImageRenderer))]
namespace Syrovex.Droid.Renderer
{
    public class CircularImageRenderer : AImageView
    {
        public CircularImageRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Image> e)
        {
            base.OnElementChanged(e);
        }

        protected override bool DrawChild(Canvas canvas, Android.Views.View child, long drawingTime)
        {
            try
            {
                // Width and Height are ints, so this is integer division: a 101 by 101 view gets
                // radius 50.
                var radius = Math.Min(Width, Height) / 2;

                Path path = new Path();
                path.AddCircle(Width / 2f, Height / 2f, radius, Path.Direction.Ccw);
                // Save and Restore keep the clip to the child's drawing, so the outline drawn
                // afterwards is not clipped by it.
                canvas.Save();
                canvas.ClipPath(path);
                var result =  base.DrawChild(canvas, child, drawingTime);
                canvas.Restore();

                Path path2 = new Path();
                path2.AddCircle(Width / 2f, Height / 2f, radius, Path.Direction.Ccw);
                // The stroke uses the Paint's default stroke width.
                Paint paint = new Paint();
                paint.AntiAlias = true;
                paint.SetStyle(Paint.Style.Stroke);
                paint.Color = Android.Graphics.Color.White;
                canvas.DrawPath(path2, paint);
                paint.Dispose();
                path2.Dispose();

                return result;
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
            }
            return base.DrawChild(canvas, child, drawingTime);
        }
     }
}
