/*
 * Optional BaseURL and SubscriptionKey, each overriding WebServerSettings when not null.
 */
namespace Syrovex.Services.BlobItem
{
    public class BlobItemServiceOptions
    {
        public string BaseURL { get; set; }
        public string SubscriptionKey { get; set; }
    }
}
