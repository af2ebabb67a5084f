/*
 * Carries an app lifecycle state under the APP_MESSAGE key string.
 */
namespace Syrovex.Messages
{
    public class AppLifeCycleMessage
    {
        public const string APP_MESSAGE = "AppLifeCycleMessage";

        public AppLifeCycleState AppLifeCycleState { get; set; }
    }
}
