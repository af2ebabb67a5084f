namespace Syrovex.Network
{
    /// <summary>
    /// The sync credentials the server hands a registered device.
    /// </summary>
    public class SyncParamsResponse
    {
        public string sync_ws { get; set; }

        public string sync_dbfile { get; set; }

        public string sync_un { get; set; }

        public string sync_pw { get; set; }
    }
}
