/*
 * Holds fingerprint sensor sync results: a message, a date kept as a string, and integer added and
 * removed counts.
 */
namespace Syrovex.Models
{
    public class FingerPrintModel
    {
        public string FingerPrintSensorSyncMessage { get; set; }
        public string FingerPrintSensorUsefulSyncDate { get; set; }
        public int FingerPrintSensorAdded { get; set; }
        public int FingerPrintSensorRemoved { get; set; }
    }
}
