/*
 * Carries the raw scanned QR text and two flags, DrawCard and OfflineRead, under its key string.
 */
namespace Syrovex.Messages
{
    public class QRCodeScannedMessage
    {
        public const string QR_CODE_SCANNED_MESSAGE = "QR_CODE_SCANNED_MESSAGE";
        public string QRCodeData { get; set; }
        public bool DrawCard{ get; set; }
        public bool OfflineRead { get; set; }
    }
}
