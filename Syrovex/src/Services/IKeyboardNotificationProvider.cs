/*
 * Declares start and stop calls for keyboard notifications.
 */
namespace Syrovex.Services
{
    public interface IKeyboardNotificationProvider
    {
        void StartNotifying();
        void StopNotifying();
    }
}
