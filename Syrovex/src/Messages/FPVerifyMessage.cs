/*
 * Carries a fingerprint verification outcome under its key string: status, quality as both an enum
 * and an int, user id, result, match score, and sensor id, sensor message and error text.
 */
namespace Syrovex.Messages
{
    public class FPVerifyMessage
    {
        public const string FINGERPRINT_VERIFY_MESSAGE = "FINGERPRINT_VERIFY_MESSAGE";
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
