/*
 * Reads BRARIVEL cards through the shared BrarivelNfcHelper singleton, passing in the device's
 * connectivity. It also forwards QR-code message registration to that helper when
 * AndroidNfcService starts and stops listening.
 */
using Android.App;
using Android.Content;
using Android.Nfc;
using Syrovex.Droid.Utils;
using LantaTra;
using Syrovex.Services.Nfc;
using Syrovex.Utils;
using System;
using Syrovex.Droid.Services.Nfc.Cards;
using System.Linq;

namespace Syrovex.Droid.Services.Nfc.CardHandlers
{
    /// <summary>
    /// Takes tags whose tech list includes every technology in Constants.BRARIVELTechList.
    /// </summary>
    internal class BrarivelCardHandler : NfcCardHandler
    {
        readonly Activity _activity;
        readonly BrarivelNfcHelper _brarivelNfcHelper;

        /// <summary>
        /// Each construction re-initialises the shared helper singleton with this activity and NFC
        /// service, so the last handler built determines what the helper uses.
        /// </summary>
        public BrarivelCardHandler(Activity activity, INfcService nfcService)
        {
            _activity = activity;
            _brarivelNfcHelper = BrarivelNfcHelper.GetInstance();
            _brarivelNfcHelper.Initialise(activity, nfcService);
        }

        public override bool HandleCard(Intent intent, Tag tag)
        {
            var tagList = tag.GetTechList();
            // Any required technology missing from the tag means it is not a BRARIVEL card, so the
            // next handler is tried.
            if (Constants.BRARIVELTechList.Except(tagList).Any())
            {
                return false;
            }

            try
            {
                // Connectivity is read at scan time and passed to the helper.
                bool isOnline = DeviceInfoHelper.GetInstance.IsDeviceConnected;
                _brarivelNfcHelper.ReadBRARIVELCard(isOnline, intent, _activity);
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
            }
            // Returns true even when reading threw. Once the tech list matches, no other handler
            // is tried and no invalid-card message is sent.
            return true;
        }

        public void RegisterForQRCodeMessage()
        {
            if (_brarivelNfcHelper != null)
                _brarivelNfcHelper.RegisterForQRCodeMessage();
        }

        public void UnRegisterMessagingCenterForQRCodeMessage()
        {
            if (_brarivelNfcHelper != null)
                _brarivelNfcHelper.UnRegisterMessagingCenterForQRCodeMessage();
        }
    }
}
