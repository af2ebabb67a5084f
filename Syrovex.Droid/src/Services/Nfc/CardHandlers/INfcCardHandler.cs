/*
 * Contract for handlers that process a scanned NFC tag's intent.
 */
using Android.Content;
using Android.Nfc;

namespace Syrovex.Droid.Services.Nfc.CardHandlers
{
    internal interface INfcCardHandler
    {
        bool HandleCard(Intent intent, Tag tag);
    }
}
