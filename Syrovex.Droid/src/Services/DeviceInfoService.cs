/*
 * Supplies device details, orientation control, image resizing and a few platform actions to
 * shared code, registered as the Xamarin.Forms dependency for IDeviceInfoService. Most members
 * reach Android through the activity held in MainActivity.Instance, so that activity must exist
 * before they are called. The Android ID, network type, Wi-Fi level, IMEI and assembly metadata
 * lookups catch their exceptions, log them through Logging and return null, an empty string or 0.
 * DatabaseSize, the orientation methods, the dialog and the resize methods do not catch, so their
 * failures reach the caller.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Telephony;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using LantaTra;
using Syrovex.Services;
using Syrovex.Utils;
using Plugin.FirebaseCrashlytics;
using System;
using System.IO;

[assembly: Xamarin.Forms.Dependency(typeof(Syrovex.Droid.Services.DeviceInfoService))]
namespace Syrovex.Droid.Services
{
    /// <summary>
    /// Holds no fields; each member queries Android or the shared helpers at the moment it is
    /// called, so results track the current device state.
    /// </summary>
    public class DeviceInfoService : IDeviceInfoService
    {
        public string DeviceUniqueId
        {
            get
            {
                try
                {
                    // The Android ID is read through the current activity's ContentResolver; if
                    // MainActivity.Instance is not set yet, the property access throws, the
                    // exception is logged and null is returned.
                    Context context = MainActivity.Instance;
                    string android_id = Android.Provider.Settings.Secure.GetString(
                    context.ContentResolver, Android.Provider.Settings.Secure.AndroidId);
                    return android_id;
                }
                catch (Exception ex)
                {
                    Logging.LogException(ex);
                }
                return null;
            }
        }
        public string CellPhoneSignal
        {
            get {
                try
                {
                    // On API 30 and above, a missing READ_PHONE_STATE grant triggers a runtime
                    // request with request code 3. The request is asynchronous, so this call still
                    // sees the permission as denied and returns null until the user grants it and
                    // the property is read again.
                    if ((int)Build.VERSION.SdkInt >= 30)
                    {
                        if (ActivityCompat.CheckSelfPermission(Application.Context, Android.Manifest.Permission.ReadPhoneState) != Android.Content.PM.Permission.Granted)
                        {
                            string[] permissions = new string[] { Android.Manifest.Permission.ReadPhoneState };
                            ActivityCompat.RequestPermissions(MainActivity.Instance, permissions, 3);
                        }
                    }
                    // Below API 30 no request is made, so without the permission this check fails
                    // and the property returns null.
                    if (ContextCompat.CheckSelfPermission(Application.Context, Android.Manifest.Permission.ReadPhoneState) == Android.Content.PM.Permission.Granted)
                    {
                        TelephonyManager telephonyManager = MainActivity.Instance.GetSystemService(Context.TelephonyService) as TelephonyManager;
                        // DataNetworkType maps to a label: GPRS, CDMA, EDGE and LTE keep their own
                        // names, HSDPA is reported as "4G", and every other type, including
                        // unknown, falls to "3G".
                        switch (telephonyManager.DataNetworkType)
                        {
                            case NetworkType.Gprs:
                                return "GPRS";
                            case NetworkType.Cdma:
                                return "CDMA";
                            case NetworkType.Edge:
                                return "EDGE";
                            case NetworkType.Lte:
                                return "LTE";
                            case NetworkType.Hsdpa:
                                return "4G";
                            default:
                                return "3G";
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logging.LogException(ex);
                }
                return null;
            }
        }
        public int WifiSignal
        {
            get { 
                // The value runs from 0 to 4, but a failed lookup also yields 0, so a failure
                // reads the same as the weakest level.
                int signalStrength = GetWifiSignalLevel();
                return signalStrength;
            }
        }
        public int DatabaseSize
        {
            get 
            { 
                int dbSize = 0;
                // FileInfo.Length throws FileNotFoundException when the database file does not
                // exist, and nothing here catches it.
                FileInfo dbInfo = new FileInfo(App.DatabasePath);
                long size = dbInfo.Length;
                // The size is given in units of 1000 bytes and truncated: a file of 2,499,999
                // bytes reports 2499.
                dbSize = (int)(size / 1000);
                return dbSize;
            }
        }
        public string IMEINumber
        {
            get
            {
                try
                {
                    string imei = "";
                    // On API 29 and above the IMEI is not read and the initial empty string is
                    // returned. API 26 to 28 uses GetImei and older versions use GetDeviceId, both
                    // for slot index 1.
                    if ((int)Build.VERSION.SdkInt < 29)
                    {
                        TelephonyManager mTelephony = (TelephonyManager)MainActivity.Instance.GetSystemService(Context.TelephonyService);
                        if ((int)Build.VERSION.SdkInt >= 26)
                        {
                            imei = mTelephony.GetImei(1);
                        }
                        else
                        {
                            imei = mTelephony.GetDeviceId(1);
                        }
                    }
                    return imei;
                }
                catch (Exception ex)
                {
                    // Any exception, such as a denied phone-state permission, becomes an empty
                    // string here rather than null.
                    Logging.LogException(ex);
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// The three values come from positions 0, 1 and 2 of one semicolon-separated assembly
        /// metadata value; GetSecureValue does the lookup.
        /// </summary>
        public string UserName => GetSecureValue(0);

        public string Password => GetSecureValue(1);

        public string EncryptionKey => GetSecureValue(2);

        public void AllowRotation(bool rotate)
        {
            double screenHeight = DeviceInfoHelper.GetInstance.DisplayScreenHeight;
            double screenWidth = DeviceInfoHelper.GetInstance.DisplayScreenWidth;

            // With rotate false the activity is pinned to its current orientation, but only when
            // the rotation and screen size agree: rotation 0 or 180 with height greater than
            // width, or 90 or 270 with width greater than height. Otherwise RequestedOrientation
            // is left unchanged. With rotate true the lock is cleared to Unspecified.
            if (rotate == false)
            {
                Context context = MainActivity.Instance;
                Android.Views.IWindowManager window = context.GetSystemService(Context.WindowService).JavaCast<Android.Views.IWindowManager>();
                var surfaceOrientation = window.DefaultDisplay.Rotation;
                if ((surfaceOrientation == Android.Views.SurfaceOrientation.Rotation0 || surfaceOrientation == Android.Views.SurfaceOrientation.Rotation180) && screenHeight > screenWidth ||
                    (surfaceOrientation == Android.Views.SurfaceOrientation.Rotation90 || surfaceOrientation == Android.Views.SurfaceOrientation.Rotation270) && screenWidth > screenHeight)
                {
                    // Rotation90 gives Landscape, 180 gives ReversePortrait and 270 gives
                    // ReverseLandscape, while Rotation0 falls to Portrait. For example, a device
                    // turned to 90 that measures 1280 wide and 800 high is locked to Landscape.
                    switch (surfaceOrientation)
                    {
                        case Android.Views.SurfaceOrientation.Rotation90:
                            MainActivity.Instance.RequestedOrientation = Android.Content.PM.ScreenOrientation.Landscape;
                            break;
                        case Android.Views.SurfaceOrientation.Rotation180:
                            MainActivity.Instance.RequestedOrientation = Android.Content.PM.ScreenOrientation.ReversePortrait;
                            break;
                        case Android.Views.SurfaceOrientation.Rotation270:
                            MainActivity.Instance.RequestedOrientation = Android.Content.PM.ScreenOrientation.ReverseLandscape;
                            break;
                        default:
                            MainActivity.Instance.RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
                            break;
                    }
                }
            }
            else
            {
                MainActivity.Instance.RequestedOrientation = Android.Content.PM.ScreenOrientation.Unspecified;
            }                
        }
        private int GetWifiSignalLevel()
        {
            try
            {
                var wifi = (Android.Net.Wifi.WifiManager)MainActivity.Instance.GetSystemService(Context.WifiService);
                if (wifi != null)
                {
                    // CalculateSignalLevel sorts the connection's RSSI into five buckets, 0 to 4;
                    // a missing Wi-Fi service or any exception returns 0.
                    var numberOfLevels = 5;
                    var level = Android.Net.Wifi.WifiManager.CalculateSignalLevel(wifi.ConnectionInfo.Rssi, numberOfLevels);
                    return level;
                }
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
            }
            return 0;
        }
        private string GetSecureValue(int key)
        {
            try
            {
                // Attribute.GetCustomAttribute with a single attribute type throws
                // AmbiguousMatchException when the assembly carries more than one
                // AssemblyMetadataAttribute. That exception is caught and logged, so the lookup
                // succeeds only when exactly one such attribute is present.
                var customAttributes = System.Attribute.GetCustomAttribute((System.Reflection.Assembly.GetExecutingAssembly()), typeof(System.Reflection.AssemblyMetadataAttribute));
                if (customAttributes is System.Reflection.AssemblyMetadataAttribute attribute)
                {
                    if (string.Equals(attribute.Key, "SecretKeys"))
                    {
                        // The value is split on ';' and key selects a slot: for "a;b;c", key 1
                        // returns "b". A key past the last slot, a different Key, or no attribute
                        // at all gives null.
                        var customValues = attribute.Value.Split(';');
                        if (customValues != null && customValues.Length > key)
                        {
                            return customValues[key];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
            }
            return null;
        }

        #region Root detection
        public bool isDeviceRooted()
        {
            // The device is reported as rooted when either check hits: build tags containing
            // "test-keys", or any of the listed su or Superuser.apk paths existing.
            return checkRootMethod1() || checkRootMethod2();
        }

        private static bool checkRootMethod1()
        {
            string buildTags = Android.OS.Build.Tags;
            return buildTags != null && buildTags.Contains("test-keys");
        }

        private static bool checkRootMethod2()
        {
            string[] paths = { "/system/app/Superuser.apk", "/sbin/su", "/system/bin/su", "/system/xbin/su", "/data/local/xbin/su", "/data/local/bin/su", "/system/sd/xbin/su",
                "/system/bin/failsafe/su", "/data/local/su", "/su/bin/su"};
            // The loop stops at the first path that exists. File.Exists returns false, rather than
            // throwing, for paths it cannot access.
            foreach (string path in paths)
            {
                if (File.Exists(path))
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Shows a dialog whose only button, EXIT, finishes the activity. Because
        /// SetCancelable(false) blocks dismissal by back press or outside taps, that button is the
        /// only way out. context must be an Activity, since the click handler casts it to one.
        /// </summary>
        public void showDilaog(Context context, string header, string message)
        {
            Android.App.AlertDialog.Builder alert_diag_builder = new Android.App.AlertDialog.Builder(context);

            var alert_diag = alert_diag_builder.Create();
            alert_diag.SetTitle(header);
            alert_diag.SetMessage(message);
            alert_diag.SetCancelable(false);
            alert_diag.SetIcon(17301642);
            alert_diag.SetButton("EXIT", (c, ev) =>
            {
                ((Activity)context).Finish();
            });

            alert_diag.Show();
        }

        public void SetDeviceUniqueIdInCrashlytics(string uniqueId)
        {
             // Later crash reports sent through Crashlytics carry this id as their user id.
             CrossFirebaseCrashlytics.Current.SetUserId(uniqueId);
        }

        public byte[] ResizeImage(byte[] imageData)
        {
            Android.Graphics.Bitmap updatedBitmap;
            // Null input returns null. Otherwise the bytes are decoded, scaled into a 180-pixel
            // box by GetThumbnilImageSize and re-encoded as JPEG at quality 100. DecodeByteArray
            // returns null for bytes it cannot decode, and the size step then throws.
            if (imageData != null)
            {
                Android.Graphics.Bitmap bitmap = Android.Graphics.BitmapFactory.DecodeByteArray(imageData, 0, imageData.Length);
                GetThumbnilImageSize(bitmap, out int width, out int height);
                updatedBitmap = Android.Graphics.Bitmap.CreateScaledBitmap(bitmap, width, height, false);

                using (MemoryStream ms = new MemoryStream())
                {
                    updatedBitmap.Compress(Android.Graphics.Bitmap.CompressFormat.Jpeg, 100, ms);
                    // Both bitmaps are recycled only after Compress has written into the stream,
                    // which frees their native pixel memory before the bytes are returned.
                    updatedBitmap.Recycle();
                    bitmap.Recycle();
                    return ms.ToArray();
                }
            }
            else
            {
                return null;
            }
        }
        public void LockOrientation(int rotation)
        {
            // 1 gives Portrait, 2 Landscape, 3 ReversePortrait and 4 ReverseLandscape; any other
            // value, including 0, unlocks the activity to Unspecified.
            switch (rotation)
            {
                case 1:
                    MainActivity.Instance.RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
                    break;
                case 2:
                    MainActivity.Instance.RequestedOrientation = Android.Content.PM.ScreenOrientation.Landscape;
                    break;
                case 3:
                    MainActivity.Instance.RequestedOrientation = Android.Content.PM.ScreenOrientation.ReversePortrait;
                    break;
                case 4:
                    MainActivity.Instance.RequestedOrientation = Android.Content.PM.ScreenOrientation.ReverseLandscape;
                    break;
                default:
                    MainActivity.Instance.RequestedOrientation = Android.Content.PM.ScreenOrientation.Unspecified;
                    break;
            }
        }
        /// <summary>
        /// The longer side is set to 180 and the shorter side is scaled by the aspect ratio and
        /// truncated. An image 360 wide and 720 high gives ratio 2, so 90 by 180 (width by height);
        /// 900 wide by 600 high gives ratio 1.5, so 180 by 120. Images smaller than 180 are scaled
        /// up, because the box is always applied.
        /// </summary>
        private void GetThumbnilImageSize(Android.Graphics.Bitmap originalImage, out int width, out int height)
        {
            const float maxThumbnailSize = 180f;
            float ratio = 1.0f;
            width = height = (int)maxThumbnailSize;
            int bitmapWidth = originalImage.Width;
            int bitmapHeight = originalImage.Height;

            if (bitmapWidth == bitmapHeight)
            {
                width = height = (int)maxThumbnailSize;
                return;
            }
            else if (bitmapHeight > bitmapWidth)
            {
                ratio = (float)bitmapHeight / bitmapWidth;
                width = (int)(height / ratio);
            }
            else
            {
                ratio = (float)bitmapWidth / bitmapHeight;
                height = (int)(width / ratio);
            }
        }
        public byte[] ResizeImage(byte[] image, float maxWidth, float maxHeight, int quality)
        {
            Android.Graphics.Bitmap originalImage = Android.Graphics.BitmapFactory.DecodeByteArray(image, 0, image.Length);

            float updatedHeight = 0;
            float updatedWidth = 0;
            int originalHeight = originalImage.Height;
            int originalWidth = originalImage.Width;

            // Portrait images are fitted to maxHeight, and landscape or square ones to maxWidth;
            // only that one bound is applied. With a 800 by 800 bound, 600 by 1200 becomes 400 by
            // 800 and 1000 by 100 becomes 800 by 80. Smaller images are enlarged.
            if (originalHeight > originalWidth)
            {
                updatedHeight = maxHeight;
                // Dividing the int size by a float promotes the division to float, so the ratio
                // keeps its fraction until the final int cast.
                float ratio = originalHeight / maxHeight;
                updatedWidth = originalWidth / ratio;
            }
            else
            {
                updatedWidth = maxWidth;
                float ratio = originalWidth / maxWidth;
                updatedHeight = originalHeight / ratio;
            }

            // Both sizes are truncated to int before scaling, and quality is passed to the JPEG
            // encoder unchanged.
            Android.Graphics.Bitmap scaledBitmap = Android.Graphics.Bitmap.CreateScaledBitmap(originalImage, (int)updatedWidth, (int)updatedHeight, false);
            using (MemoryStream ms = new MemoryStream())
            {
                scaledBitmap.Compress(Android.Graphics.Bitmap.CompressFormat.Jpeg, quality, ms);
                return ms.ToArray();
            }
        }
    }
}
