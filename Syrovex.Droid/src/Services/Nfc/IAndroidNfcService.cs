/*
 * Android NFC service contract that adds intent delivery and pause/resume lifecycle calls.
 */
using Android.Content;

namespace Syrovex.Droid.Services.Nfc
{
    interface IAndroidNfcService : global::Syrovex.Services.Nfc.INfcService
    {
        void OnNewIntent(Intent intent);

        void OnPause();

        void OnResume();
    }
}
