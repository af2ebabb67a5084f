/*
 * Implements INFCServices by forwarding NFC setup and teardown to MainActivity.Instance, which
 * must already exist when either method is called.
 */
using Syrovex.Models;
using Syrovex.Services;

namespace Syrovex.Droid.Services
{
    public class BrarivelNfcService : INFCServices
    {
        public void DeInitNFC()
        {
            MainActivity.Instance.DeInitializeNFC();
        }

        public void InitNFC()
        {
            MainActivity.Instance.InitializeNFC();
        }
    }
}
