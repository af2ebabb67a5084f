/*
 * Exposes one failed sign-in or sign-out report as properties that read and write straight through
 * to a repository object. That object is taken from ReportFailedSignInOutRepository.GetInstance()
 * in the constructor, so the service keeps no state of its own. Callers either set fields one by
 * one or load them from an OperativeDetailModel with SetData, and clear them with Reset; both
 * calls are forwarded unchanged.
 */
using Syrovex.Models;
using Syrovex.Utils;

namespace Syrovex.Services
{
    public class ReportFailedSignInOutService : IReportFailedSignInOutService
    {
        /// <summary>
        /// Backing store for every property below; readonly, so it is assigned once in the
        /// constructor and never replaced.
        /// </summary>
        private readonly ReportFailedSignInOutRepository _reportFailedSignInOutRepository;

        public ReportFailedSignInOutService()
        {
            // The repository comes from a static GetInstance call rather than being created here,
            // so the data does not live and die with this service object.
            _reportFailedSignInOutRepository = ReportFailedSignInOutRepository.GetInstance();
        }

        public int UserId { get => _reportFailedSignInOutRepository.UserID; set => _reportFailedSignInOutRepository.UserID = value; }
        public string FirstName { get => _reportFailedSignInOutRepository.FirstName; set => _reportFailedSignInOutRepository.FirstName = value; }
        public string CompanyName { get => _reportFailedSignInOutRepository.CompanyName; set => _reportFailedSignInOutRepository.CompanyName = value; }
        public string SecondName { get => _reportFailedSignInOutRepository.SecondName; set => _reportFailedSignInOutRepository.SecondName = value; }
        public int SupplierId { get => _reportFailedSignInOutRepository.SupplierID; set => _reportFailedSignInOutRepository.SupplierID = value; }
        public int UserTypeId { get => _reportFailedSignInOutRepository.UserTypeId; set => _reportFailedSignInOutRepository.UserTypeId = value; }
        public int TradeId { get => _reportFailedSignInOutRepository.TradeId; set => _reportFailedSignInOutRepository.TradeId = value; }
        public int VisitTypeId { get => _reportFailedSignInOutRepository.VisitTypeId; set => _reportFailedSignInOutRepository.VisitTypeId = value; }
        public bool IsLogin { get => _reportFailedSignInOutRepository.IsLogin; set => _reportFailedSignInOutRepository.IsLogin = value; }
        /// <summary>
        /// Uses the same repository field, FailedIdentRetryCount, as FailedIdentifyRetryCount
        /// below: setting either one to 3 makes both read 3.
        /// </summary>
        public int FailedRetryCount { get => _reportFailedSignInOutRepository.FailedIdentRetryCount; set => _reportFailedSignInOutRepository.FailedIdentRetryCount = value; }
        public int LoggedInByUserId { get => _reportFailedSignInOutRepository.LoggedByUserId; set => _reportFailedSignInOutRepository.LoggedByUserId = value; }
        public int FailedTokenTypeId { get => _reportFailedSignInOutRepository.FailedTokenTypeId; set => _reportFailedSignInOutRepository.FailedTokenTypeId = value; }
        public int FPQualityScore { get => _reportFailedSignInOutRepository.FPQualityScore; set => _reportFailedSignInOutRepository.FPQualityScore = value; }
        public string Note { get => _reportFailedSignInOutRepository.Note; set => _reportFailedSignInOutRepository.Note = value; }
        public int FaceRecognitionMatchPercent { get => _reportFailedSignInOutRepository.FaceRecognitionMatchPercent; set => _reportFailedSignInOutRepository.FaceRecognitionMatchPercent = value; }
        public string FaceRecognitionFailReason { get => _reportFailedSignInOutRepository.FaceRecognitionFailReason; set => _reportFailedSignInOutRepository.FaceRecognitionFailReason = value; }
        public bool IsReportingFailed { get => _reportFailedSignInOutRepository.IsReportingFailed; set => _reportFailedSignInOutRepository.IsReportingFailed = value; }
        public int FailedIdentifyRetryCount { get => _reportFailedSignInOutRepository.FailedIdentRetryCount; set => _reportFailedSignInOutRepository.FailedIdentRetryCount = value; }

        public byte[] CapturePhoto { get => _reportFailedSignInOutRepository.CapturePhoto; set => _reportFailedSignInOutRepository.CapturePhoto = value; }
        public byte[] ProfilePhoto { get => _reportFailedSignInOutRepository.ProfilePhoto; set => _reportFailedSignInOutRepository.ProfilePhoto = value; }

        /// <summary>
        /// Delegates to the repository's SetData; whatever fields it assigns from the model show up
        /// at once through the properties above, because none of them caches a value.
        /// </summary>
        public void SetData(OperativeDetailModel model)
        {
            _reportFailedSignInOutRepository.SetData(model);
        }

        /// <summary>
        /// Forwarded to the repository's Reset, so what the properties above report afterwards
        /// depends entirely on what that method does to its fields.
        /// </summary>
        public void Reset()
        {
            _reportFailedSignInOutRepository.Reset();
        }
    }
}
