/*
 * Page base that tracks its allocated size and, on Android tablets only, resets the stored
 * keyboard height and tells subclasses overriding OnOrientationChanged whether the page is
 * portrait or landscape.
 */
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Syrovex.Utils;

namespace Syrovex.Views
{
    public class BaseContentRotationPage:ContentPage
    {
        protected virtual void OnOrientationChanged(DisplayOrientation orientation) { }

        double _oldWidth;
        double _oldHeight;

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            // The fields start at zero, so the first real allocation always counts as a change,
            // while repeated allocations of the same size are skipped.
            if (width.CompareTo(_oldWidth) != 0 || height.CompareTo(_oldHeight) != 0)
            {
                _oldWidth = width;
                _oldHeight = height;
                if(Device.RuntimePlatform == Device.Android && Device.Idiom == TargetIdiom.Tablet)
                {
                    // set keyboardheight to 0
                    LocalPropertiesStorage.SaveKeyboardHeight(0, true);
                    OnOrientationChanged(width < height ? DisplayOrientation.Portrait : DisplayOrientation.Landscape);
                }
               
            }
        }
    }
}
