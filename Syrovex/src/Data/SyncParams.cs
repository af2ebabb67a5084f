namespace Syrovex.Syrovex.Data
{
    /// <summary>
    /// Where and as whom the database sync runs; SyncDescription carries its outcome back.
    /// </summary>
    public class SyncParams
    {
        public string URL { get; set; }

        public string DBFile { get; set; }

        public string User { get; set; }

        public string Password { get; set; }

        public string SyncDescription { get; set; }
    }
}
