/*
 * Declares the fingerprint capture contract. It keeps two finger positions and a captured flag as
 * settable state, with resets for each, and runs quality tests that return a
 * FingerprintEnrolStatus. It also saves or updates a template for a user id asynchronously, with a
 * separately set revision number.
 */
using Syrovex.Messages;
using System.Threading.Tasks;

namespace Syrovex.Services.Fingerprint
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
        void ResetFPSensorUser();
        void ResetFingerprintRepository();

        FingerprintEnrolStatus FingerprintQualityTestForFinger1();
        FingerprintEnrolStatus FingerprintQualityTest();


        Task<FingerprintEnrolStatus> SaveFingerprintInDB(int userId);

        void SetFingerprintTemplateRevisionNumber(int revisionNo);
        Task<FingerprintEnrolStatus> UpdateFingerprintInSensorDB(int userId);

    }
}
