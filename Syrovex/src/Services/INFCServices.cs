/*
 * Contract to start and stop NFC handling on the device.
 */
using Syrovex.Database;
using Xamarin.Forms;

namespace Syrovex.Services
{
    public interface INFCServices
    {
        void DeInitNFC();

        void InitNFC();
    }
}
