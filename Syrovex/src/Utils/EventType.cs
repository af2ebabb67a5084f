/*
 * Two event kinds, Logging and Exception, with default underlying values zero and one.
 */
namespace Syrovex.Utils
{
    public enum EventType
    {
        Logging,
        Exception
    }
}
