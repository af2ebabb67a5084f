/*
 * Whether the app is in the background (0) or the foreground (1).
 */
namespace Syrovex.Messages
{
    public enum AppLifeCycleState
    {
        BACKGROUND = 0,
        FORGROUND = 1
    }
}
