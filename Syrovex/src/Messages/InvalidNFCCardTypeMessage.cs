/*
 * Holds only the key string signalling an invalid NFC card type and carries no payload.
 */
namespace Syrovex.Messages
{
    public class InvalidNFCCardTypeMessage
    {
        public const string INVALID_NFC_CARD_TYPE_MESSAGE = "INVALID_NFC_CARD_TYPE_MESSAGE";
    }
}
