using System;
using Xamarin.Essentials;

namespace Syrovex.Network
{
    /// <summary>
    /// Which server the device talks to, and where each one is. The chosen server type is kept in
    /// the preferences; the addresses come from settings: SYROVEX_SERVER_URL_LIVE, _STAGING, _DEV and
    /// _QA for each type (SYROVEX_SERVER_URL when a type has none), SYROVEX_PAYLOAD_URL and
    /// SYROVEX_PAYLOAD_KEY for the payload (image) service, SYROVEX_STORAGE_CONNECTION for the file share,
    /// SYROVEX_UPDATE_URL for the service that hands out the app's releases.
    /// </summary>
    public static class WebServerSettings
    {
        private const string ServerTypeKey = "ServerType";

        public static ServerType GetServerType()
        {
            return (ServerType)Preferences.Get(ServerTypeKey, (int)ServerType.Live);
        }

        public static void SaveServerType(ServerType serverType)
        {
            Preferences.Set(ServerTypeKey, (int)serverType);
        }

        /// <summary>
        /// The server's name in lower case, e.g. "staging".
        /// </summary>
        public static string GetCurrentServerName()
        {
            return GetServerType().ToString().ToLower();
        }

        /// <summary>
        /// The type named, in any case; an unknown name gives -1, which is no type.
        /// </summary>
        public static ServerType getServerTypeByServerName(string serverName)
        {
            return Enum.TryParse(serverName, true, out ServerType serverType) ? serverType : (ServerType)(-1);
        }

        /// <summary>
        /// The base address of the current server's REST service, ending with "/".
        /// </summary>
        public static string GetServerUrl()
        {
            return WithSlash(Setting("SYROVEX_SERVER_URL_" + GetServerType().ToString().ToUpper()) ?? Setting("SYROVEX_SERVER_URL"));
        }

        public static string GetPayloadServiceUrl()
        {
            return WithSlash(Setting("SYROVEX_PAYLOAD_URL"));
        }

        public static string GetPayloadServiceSubscriptionKey()
        {
            return Setting("SYROVEX_PAYLOAD_KEY") ?? "";
        }

        /// <summary>
        /// The storage account that device files are uploaded to, as a connection string.
        /// </summary>
        public static string GetFileStorageConnectionString()
        {
            return Setting("SYROVEX_STORAGE_CONNECTION");
        }

        public static string GetUpdateServiceUrl()
        {
            return WithSlash(Setting("SYROVEX_UPDATE_URL"));
        }

        private static string Setting(string name)
        {
            string value = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrEmpty(value) ? null : value;
        }

        private static string WithSlash(string url)
        {
            return url == null || url.EndsWith("/") ? url : url + "/";
        }
    }
}
