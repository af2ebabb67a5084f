/*
 * Contract for syncing fingerprint templates, incrementally or in full, with progress reported
 * through a status callback. It also reports sensor details, template capacity and the stored
 * count.
 */
using Syrovex.Events;
using Syrovex.Models;

namespace Syrovex.Services
{
    public interface IFingerprintSyncService
    {
        void FingerprintDBSync(ISyncStatusCallback mSyncStatusCallback);

        void DoFPCompleteSync(ISyncStatusCallback mSyncStatusCallback);
        
        void Init();

        string GetSensorDetails();
        
        int GetMaxTemplateOnDevice();

        int GetFingerPrintCountInDB();

    }
}
