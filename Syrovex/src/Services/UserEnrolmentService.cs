/*
 * Exposes the state of a user enrolment as properties that read and write straight through to a
 * repository object. The object is taken from UserEnrolmentRepository.GetInstance in the
 * constructor. The service keeps no values of its own, so every read returns whatever the
 * repository holds at that moment, and every write lands there at once. SetData, Reset and
 * SetDataEmpty likewise forward to the repository, which decides what each fills or clears.
 * Several properties map onto repository members with other casing or snake_case names, so the
 * names on the two sides don't always match.
 */
using Syrovex.Models;
using Syrovex.Utils;

namespace Syrovex.Services
{
    public class UserEnrolmentService : IUserEnrolmentService
    {
        /// <summary>
        /// Assigned once in the constructor and never replaced. Every member below goes through it.
        /// </summary>
        private readonly UserEnrolmentRepository _userEnrolmentRepository;

        public UserEnrolmentService()
        {
            // The service stays bound to the object GetInstance returns at this moment. Nothing
            // here fetches it again later.
            _userEnrolmentRepository = UserEnrolmentRepository.GetInstance();
        }

        /// <summary>
        /// Like every property in this class, it has no validation or caching. The getter reads the
        /// repository value afresh each time.
        /// </summary>
        public int UserID
        {
            get => _userEnrolmentRepository.UserID;
            set => _userEnrolmentRepository.UserID = value;
        }

        public string FirstName
        {
            get => _userEnrolmentRepository.FirstName;
            set => _userEnrolmentRepository.FirstName = value;
        }

        public string LastName
        {
            get => _userEnrolmentRepository.LastName;
            set => _userEnrolmentRepository.LastName = value;
        }

        /// <summary>
        /// The repository member behind this property is named cardModel, in lower camel case.
        /// </summary>
        public BRARIVELCardModel CardModel
        {
            get => _userEnrolmentRepository.cardModel;
            set => _userEnrolmentRepository.cardModel = value;
        }

        /// <summary>
        /// Backed by the repository's skillGuardModel member; the name differs in casing.
        /// </summary>
        public SkillGuardModel SkillGuardModel
        {
            get => _userEnrolmentRepository.skillGuardModel;
            set => _userEnrolmentRepository.skillGuardModel = value;
        }

        public bool IsEditModeActive
        {
            get => _userEnrolmentRepository.IsEditModeActive;
            set => _userEnrolmentRepository.IsEditModeActive = value;
        }

        public int TokenCount
        {
            get => _userEnrolmentRepository.TokenCount;
            set => _userEnrolmentRepository.TokenCount = value;
        }

        /// <summary>
        /// A plain int with no range check here. Any limit relative to TotalSteps is kept outside
        /// this class.
        /// </summary>
        public int CurrentStep
        {
            get => _userEnrolmentRepository.CurrentStep;
            set => _userEnrolmentRepository.CurrentStep = value;
        }

        public int TotalSteps
        {
            get => _userEnrolmentRepository.TotalSteps;
            set => _userEnrolmentRepository.TotalSteps = value;
        }

        /// <summary>
        /// UserTypeId, SupplierId and TradeId map onto repository members that end in ID.
        /// </summary>
        public int UserTypeId
        {
            get => _userEnrolmentRepository.UserTypeID;
            set => _userEnrolmentRepository.UserTypeID = value;
        }

        public string UserTypeName
        {
            get => _userEnrolmentRepository.UserTypeName;
            set => _userEnrolmentRepository.UserTypeName = value;
        }

        public int SupplierId
        {
            get => _userEnrolmentRepository.SupplierID;
            set => _userEnrolmentRepository.SupplierID = value;
        }

        public string SupplierName
        {
            get => _userEnrolmentRepository.SupplierName;
            set => _userEnrolmentRepository.SupplierName = value;
        }

        public int TradeId
        {
            get => _userEnrolmentRepository.TradeID;
            set => _userEnrolmentRepository.TradeID = value;
        }

        public string TradeName
        {
            get => _userEnrolmentRepository.TradeName;
            set => _userEnrolmentRepository.TradeName = value;
        }

        /// <summary>
        /// Flags such as this one are stored as given. This class derives none of them from other
        /// values.
        /// </summary>
        public bool IsFingerAvailableInDBNotInSensor
        {
            get => _userEnrolmentRepository.IsFingerAvailableInDBNotInSensor;
            set => _userEnrolmentRepository.IsFingerAvailableInDBNotInSensor = value;
        }

        public bool IsCameraPageForEnrol
        {
            get => _userEnrolmentRepository.IsCameraPageForEnrol;
            set => _userEnrolmentRepository.IsCameraPageForEnrol = value;
        }

        public byte[] FaceTemplatePhoto
        {
            get => _userEnrolmentRepository.FaceTemplatePhoto;
            set => _userEnrolmentRepository.FaceTemplatePhoto = value;
        }

        public MifareClassicCardModel MifareCardModel
        {
            get => _userEnrolmentRepository.MifareCardModel;
            set => _userEnrolmentRepository.MifareCardModel = value;
        }



        public string Mobile
        {
            get => _userEnrolmentRepository.Mobile;
            set => _userEnrolmentRepository.Mobile = value;
        }

        public string Email
        {
            get => _userEnrolmentRepository.Email;
            set => _userEnrolmentRepository.Email = value;
        }

        public bool IsEnrolUsingSensorNotManual
        {
            get => _userEnrolmentRepository.IsEnrolUsingSensorNotManual;
            set => _userEnrolmentRepository.IsEnrolUsingSensorNotManual = value;
        }

        public string MobileCountryId
        {
            get => _userEnrolmentRepository.MobileCountryId;
            set => _userEnrolmentRepository.MobileCountryId = value;
        }

        /// <summary>
        /// A nullable int, so null is a stored value distinct from zero. It maps onto the
        /// snake_case repository field.
        /// </summary>
        public int? EmailVerificationStatusId
        {
            get => _userEnrolmentRepository.email_verification_status_id;
            set => _userEnrolmentRepository.email_verification_status_id = value; 
        }

        /// <summary>
        /// Nullable like EmailVerificationStatusId and backed by mobile_verification_status_id.
        /// </summary>
        public int? MobileVerificationStatusId
        {
            get => _userEnrolmentRepository.mobile_verification_status_id;
            set => _userEnrolmentRepository.mobile_verification_status_id = value;
        }

        public bool IsSendEmailVerification
        {
            get => _userEnrolmentRepository.IsSendEmailVerification;
            set => _userEnrolmentRepository.IsSendEmailVerification = value;
        }

        public bool IsSendMobileVerification
        {
            get => _userEnrolmentRepository.IsSendMobileVerification;
            set => _userEnrolmentRepository.IsSendMobileVerification = value;
        }

        /// <summary>
        /// Dates are kept as strings, and this class does no parsing or format check on them.
        /// </summary>
        public string MobileVerifiedDate
        {
            get => _userEnrolmentRepository.mobile_verified_date;
            set => _userEnrolmentRepository.mobile_verified_date = value;
        }

        public string EmailVerifiedDate
        {
            get => _userEnrolmentRepository.email_verified_date;
            set => _userEnrolmentRepository.email_verified_date = value;
        }

        /// <summary>
        /// Maps onto temp_user_guid, which is stored separately from UserGuid below.
        /// </summary>
        public string TempUserGuid
        {
            get => _userEnrolmentRepository.temp_user_guid;
            set => _userEnrolmentRepository.temp_user_guid = value;
        }
        public bool IsUpdateDataProtection
        {
            get => _userEnrolmentRepository.IsUpdateDataProtection;
            set => _userEnrolmentRepository.IsUpdateDataProtection = value;
        }
        public byte[] ProfilePhoto
        {
            get => _userEnrolmentRepository.ProfilePhoto;
            set => _userEnrolmentRepository.ProfilePhoto = value;
        }

        public int TokenTypeId
        {
            get => _userEnrolmentRepository.TokenTypeId;
            set => _userEnrolmentRepository.TokenTypeId = value;
        }

        public byte[] CapturePhoto
        {
            get => _userEnrolmentRepository.CapturePhoto;
            set => _userEnrolmentRepository.CapturePhoto = value;
        }

        public string UserGuid
        {
            get => _userEnrolmentRepository.UserGuid;
            set => _userEnrolmentRepository.UserGuid = value;
        }

        /// <summary>
        /// Forwards the model unchanged. What it copies into the repository is decided there.
        /// </summary>
        public void SetData(OperativeDetailModel operativeDetailModel)
        {
            _userEnrolmentRepository.SetData(operativeDetailModel);
        }


        /// <summary>
        /// Reset and SetDataEmpty call two different repository methods. This class doesn't define
        /// how their effects differ.
        /// </summary>
        public void Reset()
        {
            _userEnrolmentRepository.Reset();
        }

        public void SetDataEmpty()
        {
            _userEnrolmentRepository.SetDataEmpty();
        }
    }
}
