/*
 * Claims a tag only when MifareClassicNfcHelper recognises it as MIFARE Classic, then reads it;
 * otherwise it returns false so another handler is tried.
 */
using Android.Content;
using Android.Nfc;
using Syrovex.Droid.Utils;
using Syrovex.Services.Nfc;

namespace Syrovex.Droid.Services.Nfc.CardHandlers
{
    internal class MiFareCardHandler: NfcCardHandler
    {
        public override bool HandleCard(Intent intent, Tag tag)
        {
            if (!MifareClassicNfcHelper.IsMifareClassicTag(tag, out var mfc))
            {
                return false;
            }

            MifareClassicNfcHelper.ReadCard(mfc);
            return true;
        }
    }
}
