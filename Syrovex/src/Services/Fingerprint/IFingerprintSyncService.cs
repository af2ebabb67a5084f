/*
 * Declares fingerprint database sync calls that report through an ISyncStatusCallback, plus sensor
 * setup and sensor detail queries.
 */
using Syrovex.Events;

namespace Syrovex.Services.Fingerprint
{
    public interface IFingerprintSyncService
    {
        void FingerprintDBSync(ISyncStatusCallback mSyncStatusCallback);
        void DoFPCompleteSync(ISyncStatusCallback mSyncStatusCallback);

        void Init();
        string GetSensorDetails();
        int GetMaxTemplateOnDevice();
    }
}
