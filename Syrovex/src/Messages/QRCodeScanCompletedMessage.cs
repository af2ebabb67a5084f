using Syrovex.Models;

namespace Syrovex.Messages
{
    /// <summary>
    /// Result of a QR scan lookup, for BRARIVEL or the other card service.
    /// </summary>
    public class QRCodeScanCompletedMessage
    {
        public const string QR_CODE_SCAN_COMPLETED_MESSAGE = "QR_CODE_SCAN_COMPLETED_MESSAGE";

        public bool Success { get; set; }

        public BRARIVELCardModel BrarivelDetails { get; set; }
        public SkillGuardModel SkillGuardDetails { get; set; }
    }
}
