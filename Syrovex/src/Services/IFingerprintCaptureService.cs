/*
 * Declares the fingerprint capture contract. Two finger positions are set, read and reset, and the
 * captured data is quality-tested. Results are saved to a user's database record or to the
 * sensor's own store, and each outcome comes back as a FingerprintEnrolStatus.
 */
using System.Threading.Tasks;
using Syrovex.Messages;

namespace Syrovex.Services
{
    public interface IFingerprintCaptureService
    {
        void SetIsCapturedFP(bool hasCaptured);
        void SetFingerPosition1(int fingerPosition);
        void SetFingerPosition2(int fingerPosition);
        int GetFingerPosition1();
        int GetFingerPosition2();
        void ResetFingerPosition1();
        void ResetFingerPosition2();
        void ResetFingerprintRepository();
        FingerprintEnrolStatus FingerprintQualityTestForFinger1();
        FingerprintEnrolStatus FingerprintQualityTest();
        Task<FingerprintEnrolStatus> SaveFingerprintInDB(int userId);
        void SetFingerprintTemplateRevisionNumber(int revisionNo);
        Task<FingerprintEnrolStatus> UpdateFingerprintInSensorDB(int userId);
    }
}
