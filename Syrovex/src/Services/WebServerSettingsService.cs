using Syrovex.Network;

namespace Syrovex.Services
{
    /// <summary>
    /// Thin wrapper so callers can depend on the interface instead of the static WebServerSettings.
    /// </summary>
    public class WebServerSettingsService : IWebServerSettingsService
    {
        #region Methods 

        /// <summary>
        /// Call service method to work out current server name
        /// </summary>
        public string GetCurrentServerName()
        {
            // Delegates to the static settings.
            return WebServerSettings.GetCurrentServerName();
        }

        #endregion
    }
}
