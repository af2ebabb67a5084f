/*
 * Base for card handlers; HandleCard returns true once the handler has claimed the tag.
 */
using Android.Content;
using Android.Nfc;
using Syrovex.Services.Nfc;
using Syrovex.Utils;

namespace Syrovex.Droid.Services.Nfc.CardHandlers
{
    internal abstract class NfcCardHandler : INfcCardHandler
    {
        public abstract bool HandleCard(Intent intent, Tag tag);
    }
}
