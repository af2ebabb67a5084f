/*
 * Carries a MIFARE Classic read status and the read card model under the MifareMessage key string.
 */
using Syrovex.Models;

namespace Syrovex.Messages
{
    public class MifareClassicNfcMessage
    {
        public const string MifareMessage = "MifareMessage";
        public MifareClassicNfcMessageStatus MifareNfcMessageStatus { get; set; }
        public MifareClassicCardModel CardModel { get; set; }
    }
}
