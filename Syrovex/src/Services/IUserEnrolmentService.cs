/*
 * Holds user enrolment state as settable properties. These cover identity, step counters,
 * supplier, user type and trade, card models, and contact details with verification status and
 * dates. They also hold photos, token data and two GUID strings. SetData takes an
 * OperativeDetailModel, while Reset and SetDataEmpty take nothing.
 */
using Syrovex.Models;

namespace Syrovex.Services
{
    public interface IUserEnrolmentService
    {
        int UserID { get; set; }

        string FirstName { get; set; }

        string LastName { get; set; }

        SkillGuardModel SkillGuardModel { get; set; }
        BRARIVELCardModel CardModel { get; set; }
        bool IsEditModeActive { get; set; }
        int TokenCount { get; set; }
        /// <summary>
        /// CurrentStep and TotalSteps are plain ints, and this interface enforces no range or
        /// ordering between them.
        /// </summary>
        int CurrentStep { get; set; }
        int TotalSteps { get; set; }
        int UserTypeId { get; set; }
        string UserTypeName { get; set; }
        int SupplierId { get; set; }
        string SupplierName { get; set; }
        int TradeId { get; set; }
        string TradeName { get; set; }
        bool IsFingerAvailableInDBNotInSensor { get; set; }
        bool IsCameraPageForEnrol { get; set; }
        byte[] FaceTemplatePhoto { get; set; }
        MifareClassicCardModel MifareCardModel { get; set; }
        string Mobile { get; set; }
        string Email { get; set; }
        bool IsEnrolUsingSensorNotManual { get; set; }
        string MobileCountryId { get; set; }
        /// <summary>
        /// Both verification statuses are nullable, so having no status stays distinct from a
        /// status of zero.
        /// </summary>
        int? EmailVerificationStatusId { get; set; }
        int? MobileVerificationStatusId { get; set; }
        bool IsSendEmailVerification { get; set; }
        bool IsSendMobileVerification { get; set; }
        string MobileVerifiedDate { get; set; }
        string EmailVerifiedDate { get; set; }
        string TempUserGuid { get; set; }
         bool IsUpdateDataProtection { get; set; }
        byte[] ProfilePhoto { get; set; }
        int TokenTypeId { get; set; }
        byte[] CapturePhoto { get; set; }
        /// <summary>
        /// A string here, while ISignInSignOutService exposes UserGuid as a Guid, so passing it
        /// between the two needs a conversion.
        /// </summary>
        string UserGuid { get; set; }

        void SetData(OperativeDetailModel operativeDetailModel);
        void Reset();
        void SetDataEmpty();
    }
}
