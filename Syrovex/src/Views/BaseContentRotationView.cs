/*
 * View base that tells subclasses through OnOrientationChanged whether it is portrait or landscape
 * each time its allocated width or height changes, on every platform.
 */
using System;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Syrovex.Views
{
    public class BaseContentRotationView : ContentView
    {
        protected virtual void OnOrientationChanged(DisplayOrientation orientation) { }

        double _oldWidth;
        double _oldHeight;

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            if (width.CompareTo(_oldWidth) != 0 || height.CompareTo(_oldHeight) != 0)
            {
                _oldWidth = width;
                _oldHeight = height;
                // A square size, such as 500 by 500, is reported as landscape.
                OnOrientationChanged(width < height ? DisplayOrientation.Portrait : DisplayOrientation.Landscape);
            }
        }
    }
}
