/*
 * Holds only the key string for a fingerprint-verify back message and carries no data.
 */
namespace Syrovex.Messages
{
    public class FPVerifyBackMessage
    {
        public const string FINGERPRINT_VERIFY_BACK_MESSAGE = "FINGERPRINT_VERIFY_BACK_MESSAGE";
    }
}
