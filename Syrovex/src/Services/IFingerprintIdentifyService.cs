/*
 * Contract for bringing a fingerprint sensor up and shutting it down again.
 */
namespace Syrovex.Services
{
    public interface IFingerprintIdentifyService
    {        
        void InitSensor();

        void DeInitSensor();
        
    }
}
