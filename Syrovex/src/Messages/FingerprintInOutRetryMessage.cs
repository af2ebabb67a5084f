/*
 * Holds only the key string for a fingerprint retry message and carries no data.
 */
namespace Syrovex.Messages
{
    public class FingerprintInOutRetryMessage
    {
        public const string FINGERPRINT_RETRY_MESSAGE = "FINGERPRINT_RETRY_MESSAGE";
    }
}
