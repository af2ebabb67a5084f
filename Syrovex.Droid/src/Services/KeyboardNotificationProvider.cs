/*
 * Measures the soft keyboard's height on global layout changes of the current activity's content
 * view and saves it through LocalPropertiesStorage. StartNotifying attaches one reused
 * KeyboardListner to that view's tree observer, and StopNotifying detaches it. Each layout pass
 * compares the visible window frame with the root view height. ControlsExtension converts pixel
 * values to Forms units by dividing by the display density.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Java.Lang;
using System;
using Syrovex.Services;
using Syrovex.Utils;
using Android.Runtime;

namespace Syrovex.Droid.Services 
{
    public class KeyboardNotificationProvider : IKeyboardNotificationProvider
    {
        KeyboardListner _keyboardListner;

        public void StartNotifying()
        {
            // The same listener instance is reused, so StopNotifying removes the one that was
            // added.
            _keyboardListner = _keyboardListner ?? new KeyboardListner();
            CurrentViewTreeObserver
                .AddOnGlobalLayoutListener(_keyboardListner);
        }

        public void StopNotifying()
        {
            CurrentViewTreeObserver.RemoveOnGlobalLayoutListener(_keyboardListner);
        }
        static ViewTreeObserver CurrentViewTreeObserver => ActivityProvider.RootContentView.ViewTreeObserver;

        [Register ("welsafen.mobile.droid.services.KeyboardListner")]
        public class KeyboardListner : Java.Lang.Object, ViewTreeObserver.IOnGlobalLayoutListener
        {
            const float KeyboardDisplayedToHiddenRatio = 0.15f;

            double _keyboardHeight;
            
            /// <summary>
            /// The field is static, so each new listener replaces the manager shared by all
            /// instances.
            /// </summary>
            static InputMethodManager _inputManager;

            public KeyboardListner() {
                _inputManager = GetInputManager();
            }

            /// <summary>
            /// The Xamarin runtime uses this constructor to wrap an existing Java peer.
            /// </summary>
            public KeyboardListner(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
            {
            }

            public void OnGlobalLayout()
            {
                TryCalculateKeyboardHeight();
            }

            void TryCalculateKeyboardHeight()
            {
                var rootView = ActivityProvider.RootContentView;
                if (rootView == null)
                    return;

                var frame = new Rect();
                rootView.GetWindowVisibleDisplayFrame(frame);

                var screenHeight = rootView.RootView.Height;
                // This counts the pixels below the visible frame. For a 2000 px root the 15%
                // threshold is 300 px, so a 60 px bar is ignored. A frame ending at 1200 gives 800
                // px, which at density 2.5 becomes 320 and is saved.
                var keyboardHeight = screenHeight - frame.Bottom;

                // The status of the keyboard can be determined by its height. In any other
                // cases, the height would be either 0 or the status bar height.
                if (keyboardHeight > screenHeight * KeyboardDisplayedToHiddenRatio)
                {
                    _keyboardHeight = System.Math.Ceiling(keyboardHeight.ToFormsScreenValue());
                    LocalPropertiesStorage.SaveKeyboardHeight(_keyboardHeight);
                }
            }

            void NotifyOnKeyboardToggled()
            {
                // A new manager is fetched when the stored one's Java handle is zero.
                if (_inputManager.Handle == IntPtr.Zero)
                    _inputManager = GetInputManager();
            }

            static InputMethodManager GetInputManager()
            {
                return (InputMethodManager)ActivityProvider.CurrentActivity.GetSystemService(Context.InputMethodService);
            }
        }
    }

    public static class ControlsExtension
    {
        public static DisplayMetrics DisplayMetrics => Android.App.Application.Context.Resources.DisplayMetrics;

        public static float DisplayDensity => DisplayMetrics.Density;

        /// <summary>
        /// For example, 300 px at density 2.0 gives 150.
        /// </summary>
        public static double ToFormsScreenValue(this int androidScreenValue) =>
            androidScreenValue / (double)DisplayDensity;
    }
}
