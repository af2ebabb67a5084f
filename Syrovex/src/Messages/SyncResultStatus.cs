/*
 * Sync end states; their implicit values 0 to 6 match the numbers listed for SyncErrorCallback.
 */
namespace Syrovex.Messages
{
    public enum SyncResultStatus
    {
        StopOnError,
        CompletedOnSuccess,
        InProcess,
        StopOnAuthenticationError,
        StopOnCancel,
        StopOnAlreadyRunning,
        StopOnSqlError
    };
}
