/*
 * Drives a fingerprint verification screen that identifies an operative by scan, then either
 * continues an evacuation sign-off or confirms a failed sign-in/out report. OnNavigatedTo reads
 * the "Page" parameter to pick the mode, arms the sensor and subscribes to fingerprint and app
 * life-cycle messages. OnNavigatedFrom removes both subscriptions. Sensor control and scan results
 * share one MessagingCenter key: this class sends status messages on it and handles only incoming
 * IdentifyUserId results, which flow into IdentifyUserId and, on a match, into GoToNext. Most
 * failure paths show an alert or write a log, then re-arm the sensor with an onINIT message so the
 * operative can scan again.
 */
using System;
using System.Threading.Tasks;
using Syrovex.Core;
using Syrovex.Database;
using Syrovex.Database.Interfaces;
using LantaTra;
using Syrovex.Messages;
using Syrovex.Models;
using Syrovex.Services;
using Syrovex.Services.BlobItem.Models;
using Syrovex.Utils;
using Syrovex.ViewModels.Base;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using Xamarin.Forms;

namespace Syrovex.ViewModels
{
    public class FPUserVerifyPageViewModel : BaseNavigationViewModel
    {
        private readonly ISignInSignOutService _signInSignOutService;
        private readonly IUserQueries _userQueries;
        private readonly IEvacuationService _evacuationService;
        private readonly IReportFailedSignInOutService _reportFailedSignInOutService;
        private readonly ILocalStorageService _localStorageService;
        private readonly IDeviceInfoHelper _deviceInfoHelper;
        /// <summary>
        /// Set in OnNavigatedTo from the "Page" parameter and read by ManualSelectionClicked and
        /// GoToNext to choose a branch. An unrecognised page value leaves it unchanged, so GoToNext
        /// then takes its default case and does nothing.
        /// </summary>
        private FPVerifyFor fPVerifyFor;
        private readonly ISignInOutUtil _signInOutUtil;
        private readonly IGeoLocationService _geoLocationService;
        private readonly IBlobItemHelper _blobItemHelper;
        public bool IsManualSelectionVisible { get => _isManualSelectionVisible; set => SetProperty(ref _isManualSelectionVisible, value); }
        private bool _isManualSelectionVisible = true;
        public DelegateCommand ManualSelectionCommand { get; set; }
        /// <summary>
        /// True only while the private DisplayAlert helper's dialog is open. The life-cycle handler
        /// checks it so that returning to the foreground does not re-arm the sensor underneath that
        /// dialog. It is a plain auto-property and raises no change notification.
        /// </summary>
        public bool IsAlertVisible { get; set; } = false;

        public FPUserVerifyPageViewModel(INavigationService navigationService,
                                         IPageDialogService pageDialogService,
                                         IDynamicAlertService dynamicAlertService,
                                         IGeoLocationService geoLocationService,
                                         IBlobItemHelper blobItemHelper,
                                         ISignInSignOutService signInSignOutService,
                                         IAppSettingsService appSettingsService,
                                         IReportFailedSignInOutService reportFailedSignInOutService,
                                         IUserQueries userQueries,
                                         IEvacuationService evacuationService,
                                         ILocalStorageService localStorageService,
                                         IDeviceInfoHelper deviceInfoHelper,
                                         ISignInOutUtil signInOutUtil)
                                : base(navigationService, null, pageDialogService, dynamicAlertService, appSettingsService)
        {
            _blobItemHelper = blobItemHelper;
            _geoLocationService = geoLocationService;
            this._signInSignOutService = signInSignOutService;
            this._userQueries = userQueries;
            this._evacuationService = evacuationService;
            this._reportFailedSignInOutService = reportFailedSignInOutService;
            this._localStorageService = localStorageService;
            this._deviceInfoHelper = deviceInfoHelper;
            this._signInOutUtil = signInOutUtil;

            // DelegateCommand takes a synchronous Action, so this lambda runs as async void and
            // the command does not wait for navigation to finish.
            ManualSelectionCommand = new DelegateCommand(async () => await ManualSelectionClicked());
        }

        /// <summary>
        /// A full DeInit unsubscribes from fingerprint messages before navigating, so scans
        /// arriving while the search page is shown are not handled here. The query string passes
        /// the current mode on, and every mode other than evacuation is sent as FailedReportVerify.
        /// </summary>
        private async Task ManualSelectionClicked()
        {
            DeInit();

            if (fPVerifyFor == FPVerifyFor.EvacuationVerify)
            {
                await NavigateToPage("ManualUserSearchPage?Page=Evacuation");
            }
            else
            {
                await NavigateToPage("ManualUserSearchPage?Page=FailedReportVerify");
            }
        }

        /// <summary>
        /// Both cancel and back run a full DeInit first, which stops the sensor and drops the
        /// fingerprint subscription before the page is left.
        /// </summary>
        protected override async Task CancelButtonClicked()
        {
            DeInit();
            await NavigateBackToRoot();
        }
        protected override async Task BackButtonClicked()
        {
            DeInit();
            await base.BackButtonClicked();
        }
        /// <summary>
        /// Stops only the sensor and keeps the subscription, so a later ReInitialiseSensor can
        /// resume handling scans on this page. For evacuation, the matched operative is handed to
        /// the sign-in/out service and the signature page follows. For a report, the operative must
        /// confirm in a dialog before the report is saved.
        /// </summary>
        private async void GoToNext(OperativeDetailModel operativeDetail)
        {
            DeInit(FingerPrintStatus.onDeINITSensorOnly);

            try
            {
            switch (fPVerifyFor)
            {
                case FPVerifyFor.EvacuationVerify:
                    _signInSignOutService.SetData(operativeDetail);
                    await NavigateToPage("UserSignaturePage");
                    break;
                case FPVerifyFor.LogFPReportVerify:
                    // Answering No skips the save and re-arms the sensor so a different operative
                    // can scan.
                    bool isValid = await PageDialogService.DisplayAlertAsync("Verify",
                                                                             $"Is {operativeDetail.FullName} confirming the fingerprint report?",
                                                                             "Yes", "No");
                    if (isValid)
                    {
                        // The reporter id is stored on the shared report service before the save,
                        // which takes no arguments.
                        _reportFailedSignInOutService.LoggedInByUserId = operativeDetail.user_id;
                        bool isInserted = await _signInOutUtil.SaveDataForFailedSignInOut();
                        if(isInserted)
                        {
                            // After a successful save the stored retry count is reset to 0 before
                            // returning to the root page.
                            _localStorageService.SaveFPRetryCount(0);
                            await PageDialogService.DisplayAlertAsync("Alert", "Report saved successfully!", "OK");
                            await NavigateBackToRoot();
                        }
                        else
                        {
                            // After a failed save the sensor is re-armed so the operative can
                            // scan again.
                            await PageDialogService.DisplayAlertAsync("Error", "Something went wrong. Please try again", "OK");
                            ReInitialiseSensor();
                        }
                    }
                    else
                    {
                        ReInitialiseSensor();
                    }
                    break;
                default:
                    break;
            }
            }
            catch (Exception e)
            {
                AppCenterLogging.LogCrash(e);
                _localStorageService.WriteInLocalLog($"FPUserVerifyPage -> GoToNext() -> Exception thrown:{e.Message}{e.StackTrace}");
                ReInitialiseSensor();
            }
        }

        /// <summary>
        /// Receives the result code, sensor id and match score carried by an IdentifyUserId
        /// message. A result of 0 triggers a user lookup by sensor id; every other code produces an
        /// alert or a log entry.
        /// </summary>
        public async void IdentifyUserId(int result,String sensorId,int matchingScore)
        {
            try
            {
                Utils.Logging.LogEvent($"FingerprintSignInOutPage -> IdentifyUserId -> result = {result}");
                switch (result)
                {
                    case -46:
                    case -11:
                    case -8:
                        // Codes -46 and -8 go to the "Operative not found" path through the
                        // private helper, then the sensor is re-armed. Code -11 shows the
                        // enrolment alert instead.
                        if (result == -11)
                        {
                            await PageDialogService.DisplayAlertAsync("Alert", "No fingerprints enrolled, please enrol operatives.", "OK");
                        }
                        else
                        {
                            await DisplayAlert("Alert", "Operative not found", "OK");
                            ReInitialiseSensor();
                        }
                        break;
                    case -19:
                        await PageDialogService.DisplayAlertAsync("Sensor TimeOut", "Fingerprint sensor timed out. Press OK to rescan", "OK");
                        ReInitialiseSensor();
                        break;
                    case 0:
                        // The sensor is stopped, with the subscription kept, while the database
                        // lookup runs.
                        DeInit(FingerPrintStatus.onDeINITSensorOnly);
                        OperativeDetailModel user = await _userQueries.GetUserFromFingerprint(sensorId, false);
                        if (user == null)
                        {
                            await DisplayAlert("Alert", "Operative not found", "OK");
                            ReInitialiseSensor();
                            return;
                        }
                        // The match score is stored on the same sign-in/out service that GoToNext
                        // passes the operative to.
                        _signInSignOutService.FPMatchQuality = matchingScore;
                        // GoToNext is async void and is not awaited, so this case breaks at once
                        // and GoToNext's exceptions are handled by its own catch, not the one
                        // below.
                        GoToNext(user);
                        break;
                    case 229:
                        // Code 229 is written only to the local log, without the remote event that
                        // the default case also sends.
                        _localStorageService.WriteInLocalLog($"FPUserVerifyPageViewModel -> IdentifyUserId -> Unknown Issue -> result: {result} sensorId: {sensorId}");
                        ReInitialiseSensor();
                        break;
                    default:
                        AppCenterLogging.LogEvent($"FPUserVerifyPageViewModel -> IdentifyUserId -> Error -> result: {result} sensorId: {sensorId} matchingScore: {matchingScore}");
                        _localStorageService.WriteInLocalLog($"FPUserVerifyPageViewModel -> IdentifyUserId -> Error -> result: {result} sensorId: {sensorId} matchingScore: {matchingScore}");
                        ReInitialiseSensor();
                        break;
                }
            }
            catch (Exception e)
            {
                await PageDialogService.DisplayAlertAsync("Alert", "An error occurred when retrieving the users details, please try again.", "OK");
                AppCenterLogging.LogCrash(e);
                _localStorageService.WriteInLocalLog($"FPUserVerifyPage -> IdentifyUserId() -> Exception thrown:{e.Message}{e.StackTrace}");
                ReInitialiseSensor();
            }
        }

        /// <summary>
        /// Wraps the dialog so IsAlertVisible is true for as long as it is open. Alerts shown
        /// directly through PageDialogService do not set the flag.
        /// </summary>
        private async Task DisplayAlert(string title, string message, string cancelButton)
        {
            IsAlertVisible = true;
            await PageDialogService.DisplayAlertAsync(title,
                message,
                cancelButton);
            IsAlertVisible = false;
        }

        #region FPMessagingCenter

        /// <summary>
        /// With the default onDeINIT, the fingerprint subscription is removed before the message is
        /// sent. With onDeINITSensorOnly, the subscription stays, so a later onINIT can resume
        /// handling scans.
        /// </summary>
        public void DeInit(FingerPrintStatus fingerPrintStatus = FingerPrintStatus.onDeINIT)
        {
            if (fingerPrintStatus == FingerPrintStatus.onDeINIT)
            {
                DeRegisterFingerprintMessagingCenter();
            }
            SendMessage(fingerPrintStatus);
        }

        public void ReInitialiseSensor()
        {
            SendMessage(FingerPrintStatus.onINIT);
        }

        /// <summary>
        /// Subscribe FP Messages
        /// </summary>
        public void RegisterFingerprintMessagingCenter()
        {
            // Messages sent by SendMessage use this same type and key, so this subscriber receives
            // them too. The switch ignores every status except IdentifyUserId, and results are
            // dropped while the app is not in the foreground. The handler is posted to the main
            // thread so the dialogs and navigation that follow run on the UI thread.
            MessagingCenter.Subscribe<FPVerifyMessage>(this, "FINGERPRINT_VERIFY_MESSAGE", (message) =>
            {

                Device.BeginInvokeOnMainThread(() =>
                {
                    switch (message.fingerPrintStatus)
                    {
                        case FingerPrintStatus.IdentifyUserId:
                            if (App.IsAppInForground)
                            {
                                IdentifyUserId(message.result, message.sensorId, message.FPMatchScore);
                            }
                            break;
                        default:
                            break;
                    }
                });

            });
        }
        public void RegisterLifeCycleMessagingCenter()
        {
            MessagingCenter.Subscribe<AppLifeCycleMessage>(this, "AppLifeCycleMessage", (message) =>
             {

                 Device.BeginInvokeOnMainThread(() =>
                 {
                     switch (message.AppLifeCycleState)
                     {
                         // On return to the foreground, the sensor is re-armed unless the helper's
                         // alert is open. The fingerprint subscription is added again because the
                         // BACKGROUND case removed it.
                         case AppLifeCycleState.FORGROUND:
                             if (!IsAlertVisible)
                             {
                                 ReInitialiseSensor();
                             }
                             RegisterFingerprintMessagingCenter();
                             break;
                         case AppLifeCycleState.BACKGROUND:
                             // Going to the background stops the sensor and drops the fingerprint
                             // subscription, but the life-cycle subscription stays so FORGROUND
                             // can restore them.
                             DeInit(FingerPrintStatus.onDeINITSensorOnly);
                             DeRegisterFingerprintMessagingCenter();
                             break;
                         default:
                             break;
                     }
                 });

             });
        }
        public void DeRegisterFingerprintMessagingCenter()
        {
            MessagingCenter.Unsubscribe<FPVerifyMessage>(this, "FINGERPRINT_VERIFY_MESSAGE");
        }
        public void DeRegisterLifeCycleMessagingCenter()
        {
            MessagingCenter.Unsubscribe<AppLifeCycleMessage>(this, "AppLifeCycleMessage");
        }

        /// <summary>
        /// Only the status is set, so the result, sensor id and match score fields keep their
        /// default values.
        /// </summary>
        private void SendMessage(FingerPrintStatus fingerPrintStatus)
        {
            FPVerifyMessage message = new FPVerifyMessage
            {
                fingerPrintStatus = fingerPrintStatus
            };
            MessagingCenter.Send(message, "FINGERPRINT_VERIFY_MESSAGE");
        }
        #endregion
        /// <summary>
        /// Gives back rotation on landscape tablets, reversing the lock applied in OnNavigatedTo,
        /// then removes both subscriptions.
        /// </summary>
        public override void OnNavigatedFrom(INavigationParameters parameters)
        {
            if (IsTablet && AppSettingsService.Orientation == (int)OrientationType.Landscape)
            {
                _deviceInfoHelper.AllowRotation(true);
            }
            DeRegisterFingerprintMessagingCenter();
            DeRegisterLifeCycleMessagingCenter();
        }
        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            if (IsTablet && AppSettingsService.Orientation == (int)OrientationType.Landscape)
            {
                _deviceInfoHelper.AllowRotation(false);
            }
            try
            {
                // The sensor is armed before the subscriptions are registered at the end of this
                // method.
                ReInitialiseSensor();
                SubTitle = "Sign in or out using your fingerprint";


                // If this value is null, ToString throws a NullReferenceException, which the first
                // catch logs. The mode and titles then keep their earlier values, and the
                // subscriptions below are still registered because they sit after the try.
                string page = parameters["Page"].ToString();
                AppSettingsService.IsAdminAccessForViewMoreDetailSigninList = false;
                switch (page)
                {
                    case "Evacuation":
                        fPVerifyFor = FPVerifyFor.EvacuationVerify;
                        // Falls back to "Evacuation" when the evacuation type name is null or
                        // empty.
                        NavTitle = string.IsNullOrEmpty(_evacuationService.EvacuationTypeName) ? "Evacuation" : _evacuationService.EvacuationTypeName;
                        SubTitle = "Confirmation";
                        break;
                    case "FailedReportVerify":
                        fPVerifyFor = FPVerifyFor.LogFPReportVerify;
                        SubTitle = "Report a Problem - Reporter Identification";
                        break;
                    default:
                        break;
                }
            }
            catch (NullReferenceException nre)
            {
                AppCenterLogging.LogCrash(nre);
                _localStorageService.WriteInLocalLog($"FPUserVerifyPageViewModel -> OnNavigatedTo() -> NullReference Exception -> {nre.Message} - {nre.StackTrace}");
            }
            catch (Exception ex)
            {
                AppCenterLogging.LogCrash(ex);
                _localStorageService.WriteInLocalLog($"FPUserVerifyPageViewModel -> OnNavigatedTo() -> Exception -> {ex.Message} - {ex.StackTrace}");
            }
            // Registering here, outside the try, means both subscriptions exist after any
            // navigation to this page, even one whose parameters failed to parse.
            RegisterFingerprintMessagingCenter();
            RegisterLifeCycleMessagingCenter();
        }
    }
}
