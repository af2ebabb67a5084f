using System.Collections.Generic;

namespace Syrovex.Models
{
    /// <summary>
    /// Result model for facial recognition comparison
    /// </summary>
    public class FacialRecognitionResult
    {
        /// <summary>
        /// When Success is false, Errors may hold the reasons.
        /// </summary>
        public bool Success { get; set; }
        public float Threshold { get; set; }
        public IEnumerable<string> Errors { get; set; }
        /// <summary>
        /// Marks a result that skipped the threshold check.
        /// </summary>
        public bool IsThresholdBypass { get; set; }
    }
}
