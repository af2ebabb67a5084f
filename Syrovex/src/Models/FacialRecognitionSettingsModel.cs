namespace Syrovex.Models
{
    /// <summary>
    /// Facial Recognition configuration model, usually returns from application web configuration
    /// </summary>
    public class FacialRecognitionSettingsModel
    {
        /// <summary>
        /// Threshold given as a whole-number percentage.
        /// </summary>
        public int facial_recognition_threshold_percentage { get; set; }
        public bool is_bypass_gps_facial_recognition { get; set; }
        public bool is_bypass_facial_recognition_threshold { get; set; }
    }
}
