/*
 * Drives the fingerprint sign-in/out screen. On arrival it asks the sensor to start over the
 * "FINGERPRINT_MESSAGE" MessagingCenter channel and subscribes to that same channel for results.
 * Each IdentifyUserId result is passed to IdentifyUserId on the main thread, which turns the
 * sensor's result code into a dialog and a navigation. Failure codes lead to the
 * unidentified-fingerprint page or back to root. A match (0) looks up the operative, checks active
 * status, the card flow, facial recognition and dual-auth rules, and stores the user in the shared
 * SignInSignOutRepository before moving on. Leaving, sleeping or cancelling unsubscribes and tells
 * the sensor to stop.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Syrovex.Core;
using TypeOfFlow = Syrovex.Core.TypeOfFlow;
using Syrovex.Database;
using Syrovex.Database.Interfaces;
using Syrovex.Database.Tables;
using LantaTra;
using Syrovex.Messages;
using Syrovex.Models;
using Syrovex.Services;
using Syrovex.Utils;
using Syrovex.ViewModels.Base;
using Syrovex.Views;
using Syrovex.Views.BrarivelDualAuth;
using Syrovex.Views.Identification;
using Syrovex.Views.UserEnrollment.UnidentifiedFingerprint;
using Prism.AppModel;
using Prism.Navigation;
using Prism.Services;
using Xamarin.Forms;

namespace Syrovex.ViewModels
{
    public class FingerprintSignInOutPageViewModel : BaseNavigationViewModel, IInitialize, IApplicationLifecycleAware
    {
        readonly DatabaseManager _database = DatabaseManager.Instance();
        /// <summary>
        /// Shared singleton that carries the identified user, card number and match quality to the
        /// pages reached from here; in the card flow its UserID is read as the card's user before
        /// this scan overwrites it.
        /// </summary>
        readonly SignInSignOutRepository _signInSignOutRepository = SignInSignOutRepository.GetInstance();
        readonly DeviceInfoHelper _deviceInfoHelper = DeviceInfoHelper.GetInstance;
        readonly IUserQueries _userQueries;

        bool _isCancelEnabled;
        public bool IsCancelEnabled { get => _isCancelEnabled; set => SetProperty(ref _isCancelEnabled, value); }

        bool isAlertVisible;
        /// <summary>
        /// Set true around each dialog opened by this view model, so it reflects whether one is
        /// currently showing.
        /// </summary>
        public bool IsAlertVisible { get => isAlertVisible; set => isAlertVisible = value; }

        public FingerprintSignInOutPageViewModel(INavigationService navigationService,
                                                 IPageDialogService pageDialogService,
                                                 IDynamicAlertService dynamicAlert,
                                                 IAppSettingsService appSettingsService,
                                                 IUserQueries userQueries)
            : base(navigationService, null, pageDialogService, dynamicAlert, appSettingsService)
        {
            _userQueries = userQueries;
        }

        /// <summary>
        /// Runs before OnNavigatedTo; cancel stays disabled until OnNavigatedTo has started the
        /// sensor and subscribed to its results.
        /// </summary>
        public void Initialize(INavigationParameters parameters)
        {
            IsCancelButtonEnabled = false;
            SubTitle = "Sign in or out using your fingerprint";
        }

        /// <summary>
        /// Handles one sensor result. Only paths that end in break reach DeInitialiseSensor at the
        /// bottom; every return inside case 0, and the catch block, leave the subscription and
        /// sensor running. Example: result 0 with an inactive user shows the dialog, goes to root
        /// and returns without sending onDeINIT.
        /// </summary>
        public async Task IdentifyUserId(int result, string sensorId, int matchingScore)
        {
            try
            {
                switch (result)
                {
                    case -8:
                    case -11:
                    case -46:
                        {
                            // -11 asks before enrolling; choosing Cancel stays on this page but
                            // still breaks to DeInitialiseSensor, so the sensor is stopped.
                            if (result == -11)
                            {
                                var enroll = await PageDialogService.DisplayAlertAsync("Alert", "No fingerprints enrolled, please enrol operatives.", "Enrol", "Cancel");

                                if (enroll)
                                {
                                    await GoToUnIdentifiedFingerprintPage();
                                }
                            }
                            else
                            {
                                // -8 and -46 go straight to the unidentified-fingerprint page with
                                // no prompt.
                                await GoToUnIdentifiedFingerprintPage();
                            }

                            break;
                        }
                    case -19:
                        {
                            Logging.LogEvent("Fingerprint Sensor times out -> navigating back to home");

                            await DynamicAlert.Display("Sensor Timeout", "Fingerprint sensor timed out. Please try again");

                            await NavigateBackToRoot();

                            break;
                        }
                    case 229:
                        {
                            Logging.LogEvent($"FingerprintSignInOutPage -> IdentifyUserId -> Unknown Issue -> result: {result} sensorId: {sensorId}");

                            await DynamicAlert.Display("Unknown Fingerprint Issue", "Please try again.");

                            await NavigateBackToRoot();

                            break;
                        }
                    case 0:
                        {
                            // A match code only gives a sensor id; the operative record is
                            // resolved from it here.
                            OperativeDetailModel? user = await _userQueries.GetUserFromFingerprint(sensorId, true);

                            if (user == null)
                            {
                                // The matching score is kept for the failed sign-in report before
                                // the unidentified page is shown.
                                ReportFailedSignInOutRepository.GetInstance().FPQualityScore = matchingScore;
                                await GoToUnIdentifiedFingerprintPage();
                                return;
                            }
                            else if (!user.is_active)
                            {
                                IsAlertVisible = true;
                                await PageDialogService.DisplayAlertAsync("Alert", $"Sorry {user.first_name} {user.last_name} your access rights have been removed. Please see site manager.", "OK");
                                IsAlertVisible = false;
                                await NavigateBackToRoot();
                                return;
                            }
                            else
                            {
                                // The card flow is chosen from the current flow process setting,
                                // and cardUserId is whatever user id the repository held before
                                // this scan.
                                bool isFromBRARIVEL = AppSettingsRepository.GetInstance().CurrentFlowProcess == TypeOfFlow.BRARIVELSignInOut;
                                int cardUserId = _signInSignOutRepository.UserID;
                                // Fetched up front but only read in the dual-auth branch below.
                                var cardUser = await _database.GetCardNumberFromUserId(user.user_id);

                                // In the card flow the matched finger must belong to the card's
                                // user. Returning here leaves the sensor subscribed, and the card
                                // user's data in place for the next scan.
                                if (isFromBRARIVEL && cardUserId != user.user_id)
                                {
                                    await DisplayAlert("Alert", "The given fingerprints do not match those stored for the BRARIVEL card presented.", "OK");
                                    return;
                                }

                                // Stored before the facial-recognition check, so the repository
                                // already holds this user even if that check sends the operative
                                // back.
                                _signInSignOutRepository.SetData(user);
                                _signInSignOutRepository.FPMatchQuality = matchingScore;

                                // With facial recognition on, a user without a facial recognition
                                // token cannot continue; NavigateBack goes back one page rather
                                // than to root.
                                if (AppSettingsRepository.GetInstance().IsFacialRecognition && !await _database.IsUserHasToken(user.user_id, (int)TokenType.FacialRecognitionToken))
                                {
                                    await DisplayAlert("Alert", "Facial Recognition is turned on, please enrol a Face Template and try again. Contact your system admin", "OK");
                                    await NavigateBack(null, false);
                                    return;
                                }

                                // The dual-auth page is used only when this setting is 5, the user
                                // has at least one token of type 52 and a card number exists for
                                // the user; otherwise control falls through to the identification
                                // page.
                                if (AppSettingsRepository.GetInstance().BRARIVELSettings == 5)
                                {
                                    List<TableUserTokens> userTokenList = await _database.GetTblUserTokens(user.user_id, 52);

                                    if (userTokenList.Count > 0)
                                    {
                                        if (!string.IsNullOrEmpty(cardUser.token_number))
                                        {
                                            _signInSignOutRepository.CardNumber = cardUser.token_number;
                                            await GotoBrarivelDualAuthPage();
                                            return;
                                        }
                                    }
                                }

                                // Normal route to the identification page, which also resets the
                                // stored retry count.
                                await GotoNextPage();
                            }

                            break;
                        }
                    default:
                        {
                            // Any other code is logged with all three inputs, and SoftReboot is
                            // sent to the sensor before returning to root.
                            Logging.LogEvent($"FingerprintSignInOutPage -> IdentifyUserId -> Error -> result: {result} sensorId: {sensorId} matchingScore: {matchingScore}");
                            
                            SendFingerPrintCaptureMessageEvent(FingerPrintStatus.SoftReboot);

                            await DynamicAlert.Display("Unknown Fingerprint Issue", "Please try again.");

                            await NavigateBackToRoot();

                            break;
                        }
                }

                // Reached only after a break: unsubscribing first means no further result is
                // handled here, then the sensor is told to de-initialise.
                DeInitialiseSensor();
            }
            catch (Exception e)
            {
                // On any exception the sensor is left as it is and the user goes back to root
                // after a generic alert.
                Logging.LogException(e);
                await DisplayAlert("Alert", "Something went wrong, please try again.", "OK");
                await NavigateBackToRoot();
            }
        }

        /// <summary>
        /// Disables cancel so a second tap cannot repeat this, stops the sensor, then runs the base
        /// cancel behaviour.
        /// </summary>
        protected override async Task CancelButtonHandler()
        {
            IsCancelButtonEnabled = false;
            DeInitialiseSensor();
            await CancelButtonClicked();
        }

        private async Task DisplayAlert(string title, string message, string cancelButton)
        {
            IsAlertVisible = true;
            await PageDialogService.DisplayAlertAsync(title, message, cancelButton);
            IsAlertVisible = false;
        }

        private Task<INavigationResult?> GotoNextPage()
        {
            AppCenterLogging.LogEvent("FingerprintSignInOutPage -> GotoNextPage");
            // A successful identification clears the stored fingerprint retry count; no other
            // route in this class changes it.
            LocalPropertiesStorage.SaveFPRetryCount(0);
            return NavigateToPage(nameof(IdentificationPage));
        }

        private Task<INavigationResult?> GotoBrarivelDualAuthPage()
        {
            AppCenterLogging.LogEvent("FingerprintSignInOutPage -> GotoBrarivelDualAuthPage");

            return NavigateToPage(nameof(BrarivelDualAuthPage));
        }

        public Task<INavigationResult?> GoToUnIdentifiedFingerprintPage()
        {
            AppCenterLogging.LogEvent("FingerprintSignInOutPage -> GoToUnIdentifiedFingerprintPage");
            return NavigateToPage(nameof(UnidentifiedFingerprintPage));
        }

        /// <summary>
        /// async void, so navigation does not wait for it. It starts the sensor, then listens for
        /// results; if the sensor is flagged absent, the reboot prompt is awaited before cancel is
        /// enabled.
        /// </summary>
        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            base.OnNavigatedTo(parameters);

            // for tablet we need to force landscape, so that ui does not break during operative Identification
            if (IsTablet && AppSettingsRepository.GetInstance().Orientation == 0)
            {
                // Applies only under the Orientation == 0 setting on tablets; OnNavigatedFrom
                // re-allows rotation under the same test.
                _deviceInfoHelper.AllowRotation(false);
            }

            SendFingerPrintCaptureMessageEvent(FingerPrintStatus.onINIT);

            SubscribeFingerPrintCaptureMessageEvents();

            // Fingerprint Sensor boot failed
            if (!LocalPropertiesStorage.GetIsSensorPresent())
            {
                // reboot device
                await RebootDeviceMessage();
            }

            IsCancelButtonEnabled = true;
        }

        /// <summary>
        /// Undoes OnNavigatedTo under the same condition and unsubscribes, but sends no onDeINIT;
        /// that is left to IdentifyUserId, cancel and OnSleep.
        /// </summary>
        public override void OnNavigatedFrom(INavigationParameters parameters)
        {
            base.OnNavigatedFrom(parameters);

            if (IsTablet && AppSettingsRepository.GetInstance().Orientation == 0)
            {
                _deviceInfoHelper.AllowRotation(true);
            }

            UnsubscribeFingerPrintCaptureMessageEvents();
        }

        /// <summary>
        /// Requests to the sensor and results from it share the "FINGERPRINT_MESSAGE" key and
        /// message type, so this page's own subscription also receives what it sends here; the
        /// handler acts only on IdentifyUserId.
        /// </summary>
        private void SendFingerPrintCaptureMessageEvent(FingerPrintStatus fingerPrintStatus)
        {
            FingerPrintCaptureMessage message = new FingerPrintCaptureMessage
            {
                fingerPrintStatus = fingerPrintStatus
            };

            MessagingCenter.Send(message, "FINGERPRINT_MESSAGE");
        }

        public void SubscribeFingerPrintCaptureMessageEvents()
        {
            MessagingCenter.Subscribe(this, "FINGERPRINT_MESSAGE", (Action<FingerPrintCaptureMessage>)FingerPrintCaptureMessageEventHandler);
        }

        public void UnsubscribeFingerPrintCaptureMessageEvents()
        {
            MessagingCenter.Unsubscribe<FingerPrintCaptureMessage>(this, "FINGERPRINT_MESSAGE");
        }

        /// <summary>
        /// Runs on the sender's thread. Identification is marshalled to the main thread and skipped
        /// if the sensor is flagged absent, and IsBusy stays set for the whole identification.
        /// </summary>
        private void FingerPrintCaptureMessageEventHandler(FingerPrintCaptureMessage message)
        {
            switch (message.fingerPrintStatus)
            {
                case FingerPrintStatus.IdentifyUserId:
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        if (LocalPropertiesStorage.GetIsSensorPresent())
                        {
                            IsBusy = true;
                            await IdentifyUserId(message.result, message.sensorId, message.FPMatchScore);
                            IsBusy = false;
                        }
                    });

                    break;
                }
                case FingerPrintStatus.SensorMessage:
                {
                    // SensorMessage is received but ignored, as is any status not listed.
                    break;
                }
            }
        }

        private void DeInitialiseSensor()
        {
            UnsubscribeFingerPrintCaptureMessageEvents();
            SendFingerPrintCaptureMessageEvent(FingerPrintStatus.onDeINIT);
        }

        /// <summary>
        /// Mirror of OnSleep: resubscribes before asking the sensor to start again.
        /// </summary>
        public void OnResume()
        {
            SubscribeFingerPrintCaptureMessageEvents();
            SendFingerPrintCaptureMessageEvent(FingerPrintStatus.onINIT);
        }

        /// <summary>
        /// Sends onDeINITSensorOnly rather than onDeINIT, and OnResume restores both the
        /// subscription and the sensor.
        /// </summary>
        public void OnSleep()
        {
            UnsubscribeFingerPrintCaptureMessageEvents();
            SendFingerPrintCaptureMessageEvent(FingerPrintStatus.onDeINITSensorOnly);
        }
    }
}
