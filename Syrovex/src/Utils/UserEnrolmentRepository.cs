/*
 * Holds one lazily created enrolment record that every page of the flow reads and writes through
 * GetInstance. SetData fills it from a chosen operative for an edit. SetDataEmpty clears the
 * personal fields and answers before a new operative. Reset calls SetDataEmpty and then also
 * clears the cards, the mode flags and the step counts.
 */
using Syrovex.Models;

namespace Syrovex.Utils
{
    /// <summary>
    /// Single shared holder of the operative being enrolled or edited, read and written by every
    /// page of the enrolment flow.
    /// </summary>
    public class UserEnrolmentRepository
    {
        /// <summary>
        /// Stays null until the first call to GetInstance.
        /// </summary>
        private static UserEnrolmentRepository _userEnrolmentRepository;

        /// <summary>
        /// The first call creates the instance and every later call returns that same object.
        /// </summary>
        public static UserEnrolmentRepository GetInstance()
        {
            if (_userEnrolmentRepository == null)
                _userEnrolmentRepository = new UserEnrolmentRepository();

            return _userEnrolmentRepository;
        }

        /// <summary>
        /// -1 marks an unset id once SetDataEmpty or Reset has run.
        /// </summary>
        public int UserID { get; set; }
        public string UserGuid { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// SetDataEmpty keeps these three card models, and only Reset clears them.
        /// </summary>
        public BRARIVELCardModel cardModel { get; set; }
        public SkillGuardModel skillGuardModel { get; set; }
        public MifareClassicCardModel MifareCardModel { get; set; }
        public bool IsEditModeActive { get; set; }
        public int TokenCount { get; set; }
        /// <summary>
        /// SetDataEmpty keeps both step counts, and only Reset sets them back to 0.
        /// </summary>
        public int CurrentStep { get; set; }
        public int TotalSteps { get; set; }
        public int UserTypeID { get; set; }
        public string UserTypeName { get; set; }
        public int SupplierID { get; set; }
        public string SupplierName { get; set; }
        public int TradeID { get; set; }
        public string TradeName { get; set; }
        public bool IsFingerAvailableInDBNotInSensor { get; set; }
        public bool IsCameraPageForEnrol { get; set; }
        /// <summary>
        /// SetData replaces only ProfilePhoto, so a face template photo or a capture photo already
        /// held survives an edit load.
        /// </summary>
        public byte[] FaceTemplatePhoto { get; set; }
        public byte[] ProfilePhoto { get; set; }
        public byte[] CapturePhoto { get; set; }
        public string Mobile { get; set; }
        public string Email { get; set; }
        public string MobileCountryId { get; set; }
        public bool IsEnrolUsingSensorNotManual { get; set; }
        public int? email_verification_status_id { get; set; }
        public int? mobile_verification_status_id { get; set; }
        public bool IsSendEmailVerification { get; set; }
        public bool IsSendMobileVerification { get; set; }
        public string mobile_verified_date { get; set; }
        public string email_verified_date { get; set; }
        public string temp_user_guid { get; set; }
        public bool IsUpdateDataProtection { get; set; }
        public int TokenTypeId { get; set; }
        public bool IsAdminAccessToViewMoreUserDetails { get; set; }

        /// <summary>
        /// There are no initializers, so until Reset or SetDataEmpty first runs, the ids read 0 and
        /// the strings read null, not -1 and "".
        /// </summary>
        private UserEnrolmentRepository()
        {

        }

        /// <summary>
        /// Ends an enrolment: every field goes back to its unset value (-1 for ids), the cards
        /// and photos included.
        /// </summary>
        public void Reset()
        {
            // This runs first and clears the personal fields; the lines after it clear what
            // SetDataEmpty deliberately keeps.
            SetDataEmpty();
            cardModel = null;
            skillGuardModel = null;
            MifareCardModel = null;
            IsEditModeActive = false;
            IsCameraPageForEnrol = false;
            IsEnrolUsingSensorNotManual = false;
            IsAdminAccessToViewMoreUserDetails = false;
            CurrentStep = 0;
            TotalSteps = 0;
        }

        /// <summary>
        /// Starts a new operative: clears who is enrolled and their answers, and keeps a scanned
        /// card and the flow's step counts.
        /// </summary>
        public void SetDataEmpty()
        {
            UserID = -1;
            UserGuid = "";
            FirstName = "";
            LastName = "";
            TokenCount = 0;
            UserTypeID = -1;
            UserTypeName = "";
            SupplierID = -1;
            SupplierName = "";
            TradeID = -1;
            TradeName = "";
            IsFingerAvailableInDBNotInSensor = false;
            FaceTemplatePhoto = null;
            ProfilePhoto = null;
            CapturePhoto = null;
            Mobile = "";
            Email = "";
            MobileCountryId = "";
            // Null means no verification status is known yet, which differs from any numeric
            // status.
            email_verification_status_id = null;
            mobile_verification_status_id = null;
            IsSendEmailVerification = false;
            IsSendMobileVerification = false;
            mobile_verified_date = null;
            email_verified_date = null;
            temp_user_guid = null;
            IsUpdateDataProtection = false;
            // The token type uses the same -1 marker as the other ids.
            TokenTypeId = -1;
        }

        /// <summary>
        /// Takes the chosen operative's details for an edit or a re-enrolment.
        /// </summary>
        public void SetData(OperativeDetailModel model)
        {
            // SetData leaves these as they were: the edit mode and camera flags, the cards, the
            // step counts, the send-verification flags, IsUpdateDataProtection and
            // IsFingerAvailableInDBNotInSensor. A caller that needs a clean record should call
            // SetDataEmpty or Reset first.
            UserID = model.user_id;
            UserGuid = model.user_guid;
            FirstName = model.first_name;
            LastName = model.last_name;
            UserTypeID = model.user_type_id;
            UserTypeName = model.user_type_name;
            SupplierID = model.supplier_id;
            SupplierName = model.supplier_name;
            TradeID = model.trade_id;
            TradeName = model.trade_name;
            TokenCount = model.TokenCount;
            TokenTypeId = model.token_type_id;
            ProfilePhoto = model.photo;
            Mobile = model.mobile;
            Email = model.email;
            MobileCountryId = model.mobile_country_id;
            email_verification_status_id = model.email_verification_status_id;
            mobile_verification_status_id = model.mobile_verification_status_id;
            email_verified_date = model.email_verified_date;
            mobile_verified_date = model.mobile_verified_date;
            temp_user_guid = model.temp_user_guid;
        }
    }
}
