/*
 * Result of a sync start request: Started, or the reason it did not start.
 */
namespace Syrovex.Messages
{
    public enum SyncStartState

    {
        Started,
        NoInternet,
        AlreadyRunning,
        InvalidCredential,
        ExecutingCmd,
        BatteryLow
    };
}
