/*
 * Holds, as one lazily created shared object, the details of a person whose sign-in or sign-out is
 * being reported as failed. SetData fills the identity fields from an OperativeDetailModel and the
 * zone from the app settings' location, and marks reporting as under way. Reset puts the fields
 * back to placeholder values in place, while Clear drops the shared object so that the next
 * GetInstance call builds a fresh one. The retry count, note, token type, quality score and
 * face-recognition fields are not filled by SetData and keep whatever was last assigned to them.
 */
using Syrovex.Database.Tables;
using Syrovex.Models;

namespace Syrovex.Utils
{
    public class ReportFailedSignInOutRepository
    {
        private static ReportFailedSignInOutRepository _reportFailedSignInOutRepository;

        /// <summary>
        /// Creates the instance on first use and returns that same object on later calls, until
        /// Clear discards it.
        /// </summary>
        public static ReportFailedSignInOutRepository GetInstance()
        {
            if (_reportFailedSignInOutRepository == null)
            {
                _reportFailedSignInOutRepository = new ReportFailedSignInOutRepository();
            }

            return _reportFailedSignInOutRepository;
        }

        public bool IsReportingFailed { get; set; } = false;
        public string FirstName { get; set; }
        public string SecondName { get; set; }
        public string UserGuid { get; set; }
        public string SupplierName { get; set; }
        public string CompanyName { get; set; }
        public string ZoneName { get; set; }

        public int UserID { get; set; }
        public int ClientID { get; set; }
        public int SupplierID { get; set; }
        public int ZoneId { get; set; }
        public int UserTypeId { get; set; }
        public int TradeId { get; set; }
        public int VisitTypeId { get; set; }
        /// <summary>
        /// Reset sets this to true, so a reset record reads as a sign-in until SetData copies the
        /// model's IsSignInItem.
        /// </summary>
        public bool IsLogin { get; set; }
        public byte[] ProfilePhoto { get; set; }
        public byte[] CapturePhoto { get; set; }
        public int LoggedByUserId { get; set; }
        public int FailedIdentRetryCount { get; set; }
        public int FailedTokenTypeId { get; set; }
        public string Note { get; set; }
        public int FPQualityScore { get; set; }
        public int FaceRecognitionMatchPercent { get; set; }

        public string FaceRecognitionFailReason { get; set; }
        /// <summary>
        /// Private, so instances come only from GetInstance.
        /// </summary>
        private ReportFailedSignInOutRepository()
        {

        }

        /// <summary>
        /// Works on the existing object. IDs and scores become -1, text becomes empty (Note becomes
        /// null) and photos become null. This differs from a newly built instance, whose numbers
        /// are 0, strings null and IsLogin false.
        /// </summary>
        public void Reset()
        {
            IsReportingFailed = false;
            FirstName = "";
            SecondName = "";
            UserGuid = "";
            ZoneName = "";
            SupplierName = "";
            ZoneId = -1;
            UserID = -1;
            ClientID = -1;
            SupplierID = -1;
            CompanyName = "";
            ProfilePhoto = null;
            CapturePhoto = null;
            UserTypeId = -1;
            TradeId = -1;
            VisitTypeId = -1;
            IsLogin = true;
            LoggedByUserId = -1;
            FailedIdentRetryCount = -1;
            FailedTokenTypeId = -1;
            Note = null;
            FPQualityScore = -1;
            FaceRecognitionMatchPercent = -1;
            FaceRecognitionFailReason = "";
           
        }

        public void SetData(OperativeDetailModel model)
        {
            SupplierID = model.supplier_id;
            UserID = model.user_id;
            ClientID = model.client_id;

            FirstName = model.first_name;
            SecondName = model.last_name;
            UserGuid = model.user_guid;
            SupplierName = model.supplier_name;
            ProfilePhoto = model.photo;
            // Zone name and id come from the current location settings rather than from the model.
            ZoneName = AppSettingsRepository.GetInstance().LocationDetails.zone_name;
            ZoneId = AppSettingsRepository.GetInstance().LocationDetails.zone_id;
            CompanyName = model.CompanyName;
            // Only SetData sets this to true, so after Reset the flag stays false until the next
            // SetData call.
            IsReportingFailed = true;

            UserTypeId = model.user_type_id;
            TradeId = model.trade_id;
            VisitTypeId = model.visit_type_id;

            IsLogin = model.IsSignInItem;
        }

        public void Clear()
        {
            // Unlike Reset, this drops the static reference. Callers still holding the old object
            // keep its data, while the next GetInstance returns a new instance with default
            // values.
            _reportFailedSignInOutRepository = null;
        }
    }
}
