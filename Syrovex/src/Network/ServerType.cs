/*
 * Server targets, Live 0, Staging 1, Dev 2 and QA 3, passed to ClearDataAndRestartApp.
 */
namespace Syrovex.Network
{
    public enum ServerType
    {
        Live, Staging, Dev, QA
    }
}
