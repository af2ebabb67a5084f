/*
 * The Android side of the permission requests that shared code may make. The camera request always
 * completes with true without prompting, and the push notification request does nothing on this
 * platform.
 */
using System.Threading.Tasks;
using Syrovex.Services;
using Xamarin.Forms;

[assembly: Dependency(typeof(Syrovex.Droid.Services.RequestPermissions))]
namespace Syrovex.Droid.Services
{
    public class RequestPermissions : IRequestPermission
    {
        /// <summary>
        /// Notice: Only scenario where have to Get Camera Permissions here for Android is if do Device Enrolment
        /// and User Sign Up through QR Code.
        /// </summary>
        public Task<bool> GetCameraPermission()
        {
            return Task.FromResult(true); // no need to ask for camera permission for Android since scanning of QR code or facial recognition requires it and will always Request for Camera Permission.
        }

        /// <summary>
        /// Only for IOS
        /// </summary>
        public void GetPushNotificationPermission()
        {
        }
    }
}
