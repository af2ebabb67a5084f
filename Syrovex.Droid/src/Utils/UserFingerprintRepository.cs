/*
 * Holds fingerprint capture state shared across the app through one lazily created instance. The
 * state covers two Template slots, each with its finger position, name and quality, plus a
 * captured flag and a revision number. Reset returns everything to the empty state.
 */
using Com.Morpho.Morphosmart.Sdk;

namespace Syrovex.Droid.Utils
{
    public class UserFingerprintRepository
    {
        private static UserFingerprintRepository _userRepository;

        public static UserFingerprintRepository GetInstance
        {
            get
            {
                if (_userRepository == null)
                {
                    _userRepository = new UserFingerprintRepository();
                }
                return _userRepository;
            }
        }

        public Template template1
        {
            get;
            set;
        }
        public Template template2
        {
            get;
            set;
        }
        /// <summary>
        /// -1 marks that no finger position is set; both the initial value and Reset use it.
        /// </summary>
        public int FingerPosition1 { get; set; } = -1;
        public int FingerPosition2 { get; set; } = -1;

        public string SelectedFingerName1 { get; set; }
        public string SelectedFingerName2 { get; set; }
        public bool IsCapturedFP { get; set; }
        public string FingerprintTemplateQuality1 { get; set; }
        public string FingerprintTemplateQuality2 { get; set; }
        public int FingerprintTemplateRevisionNumber { get; set; }

        private UserFingerprintRepository()
        {
        }

        /// <summary>
        /// Names and qualities become empty strings here, whereas a fresh instance has them null.
        /// </summary>
        public void Reset()
        {
            template1 = null;
            template2 = null;
            FingerPosition1 = -1;
            FingerPosition2 = -1;
            SelectedFingerName1 = "";
            SelectedFingerName2 = "";
            IsCapturedFP = false;
            FingerprintTemplateQuality1 = "";
            FingerprintTemplateQuality2 = "";
            FingerprintTemplateRevisionNumber = 0;
        }
    }
}
