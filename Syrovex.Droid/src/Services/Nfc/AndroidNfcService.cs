using Android.App;
using Android.Content;
using Android.Nfc;
using Android.Nfc.Tech;
using Syrovex.Droid.Services.Nfc.Cards;
using Syrovex.Messages;
using Syrovex.Utils;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using System.Collections.Generic;
using System.Text;
using System;
using Syrovex.Services.Nfc;
using Syrovex.Droid.Services.Nfc.CardHandlers;
using Android.Content.PM;
using Android.OS;
using Application = Xamarin.Forms.Application;
using Syrovex.Droid.Utils;

namespace Syrovex.Droid.Services.Nfc
{
    /// <summary>
    /// Owns foreground NFC dispatch for one activity and routes each scanned tag to the first card
    /// type whose handler accepts it.
    /// </summary>
    public class AndroidNfcService: IAndroidNfcService
    {
        readonly Activity _activity;
        readonly Context _context;
        readonly NfcAdapter _nfcAdapter;
        PendingIntent _pendingIntent;
        IntentFilter[] _intentFilters;
        readonly string[][] _techLists;
        BrarivelCardHandler brarivelCardHandler;

        /// <summary>
        /// Initializes a new instance of the <see cref="T:Syrovex.Droid.Services.Nfc.AndroidNfcService"/> class.
        /// </summary>
        /// <param name="activity">The activity that will be used to register/deregister for NFC events.</param>
        /// <param name="techLists">The technologies to use (Java class names such as those of <see cref="T:Android.Nfc.Tech.NfcA"/> or <see cref="T:Android.Nfc.Tech.IsoDep"/>).</param>
        public AndroidNfcService(Activity activity, string[][] techLists = null)
        {
            _activity = activity;
            _context = activity.ApplicationContext;
            // The default lists each technology in its own inner array. Android ORs the inner
            // arrays together, so a tag with any one of these technologies matches.
            _techLists = techLists ?? new[] { new[] { "android.nfc.tech.NfcF" }, new[] { "android.nfc.tech.NfcB" }, new[] { "android.nfc.tech.NfcA" }, new[] { "android.nfc.tech.NfcV" }, new[] { "android.nfc.tech.IsoDep" } };
            _nfcAdapter = NfcAdapter.GetDefaultAdapter(_activity);
            Setup();
        }

        void Setup()
        {
            brarivelCardHandler = new BrarivelCardHandler(_activity, this);

            // Order matters, because OnNewIntent stops at the first handler that returns true. A
            // Dictionary's enumeration order is not guaranteed by contract, though in practice it
            // follows insertion order when nothing has been removed.
            _nfcCards = new Dictionary<string, NfcCard>()
            {
                { BrarivelCard.CARDNAME, new BrarivelCard(brarivelCardHandler) },
                { MiFareClassicCard.CARDNAME, new MiFareClassicCard() }
            };

            // SingleTop sends the tag to the running activity through OnNewIntent instead of
            // starting a new instance.
            var nfcIntent = new Intent(_activity, _activity.GetType()).AddFlags(ActivityFlags.SingleTop);
            // Mutable is required because the system adds the tag extras to this intent when it
            // fires.
            _pendingIntent = PendingIntent.GetActivity(_activity, 0, nfcIntent, PendingIntentFlags.Mutable);

            var ndefDetected = new IntentFilter(NfcAdapter.ActionNdefDiscovered);
            // The NDEF filter accepts any MIME type. Tech-discovered tags are matched by the tech
            // lists passed to EnableForegroundDispatch.
            ndefDetected.AddDataType("*/*");
            _intentFilters = new IntentFilter[] { ndefDetected };
        }

        /// <summary>
        /// Gets a value indicating whether there is NFC support.
        /// </summary>
        /// <value><c>true</c> if this instance is avalable; otherwise, <c>false</c>.</value>
        public bool IsAvailable
        {
            get
            {
                return _context.CheckCallingOrSelfPermission(Android.Manifest.Permission.Nfc) == Permission.Granted && _nfcAdapter != null;
            }
        }

        /// <summary>
        /// Gets a value indicating whether NFC is enabled.
        /// </summary>
        /// <value><c>true</c> if this instance is enabled; otherwise, <c>false</c>.</value>
        public bool IsEnabled
        {
            get
            {
                return IsAvailable && _nfcAdapter.IsEnabled;
            }
        }

        public bool IsForeground()
        {
            Android.App.ActivityManager.RunningAppProcessInfo info =
                        new Android.App.ActivityManager.RunningAppProcessInfo();
            Android.App.ActivityManager.GetMyMemoryState(info);

            // 200 is the raw importance value checked alongside Foreground.
            return info.Importance == Importance.Foreground ||
                   (int)info.Importance == 200;
        }
        /// <summary>
        /// Enable NFCListener.
        /// Subscribe to NFC messages. This must be called whenever the activity resumes else the OS will refocus on the last application that asked for NFC.
        /// When we subscribe to NFC it prevents the normal Android scanning.
        /// </summary>
        public void StartListener()
        {
            try
            {
                // QR registration runs before the enabled check, so QR messages are still handled
                // on devices without NFC or with NFC off.
                brarivelCardHandler.RegisterForQRCodeMessage();
                if (!IsEnabled)
                {
                    Logging.LogEvent("NFC not enabled");
                    return;
                }

                if (IsForeground())
                {
                    // Android only allows EnableForegroundDispatch while the activity is resumed,
                    // and calling it otherwise throws. That is why it is guarded by IsForeground.
                    _nfcAdapter.EnableForegroundDispatch(_activity, _pendingIntent, _intentFilters, _techLists);
                }
                else
                {
                    Logging.LogEvent("Cannot enable NFC when the app is not in the foreground");
                }
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
        }

        /// <summary>
        /// Disable NFCListener.
        /// Unsubscribe to NFC messages. This must be called whenever the activity pauses else it will continue to listen for NFC messages even when the app is in the background.
        /// </summary>
        public void StopListener()
        {
            try
            {
                brarivelCardHandler.UnRegisterMessagingCenterForQRCodeMessage();
                if (!IsEnabled)
                {
                    Logging.LogEvent("NFC not enabled");
                    return;
                }

                if (IsForeground())
                {
                    _nfcAdapter.DisableForegroundDispatch(_activity);
                }
                else
                {
                    Logging.LogEvent("Cannot disable NFC when the app is not in the foreground");
                }
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }


        }

        public void RestartListener()
        {
            StopListener();
            StartListener();
        }

        /// <summary>
        /// Handles the scan of an NFC Tag
        /// </summary>
        /// <param name="intent">The intent.</param>
        public void OnNewIntent(Intent intent)
        {
            // Only TECH_DISCOVERED intents are handled. NDEF_DISCOVERED intents from the NDEF
            // filter are ignored here.
            if (intent == null || !NfcAdapter.ActionTechDiscovered.Equals(intent.Action))
            {
                return;
            }

            var tag = intent.GetParcelableExtra(NfcAdapter.ExtraTag) as Tag;
            if (tag == null)
            {
                return;
            }

            var protocols = tag.GetTechList();
            var techTags = new StringBuilder();
            techTags.Append("NFC scanned. Tags include: ");
            // techTags is built but never logged.
            protocols.ForEach((string tag) => { techTags.Append(tag).Append(", "); });

            var nfcCardHandled = false;

            foreach (var card in _nfcCards.Values)
            {
                if (card.Handler.HandleCard(intent, tag))
                {
                    nfcCardHandled = true;
                    break;
                }
            }

            if (!nfcCardHandled)
            {
                Logging.LogEvent("Unknown NFC card has been scanned");
                Xamarin.Forms.MessagingCenter.Send(new InvalidNFCCardTypeMessage(), "INVALID_NFC_CARD_TYPE_MESSAGE");
                return;
            }
        }

        /// <summary>
        /// Dispatch is only toggled while the current page is an NFC page, so leaving a non-NFC
        /// page does not touch the NFC adapter.
        /// </summary>
        public void OnPause()
        {
            try
            {
                if (AppSettingsRepository.GetInstance().IsNFCPage)
                {
                    StopListener();
                }
            }
            catch (Exception e)
            {
                Logging.LogEvent("ERROR -> AndroidNfcService -> OnPause -> " + e);
            }
        }


        public void OnResume()
        {
            try
            {
                if (AppSettingsRepository.GetInstance().IsNFCPage)
                {
                    StartListener();
                }
            }
            catch(Exception e)
            {
                Logging.LogEvent("ERROR -> AndroidNfcService -> OnResume -> " + e);
            }
        }
        IDictionary<string, NfcCard> _nfcCards;
    }
}
