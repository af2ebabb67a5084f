/*
 * Holds capture data for two finger slots in one lazily created shared instance; each slot has a
 * template, a position, a display name and a quality. It also holds a captured flag, a sensor id
 * and a revision number, and Reset clears everything.
 */
using Com.Morpho.Morphosmart.Sdk;


namespace Syrovex.Droid.Utils.FingerprintSensor
{
    public class UserFingerprintRepository
    { 
        public int FingerPosition1 { get; set; } = -1;
        public int FingerPosition2 { get; set; }= -1;
        public Template Template1 { get; set; }
        public Template Template2 { get; set; }
        public string SelectedFingerName1 { get; set; }
        public string SelectedFingerName2 { get; set; }

        public bool IsCapturedFP { get; set; }
        public string FingerprintTemplateQuality1 { get; set; }
        public string FingerprintTemplateQuality2 { get; set; }
        public long SensorID { get; set; }
        public int FingerprintTemplateRevisionNumber { get; set; }

        private static UserFingerprintRepository _userRepository = null;
        public static UserFingerprintRepository GetInstance
        {
            get
            {
                if(_userRepository == null)
                {
                    _userRepository = new UserFingerprintRepository();
                }
                return _userRepository;
            }
        }
        private UserFingerprintRepository() { }

        /// <summary>
        /// Positions go back to -1, the same no-finger value they start with. Names and qualities
        /// become empty strings, not the null they hold before any Reset.
        /// </summary>
        public void Reset()
        {
            Template1 = null;
            Template2 = null;
            FingerPosition1 = -1;
            FingerPosition2 = -1;
            SelectedFingerName1 = "";
            SelectedFingerName2 = "";
            IsCapturedFP = false;
            FingerprintTemplateQuality1 = "";
            FingerprintTemplateQuality2 = "";
            FingerprintTemplateRevisionNumber = 0;
            SensorID = 0;
        }
    }
}
