/*
 * Asks for location, storage and camera permissions one at a time, then starts the app through
 * MainActivity.Instance.LoadApplication once camera is granted. GetPermissionsAsync either loads
 * the app at once or starts the chain, and OnRequestPermissionsResult moves it on: request code 0
 * leads to 1, and 1 leads to 2. Any denial shows PermissionRequiredAlert, which either asks again
 * with the same request code or sends the user to the app's system settings. Cancel, or leaving
 * for settings, closes the app's activities with FinishAffinity, so the chain starts again from
 * GetPermissionsAsync on the next launch.
 */
using System;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Runtime;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using Syrovex.Utils;

namespace Syrovex.Droid.Services
{
    public class UserPermissions
    {
        #region Permissions
        /// <summary>
        /// Single permissions used for the granted checks and the rationale checks; the arrays
        /// below are what is actually requested.
        /// </summary>
        private String locationPermission = Manifest.Permission.AccessFineLocation;
        private String storagePermission = Manifest.Permission.WriteExternalStorage;
        private String cameraPermission = Manifest.Permission.Camera;
        #endregion

        #region Permission Groups
        /// <summary>
        /// Requested together under code 0, but only the first result (coarse location) is read in
        /// OnRequestPermissionsResult.
        /// </summary>
        readonly string[] PermissionsGroupLocation =
        {
            Manifest.Permission.AccessCoarseLocation,
            Manifest.Permission.AccessFineLocation,
        };

        readonly string[] PermissionsGroupStorage =
        {
            Manifest.Permission.WriteExternalStorage,
        };

        readonly string[] PermissionsGroupCamera =
        {
            Manifest.Permission.Camera,
        };

        /// <summary>
        /// Requested under code 3, which the result switch has no case for, so its answer changes
        /// nothing.
        /// </summary>
        readonly string[] PermissionsReadPhoneState =
        {
            Manifest.Permission.ReadPhoneState,
        };
        #endregion

        /// <summary>
        /// Runs synchronously despite its name; any exception is logged and leaves no dialog and no
        /// loaded app.
        /// </summary>
        public void GetPermissionsAsync()
        {
            try
            {
                // From SDK 33 up the storage permission is not required; for example, on SDK 34
                // with location and camera granted the app loads even if storage was never
                // granted.
                if ((ContextCompat.CheckSelfPermission(MainActivity.Instance, locationPermission) == (int)Permission.Granted)
               && (ContextCompat.CheckSelfPermission(MainActivity.Instance, cameraPermission) == (int)Permission.Granted)
               && ((int)Build.VERSION.SdkInt >= 33 || ContextCompat.CheckSelfPermission(MainActivity.Instance, storagePermission) == (int)Permission.Granted))
                {
                    MainActivity.Instance.LoadApplication();
                    return;
                }

                // Only the first permission in this order that still allows a rationale gets an
                // alert, and only that one request is made.
                if (ActivityCompat.ShouldShowRequestPermissionRationale(MainActivity.Instance, locationPermission))
                {
                    PermissionRequiredAlert("Location permission is required to get your current location.", PermissionsGroupLocation, 0, false);
                }
                else if (ActivityCompat.ShouldShowRequestPermissionRationale(MainActivity.Instance, storagePermission))
                {
                    PermissionRequiredAlert("Storage permission is required to store information onto the device.", PermissionsGroupStorage, 1, false);
                }
                else if (ActivityCompat.ShouldShowRequestPermissionRationale(MainActivity.Instance, cameraPermission))
                {
                    PermissionRequiredAlert("Camera permission is required for facial recognition.", PermissionsGroupCamera, 2, false);
                }
                else
                {
                    // With no rationale to show, the chain starts from location; storage and
                    // camera follow from the result callback.
                    ActivityCompat.RequestPermissions(MainActivity.Instance, PermissionsGroupLocation, 0);

                    if ((int)Build.VERSION.SdkInt >= 30)
                        ActivityCompat.RequestPermissions(MainActivity.Instance, PermissionsReadPhoneState, 3);
                }
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
            }
        }

        /// <summary>
        /// Must be forwarded the system's results, because the chain moves on only through this
        /// switch.
        /// </summary>
        public void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            try
            {
                switch (requestCode)
                {
                    case 0:
                        // An empty grantResults array throws here and is only logged, which stops
                        // the chain.
                        if (grantResults[0] == Permission.Granted)
                        {
                            ActivityCompat.RequestPermissions(MainActivity.Instance, PermissionsGroupStorage, 1);
                        }
                        else
                        {
                            // True means the system still lets the app ask, so the alert offers
                            // "Request Permission"; false sends the user to settings.
                            bool neverSelected = ActivityCompat.ShouldShowRequestPermissionRationale(MainActivity.Instance, locationPermission);

                            if (neverSelected)
                            {
                                PermissionRequiredAlert("Location permission is required to get your current location.", PermissionsGroupLocation, 0, false);
                            }
                            else
                            {
                                PermissionRequiredAlert("Location permission is required to get your current location.", PermissionsGroupLocation, 0, true);
                            }
                        }
                        break;
                    case 1:
                        // From SDK 33 up the storage result is ignored and the chain always goes
                        // on to camera.
                        if ((int)Build.VERSION.SdkInt >= 33 || grantResults[0] == Permission.Granted)
                        {
                            ActivityCompat.RequestPermissions(MainActivity.Instance, PermissionsGroupCamera, 2);
                        }
                        else
                        {
                            bool neverSelected = ActivityCompat.ShouldShowRequestPermissionRationale(MainActivity.Instance, storagePermission);

                            if (neverSelected)
                            {
                                PermissionRequiredAlert("Storage permission is required to store information onto the device.", PermissionsGroupStorage, 1, false);
                            }
                            else
                            {
                                PermissionRequiredAlert("Storage permission is required to store information onto the device.", PermissionsGroupStorage, 1, true);
                            }
                        }
                        break;
                    case 2:
                        // Camera is the last link, so granting it is the only path in this switch
                        // that loads the app.
                        if (grantResults[0] == Permission.Granted)
                        {
                            MainActivity.Instance.LoadApplication();
                        }
                        else
                        {
                            bool neverSelected = ActivityCompat.ShouldShowRequestPermissionRationale(MainActivity.Instance, cameraPermission);

                            if (neverSelected)
                            {
                                PermissionRequiredAlert("Camera permission is required for facial recognition.", PermissionsGroupCamera, 2, false);
                            }
                            else
                            {
                                PermissionRequiredAlert("Camera permission is required for facial recognition.", PermissionsGroupCamera, 2, true);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
            }
        }

        /// <summary>
        /// isNeverAskAgainSelected chooses the positive button: false asks again with the same
        /// group and request code, true opens settings.
        /// </summary>
        private void PermissionRequiredAlert(string alertMessage, string[] permissionGroup, int requestId, bool isNeverAskAgainSelected)
        {
            AlertDialog.Builder builder = new AlertDialog.Builder(MainActivity.Instance);
            builder.SetTitle("Permission Required");
            builder.SetMessage(alertMessage);

            if (!isNeverAskAgainSelected)
            {
                builder.SetPositiveButton("Request Permission", (senderAlert, args) =>
                {
                    ActivityCompat.RequestPermissions(MainActivity.Instance, permissionGroup, requestId);
                });
            }
            else
            {
                builder.SetPositiveButton("Go To Settings", (senderAlert, args) =>
                {
                    try
                    {
                        // A "package:" URI makes the settings screen open on this app's own
                        // details page.
                        var url = "package:" + Application.Context.PackageName;

                        Intent i = new Intent(Android.Provider.Settings.ActionApplicationDetailsSettings, Android.Net.Uri.Parse(url));
                        MainActivity.Instance.StartActivity(i);
                        // Closes this task's activities so the app is restarted and rechecks
                        // permissions after the user returns from settings.
                        MainActivity.Instance.FinishAffinity();
                    }
                    catch (Exception ex)
                    {
                        Logging.LogException(ex);
                    }
                });
            }

            // Refusing leaves the app unusable, so Cancel closes it instead of loading without the
            // permission.
            builder.SetNegativeButton("Cancel", (senderAlert, args) =>
            {
                MainActivity.Instance.FinishAffinity();
            });

            Dialog dialog = builder.Create();
            dialog.Show();
        }
    }
}
