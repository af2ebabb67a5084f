/*
 * Carries a fingerprint capture outcome under FINGERPRINT_MESSAGE. Its fields match
 * FPVerifyMessage member for member, so the two differ only by type and key string.
 */
namespace Syrovex.Messages
{
    public class FingerPrintCaptureMessage
    {
        public const string FINGERPRINT_MESSAGE = "FINGERPRINT_MESSAGE";
        public FingerPrintStatus fingerPrintStatus { get; set; }
        public FingerprintQuality fingerprintQuality { get; set; }
		public int fpIntQuality { get; set; }
        public int userId { get; set; }
        public int result { get; set; }
		public int FPMatchScore { get; set; }
        public string sensorId { get; set; }
        public string sensorMessage { get; set; }
        public string error { get; set; }
    }
}
