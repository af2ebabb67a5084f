/*
 * Declares a pair of calls to set up and tear down the sensor.
 */
namespace Syrovex.Services.Fingerprint
{
    public interface IFingerprintIdentifyService
    {
        void InitSensor();
        void DeInitSensor();
    }
}
