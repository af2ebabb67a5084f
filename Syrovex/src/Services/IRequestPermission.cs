/*
 * Declares an awaited camera permission request and a push notification request that returns
 * nothing.
 */
using System.Threading.Tasks;

namespace Syrovex.Services
{
    public interface IRequestPermission
    {
        Task<bool> GetCameraPermission();
        void GetPushNotificationPermission();
    }
}
