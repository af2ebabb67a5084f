/*
 * Connects the BRARIVEL card library to the shared app through one long-lived helper. Initialise
 * must run first, because it creates the library object and stores the NFC service that the read
 * methods use. NFC reads start in ReadBRARIVELCard and QR reads start in ReadQRCode, which is also
 * reached through the "QR_CODE_SCANNED_MESSAGE" subscription. For each read, the library returns
 * the card fields and the rendered images in separate callbacks. The dictionary callbacks parse
 * the fields into the shared cardModel or skillGuardModel, and the bitmap callbacks then attach
 * JPEG bytes to whichever model is set before sending it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Android.Graphics;
using Syrovex.Com.Syrovex_shared.Interfaces;
using Syrovex.Com.Syrovex_shared.BRARIVEL;
using Syrovex.Utils;
using Syrovex.Models;
using Android.Content;
using Xamarin.Forms;
using Syrovex.Messages;
using LantaTra;
using Android.App;
using Syrovex.Services.Nfc;

namespace Syrovex.Droid.Utils
{
    /// <summary>
    /// Bridges the BRARIVEL card library to the app: it starts NFC and QR reads and turns the library's
    /// callbacks into MessagingCenter messages on "BrarivelMessage" and
    /// "QR_CODE_SCAN_COMPLETED_MESSAGE".
    /// </summary>
    public class BrarivelNfcHelper : Java.Lang.Object, INfcInterface, IQRCodeInterface
    {
        /// <summary>
        /// Created lazily by GetInstance; the first call makes the instance and every later call
        /// returns it. The constructor is public, so instances made with new are separate from this
        /// one.
        /// </summary>
        private static BrarivelNfcHelper single_instance;
        /// <summary>
        /// Holds the SkillGuard model from the last QR extraction until OnQRCodeTaskCompleted
        /// attaches the images and clears it.
        /// </summary>
        private SkillGuardModel skillGuardModel;
        /// <summary>
        /// Shared by both read paths: ExtractBRARIVELData sets it, ExtractSkillGuardData sets it to
        /// null, and the bitmap callbacks read it to decide where the images go.
        /// </summary>
        private BRARIVELCardModel cardModel;
        /// <summary>
        /// Created in Initialise and used by every read; stays null if Initialise failed or was
        /// never called.
        /// </summary>
        private BRARIVELCard brarivelCard;
        private INfcService _nfcService;

        public BrarivelNfcHelper() { }

        public static BrarivelNfcHelper GetInstance()
        {
            if (single_instance == null)
            {
                single_instance = new BrarivelNfcHelper();
            }
            return single_instance;
        }

        /// <summary>
        /// Encodes the bitmap as JPEG at quality 100. ToArray still returns the buffer after Close,
        /// because MemoryStream keeps its contents when closed.
        /// </summary>
        private byte[] BitmapToByte(Bitmap img)
        {
            var stream = new MemoryStream();
            img.Compress(Bitmap.CompressFormat.Jpeg, 100, stream);
            stream.Close();
            return stream.ToArray();
        }

        internal void Initialise(Activity mainActivity, INfcService nfcService)
        {
            try
            {
                // Passes this helper to the library twice; the On... methods below are where the
                // library's callbacks arrive.
                brarivelCard = BRARIVELCard.NewInstance(mainActivity, this, this);
                brarivelCard.InitializeBRARIVEL(mainActivity);
                // Assigned after library setup, so if either earlier line throws, _nfcService also
                // stays null and ReadBRARIVELCard fails with "Card read failure".
                _nfcService = nfcService;
            }
            catch (System.Exception exception)
            {
                AppCenterLogging.LogCrash(exception);
                // An init failure is only shown as a progress message; brarivelCard may stay null, and
                // later reads then fail in their own catch.
                OnProgressUpdate("Initialisation failure");
            }
        }

        public void ReadBRARIVELCard(bool conn, Intent intent, Activity mainActivity)
        {
            try
            {
                var message = new BrarivelNfcMessage();
                // With NFC off or BRARIVELSettings at 0 or below, Success is sent without reading, so
                // the screen moves on without card data.
                var shouldReadCard = _nfcService.IsEnabled && AppSettingsRepository.GetInstance().BRARIVELSettings > 0;
                  
                if (!shouldReadCard)
                {
                    message.BrarivelNfcMessageStatus = BrarivelNfcMessageStatus.Success;
                    MessagingCenter.Send(message, "BrarivelMessage");
                    return;
                }

                // Both conditions must hold for an online read. For example, with a connection but
                // online sync disabled, the card is read offline.
                var isOnline = conn && AppSettingsRepository.GetInstance().IsBRARIVELOnlineSyncEnabled;
                // Drawing is requested when either setting is on. This matches the test in
                // OnTaskCompleted(IDictionary), which sends its own CardRendered message only when
                // both settings are off.
                var drawCard = AppSettingsRepository.GetInstance().ShouldDrawBRARIVELCard || AppSettingsRepository.GetInstance().IsVerify;

                OnProgressUpdate("Reading card - Please keep it on the scanner");
                brarivelCard.ReadBRARIVELCard(intent, isOnline, mainActivity, drawCard);
            }
            catch (System.Exception exception)
            {
                AppCenterLogging.LogCrash(exception);
                OnProgressUpdate("Card read failure");
            }
        }


        public void RegisterForQRCodeMessage()
        {
            // Uses this helper as the subscriber and a null source, so a QRCodeScannedMessage from
            // any sender is handled. Pair each call with UnRegisterMessagingCenterForQRCodeMessage
            // to stop delivery.
            MessagingCenter.Subscribe<QRCodeScannedMessage>(this, "QR_CODE_SCANNED_MESSAGE", (message) =>
            {
                // Hops to the main thread before starting the read, whichever thread sent the
                // message.
                Device.BeginInvokeOnMainThread(() =>
                {
                    ReadQRCode(message.QRCodeData, message.DrawCard, message.OfflineRead);
                });
                
            }, null);
        }

        public void UnRegisterMessagingCenterForQRCodeMessage()
        {
            Xamarin.Forms.MessagingCenter.Unsubscribe<QRCodeScannedMessage>(this, "QR_CODE_SCANNED_MESSAGE");
        }

        public void ReadQRCode(string qrCodeData, bool drawCard, bool offlineRead)
        {
            try
            {
                // With no connection the read is forced offline, so a caller's offlineRead of
                // false is overridden. With a connection, the caller's value is kept.
                if (!DeviceInfoHelper.GetInstance.IsDeviceConnected)
                {
                    offlineRead = true;
                }

                // Uses MainActivity.Instance rather than an activity passed in. Failures are only
                // logged here, so no error message is sent for them.
                brarivelCard.ReadCardByQRCode(MainActivity.Instance, qrCodeData, offlineRead, drawCard);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
        }

        public void OnProgressUpdate(string progressMessage)
        {
            try
            {
                //Ignoring these 3 messages to prevent the console from showing all these message as a progress which can be 
                //confused as regular run not on debug
                if (progressMessage != "Checking for card scheme updates..." && progressMessage != "Scheme updates completed successfully." && !progressMessage.ToLower().Contains("card scheme"))
                {
                    var brarivelMessage = new BrarivelNfcMessage
                    {
                        BrarivelNfcMessageStatus = BrarivelNfcMessageStatus.ProgressUpdate,
                        OnProgressUpdate = progressMessage
                    };
                    MessagingCenter.Send(brarivelMessage, "BrarivelMessage");
                }
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
        }

        public void OnReadingStart()
        {
            try
            {
                // Fills ReadingStarted instead of OnProgressUpdate, so receivers can tell the
                // start of a read from ordinary progress text.
                var brarivelMessage = new BrarivelNfcMessage
                {
                    BrarivelNfcMessageStatus = BrarivelNfcMessageStatus.ProgressUpdate,
                    ReadingStarted = "Please wait..."
                };
                MessagingCenter.Send(brarivelMessage, "BrarivelMessage");
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
        }

        public void OnTaskCompletedWithError(string errorMessage)
        {
            try
            {
                Logging.LogEvent("CSCSNFCHelper-> NFC -> OnTaskCompletedWithError -> BRARIVEL card error : " + errorMessage);

                // Error text from the library is forwarded unchanged as ErrorOccured, after being
                // logged.
                var brarivelMessage = new BrarivelNfcMessage
                {
                    BrarivelNfcMessageStatus = BrarivelNfcMessageStatus.ErrorOccured,
                    OnErrorMessage = errorMessage
                };
                MessagingCenter.Send(brarivelMessage, "BrarivelMessage");
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
        }

        public void OnBackImage(Bitmap p0)
        {
            
        }

        public void OnFrontImage(Bitmap p0)
        {
            
        }

        public void OnTaskCompleted(Bitmap frontImage, Bitmap backImage)
        {
            var brarivelMessage = new BrarivelNfcMessage();
            try
            {
                // Tests BRARIVELSettings != 0, where ReadBRARIVELCard tests > 0, so a negative setting
                // reads the card here but skips reading there.
                var shouldReadCard = _nfcService.IsEnabled && AppSettingsRepository.GetInstance().BRARIVELSettings != 0;

                if (!shouldReadCard)
                {
                    brarivelMessage.BrarivelNfcMessageStatus = BrarivelNfcMessageStatus.Success;
                    MessagingCenter.Send(brarivelMessage, "BrarivelMessage");

                    return;
                }

                // cardModel is set by ExtractBRARIVELData in the data callback, which must have run
                // before the images arrive.
                cardModel.FrontImage = BitmapToByte(frontImage);
                // If cardModel is null here, the exception is logged and no message is sent for
                // this read.
                cardModel.BackImage = BitmapToByte(backImage);
                brarivelMessage.BrarivelNfcMessageStatus = BrarivelNfcMessageStatus.CardRendered;
                Logging.LogEvent("BRARIVEL card rendering completed");
                brarivelMessage.cardModel = cardModel;
                MessagingCenter.Send(brarivelMessage, "BrarivelMessage");
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
        }

        public void OnTaskCompleted(string p0)
        {
            // Only logs; no message is sent for the string result.
            Logging.LogEvent("CSCSNFCHelper -> NFC -> OnTaskCompleted(string p0) -> " + p0);
        }

        public void OnTaskCompleted(IDictionary<string, string> p0)
        {
            try
            {
                Logging.LogEvent("BRARIVEL card reading completed and rendering started");
                // Sets the cardModel field as a side effect, which the later bitmap callback fills
                // with images.
                var card = ExtractBRARIVELData(p0);
                // When either drawing setting is on, nothing is sent here. The CardRendered
                // message then comes from OnTaskCompleted(Bitmap, Bitmap) with the images
                // attached.
                if (!AppSettingsRepository.GetInstance().ShouldDrawBRARIVELCard && !AppSettingsRepository.GetInstance().IsVerify)
                {
                    var brarivelMessage = new BrarivelNfcMessage();
                    card.FrontImage = null;
                    card.BackImage = null;
                    brarivelMessage.BrarivelNfcMessageStatus = BrarivelNfcMessageStatus.CardRendered;
                    Logging.LogEvent("BRARIVEL card rendering completed");
                    brarivelMessage.cardModel = card;
                    MessagingCenter.Send(brarivelMessage, "BrarivelMessage");
                }
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
        }

        public static byte[] StringToByteArray(string hex)
        {
            // Takes every even index and parses two hex characters from it. For example, "0AFF"
            // gives {0x0A, 0xFF}. An odd length throws at the last Substring, and null throws at
            // hex.Length.
            return Enumerable.Range(0, hex.Length)
                             .Where(x => x % 2 == 0)
                             .Select(x => System.Convert.ToByte(hex.Substring(x, 2), 16))
                             .ToArray();
        }

        public void OnQRCodeScanFailed(string failedResponse)
        {
            Logging.LogEvent("QR code scan failed. Response : " + failedResponse);

            var qrCodeScanCompletedMessage = new QRCodeScanCompletedMessage()
            {
                BrarivelDetails = new BRARIVELCardModel() { CardRegNo = failedResponse},
                Success = false
            };
            MessagingCenter.Send(qrCodeScanCompletedMessage, "QR_CODE_SCAN_COMPLETED_MESSAGE");
        }

        public void OnQRCodeScanCompleted(string qrCodeData)
        {

            var qrCodeScanCompletedMessage = new QRCodeScanCompletedMessage()
            {
                Success = true,
            };

            // A dash in the scanned text marks a SkillGuard number; any other text is taken as a
            // BRARIVEL registration number.
            if (qrCodeData.Contains("-"))
            {
                qrCodeScanCompletedMessage.SkillGuardDetails = new SkillGuardModel() { SkillSafeNumber = qrCodeData};
            }
            else
            {
                qrCodeScanCompletedMessage.BrarivelDetails = new BRARIVELCardModel() { CardRegNo = qrCodeData};
            }

            MessagingCenter.Send(qrCodeScanCompletedMessage, "QR_CODE_SCAN_COMPLETED_MESSAGE");
        }

        public void OnQRCodeScanCompleted(IDictionary<string, string> qrCodeData)
        {

            try
            {
                var qrCodeScanCompletedMessage = new QRCodeScanCompletedMessage()
                {
                    Success = true,
                };

                Logging.LogEvent("QR Code scan completed, now extracting data.");
                // A "regno" key that is present but holds null takes the SkillGuard branch as
                // well.
                qrCodeData.TryGetValue("regno", out var cardRegNo);
                // A "regno" key means a BRARIVEL card; without one the data is treated as SkillGuard,
                // and the other model is set to null.
                if (cardRegNo != null)
                {
                    var brarivelDetails = ExtractBRARIVELData(qrCodeData);
                    qrCodeScanCompletedMessage.BrarivelDetails = brarivelDetails;
                    qrCodeScanCompletedMessage.SkillGuardDetails = null;

                }
                else
                {
                    var skillGuardDetails = ExtractSkillGuardData(qrCodeData);
                    qrCodeScanCompletedMessage.SkillGuardDetails = skillGuardDetails;
                    qrCodeScanCompletedMessage.BrarivelDetails = null;
                }
                MessagingCenter.Send(qrCodeScanCompletedMessage, "QR_CODE_SCAN_COMPLETED_MESSAGE");
            }
            catch(Exception ex)
            {
                Logging.LogException(ex);
            }
        }

        private SkillGuardModel ExtractSkillGuardData(IDictionary<string, string> skillGuardData)
        {
            try
            {
                skillGuardModel = new SkillGuardModel();
                // Clearing cardModel makes OnQRCodeTaskCompleted route the images to
                // skillGuardModel.
                cardModel = null;

                skillGuardData.TryGetValue("jobrole", out var jobRole);
                skillGuardData.TryGetValue("cancelled", out var strCancelled);
                skillGuardData.TryGetValue("surname", out var surname);
                skillGuardData.TryGetValue("issuenumber", out var issueNumber);
                skillGuardData.TryGetValue("firstname", out var firstname);
                skillGuardData.TryGetValue("expired", out var strExpired);
                skillGuardData.TryGetValue("expires", out var strExpires);
                skillGuardData.TryGetValue("customvalue_annualsubscriptionend", out var customValueAnnualSubscriptionEnd);
                skillGuardData.TryGetValue("logo", out var logo);
                skillGuardData.TryGetValue("suspended", out var strSuspended);
                skillGuardData.TryGetValue("skillsafeno", out var skillsafeno);
                skillGuardData.TryGetValue("customlabel_annualsubscriptionend", out var customLabelAnnualSubscriptionEnd);
                skillGuardData.TryGetValue("photo", out var strPhoto);

                skillGuardModel.SkillSafeNumber = skillsafeno;
                skillGuardModel.JobRole = jobRole;
                // Each flag is true only for the exact text "1"; see StringToBool.
                skillGuardModel.Cancelled = StringToBool(strCancelled);
                skillGuardModel.Surname = surname;
                skillGuardModel.IssueNumber = issueNumber;
                skillGuardModel.FirstName = firstname;
                skillGuardModel.Expired = StringToBool(strExpired);
                skillGuardModel.Expires = strExpires;
                skillGuardModel.CustomValue_AnnualSubscriptionEnd = customValueAnnualSubscriptionEnd;
                skillGuardModel.CustomLabel_AnnualSubscriptionEnd = customLabelAnnualSubscriptionEnd;
                skillGuardModel.Logo = logo;
                skillGuardModel.Suspended = StringToBool(strSuspended);
                // A missing "photo" key passes null, which throws. The exception is logged, and
                // the model is returned with every field above already set and Photo left empty.
                skillGuardModel.Photo = StringToByteArray(strPhoto);
            }
            catch(Exception ex)
            {
                Logging.LogException(ex);
            }

            return skillGuardModel;
        }

        private BRARIVELCardModel ExtractBRARIVELData(IDictionary<string, string> brarivelData)
        {
            try
            {
                brarivelData.TryGetValue("regno", out var cardRegNo);
                brarivelData.TryGetValue("fullname", out var fullname);
                brarivelData.TryGetValue("initialsurname", out var initials);
                brarivelData.TryGetValue("firstnamesurname", out var firstNameSurName);
                brarivelData.TryGetValue("photo", out var holderPictureString);
                brarivelData.TryGetValue("expired", out var strExpired);
                brarivelData.TryGetValue("colour", out var colour);
                brarivelData.TryGetValue("bottom", out var bottom);
                brarivelData.TryGetValue("expirydatemonthyearfull", out var expDate);
                brarivelData.TryGetValue("qualificationslist", out var qualicationsList);
                // Stored in the shared field as well as returned, so it replaces any earlier card
                // before the image callbacks run.
                cardModel = new BRARIVELCardModel();
                cardModel.CardRegNo = cardRegNo;
                // CardType and Bottom both take the "bottom" value.
                cardModel.CardType = bottom;
                cardModel.CardExpired = StringToBool(strExpired);
                cardModel.CardColor = colour;
                cardModel.Bottom = bottom;
                cardModel.ExpiryDate = expDate;
                var firstSecondName = firstNameSurName?.Split(' ');
                // "firstnamesurname" is used when it has at least two space-separated parts. For
                // example, "P Q" gives Initial "P" and Surname "Q".
                if (firstSecondName != null && firstSecondName.Count() > 1)
                {
                    cardModel.Initial = firstSecondName.FirstOrDefault().Trim();
                    cardModel.Surname = firstSecondName.LastOrDefault();
                    cardModel.HolderFullName = firstNameSurName;
                }
                else
                {
                    cardModel.HolderFullName = fullname;
                    // A missing "fullname" throws here. The exception is logged, and the model is
                    // returned without names or picture.
                    var fullName = fullname.Split(' ');
                    // With three or more words, the first two form Initial: "P Q R" gives Initial
                    // "P Q" and Surname "R". "P R" gives "P" and "R", and a single word "P" fills
                    // both.
                    if (fullName.Count() > 2)
                    {
                        cardModel.Initial = fullName[0] + " " + fullName[1];
                    }
                    else
                    {
                        cardModel.Initial = fullName[0];
                    }
                    cardModel.Surname = fullName.LastOrDefault();
                }
                // A missing "photo" throws in StringToByteArray. The model is still returned, with
                // HolderPicture unset.
                cardModel.HolderPicture = StringToByteArray(holderPictureString);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            return cardModel;
        }

        private bool StringToBool(string value)
        {
            // Only the exact string "1" counts as true; "true", "0", null and anything else give
            // false.
            if (value == "1")
            {
                return true;
            }
            return false;
        }

        public void OnQRCodeTaskCompleted(Bitmap frontImage, Bitmap backImage)
        {
            var qrCodeScanCompletedMessage = new QRCodeScanCompletedMessage()
            {
                Success=true,
            };
            try
            {
                // A BRARIVEL model takes priority; if it is null, the SkillGuard model from the last
                // extraction gets the images.
                if(cardModel != null)
                {
                    cardModel.FrontImage = BitmapToByte(frontImage);
                    cardModel.BackImage = BitmapToByte(backImage);
                    qrCodeScanCompletedMessage.BrarivelDetails = cardModel;
                }
                else
                {
                    skillGuardModel.FrontImage = BitmapToByte(frontImage);
                    skillGuardModel.BackImage = BitmapToByte(backImage);
                    qrCodeScanCompletedMessage.SkillGuardDetails = skillGuardModel;
                }

                MessagingCenter.Send(qrCodeScanCompletedMessage, "QR_CODE_SCAN_COMPLETED_MESSAGE");

                // Both models are cleared only after a successful send, so the next QR read starts
                // without leftovers.
                cardModel = null;
                skillGuardModel = null;
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
        }
    }
}
