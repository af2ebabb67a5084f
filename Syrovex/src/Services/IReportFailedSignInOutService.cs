/*
 * Holds a failed sign-in or sign-out report as settable properties. These are the user, supplier,
 * type, trade and token ids, two retry counts, a quality score, a face match percent with reason,
 * a note and two photos. SetData accepts an OperativeDetailModel, alongside a Reset call.
 */
using Syrovex.Models;

namespace Syrovex.Services
{
    public interface IReportFailedSignInOutService
    {
        int UserId { get; set; }
        string FirstName { get; set; }
        string SecondName { get; set; }
        string CompanyName { get; set; }
        int SupplierId { get; set; }
        int UserTypeId { get; set; }
        int TradeId { get; set; }
        int VisitTypeId { get; set; }
        bool IsLogin { get; set; }
        int FailedRetryCount { get; set; }
        int LoggedInByUserId { get; set; }
        int FailedTokenTypeId { get; set; }
        int FPQualityScore { get; set; }
        string Note { get; set; }
        int FaceRecognitionMatchPercent { get; set; }
        string FaceRecognitionFailReason { get; set; }
        bool IsReportingFailed { get; set; }
        int FailedIdentifyRetryCount { get; set; }
        byte[] CapturePhoto { get; set; }
        byte[] ProfilePhoto { get; set; }

        void SetData(OperativeDetailModel model);
        void Reset();
    }
}
