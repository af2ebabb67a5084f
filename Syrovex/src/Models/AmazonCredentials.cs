namespace Syrovex.Models
{
    /// <summary>
    /// The face service keys the sync brings down.
    /// </summary>
    public class AmazonCredentials
    {
        public string AccessKey { get; set; }

        public string SecretKey { get; set; }
    }
}
