/*
 * Resets local data on a push notification or for a given ServerType; isRestart defaults to true
 * in both.
 */
using Syrovex.Network;
using System.Threading.Tasks;

namespace LantaTra
{
    public interface IResetDatabaseHelper
    {
        Task PushNotificationResetData(bool isDisplayAlert, bool isRestart = true);

        Task ClearDataAndRestartApp(ServerType serverType, bool isRestart = true);
    }
}
