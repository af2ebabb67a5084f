/*
 * Declares a single call returning the current server name as a string.
 */
namespace Syrovex.Services
{
    public interface IWebServerSettingsService
    {
        string GetCurrentServerName();
    }
}
