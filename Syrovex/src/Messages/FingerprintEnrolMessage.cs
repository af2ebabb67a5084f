/*
 * Carries an enrolment status, a quality and an integer score. Its constant has the same name as
 * the one in FingerPrintCaptureMessage but holds a different string.
 */
namespace Syrovex.Messages
{
    public class FingerprintEnrolMessage
    {
        public const string FINGERPRINT_MESSAGE = "FINGERPRINT_ENROL_MESSAGE";

        public FingerprintEnrolStatus FingerPrintStatus { get; set; }
        public FingerprintQuality FingerprintQuality { get; set; }
        public int FingerprintScore { get; set; }
    }
}
