/*
 * Drives the enrollment screen that captures three scans of one finger, for either the first or
 * the second finger position held by the fingerprint capture service. Arriving on the page sends
 * OnINIT, picks the finger name from the stored positions and subscribes to two MessagingCenter
 * channels, and leaving the page unsubscribes them. Sensor progress arrives as
 * FingerprintEnrolMessage objects and updates the scan count, quality text, image and buttons on
 * the main thread. The page sends its own control statuses, such as OnINIT, OnDeINIT and
 * ClickRescan, on that same channel. Next runs a quality test and either moves to
 * FingerSelectionPage or shows an alert and enables Rescan.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Syrovex.Core;
using LantaTra;
using Syrovex.Messages;
using Syrovex.Services;
using Syrovex.Services.Fingerprint;
using IFingerprintCaptureService = Syrovex.Services.Fingerprint.IFingerprintCaptureService;
using Syrovex.Utils;
using Syrovex.ViewModels.Base;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using Xamarin.Forms;

namespace Syrovex.ViewModels.UserEnrollment
{
    public class FingerprintCapturePageViewModel : BaseNavigationViewModel, IInitialize
    {
        /// <summary>
        /// Queried for the stored finger positions and quality results, and reset on back or
        /// cancel.
        /// </summary>
        private readonly IFingerprintCaptureService _fingerprintCaptureService;
        /// <summary>
        /// Supplies the current and total step numbers used in the subtitle.
        /// </summary>
        private readonly IUserEnrolmentService _userEnrolmentService;
        /// <summary>
        /// Locks rotation while the page is shown and releases it when the page is left, on tablets
        /// in Auto orientation only.
        /// </summary>
        private readonly IDeviceInfoHelper _deviceInfoHelper;

        //Const Message
        private const string SUB_TITLE_FORMAT = "Step {0} of {1} - Fingerprint Scan";
        /// <summary>
        /// Formatted with 1, 2 or 3, so a FirstSampleScanned message gives "Scan 2 of 3".
        /// </summary>
        private const string SCAN_MESSAGE_FORMATE = "Scan {0} of 3";
        private const string SCAN_TOP_MESSAGE_FORMATE = "Place your {0} finger on the scanner";
        private const string SCAN_MIDDLE_MESSAGE_FORMATE_1 = "We will take 3 fingerprint scans of your {0} finger";
        /// <summary>
        /// Replaces the middle message once a quality score arrives; a score of 72 gives "Overall
        /// fingerprint quality score 72".
        /// </summary>
        private const string SCAN_MIDDLE_MESSAGE_FORMATE_2 = "Overall fingerprint quality score {0}";

        //Data
        private bool isSecondFinger = false;
        /// <summary>
        /// Lower-cased entry from Constants.TOTAL_FINGER_LIST, set in OnNavigatedTo and reused by
        /// ResetUI; it keeps its last value when neither stored position is above -1.
        /// </summary>
        private string fingerName = "";
        /// <summary>
        /// Set by back and cancel so that CaptureErrorMessage messages arriving afterwards raise no
        /// dialog; OnNavigatedTo clears it on each visit.
        /// </summary>
        private bool backOrCancelButtonPressed = false;
        private bool _isRetryButtonEnable = false;
        private string _scanedCountMessage = string.Format(SCAN_MESSAGE_FORMATE, 1);
        /// <summary>
        /// Formatted with an empty name, so the text has a blank where the finger goes until
        /// OnNavigatedTo fills it in.
        /// </summary>
        private string _scanedTopMessage = string.Format(SCAN_TOP_MESSAGE_FORMATE, "");
        private string _scanedMiddleMessage = string.Format(SCAN_MIDDLE_MESSAGE_FORMATE_1, "");
        /// <summary>
        /// Swapped for "fingerprint_comp_complete.png" on a Green quality score, and set back to
        /// this image by ResetUI.
        /// </summary>
        private string _fingerprintCompImage = "fingerprint_comp.png";
        private Color _textColor;


        #region -------------Bind Props -----------

        public Color TextColor
        {
            get => _textColor;
            set => SetProperty(ref _textColor, value);
        }

        /// <summary>
        /// Set true by every failure path in NextButtonClicked and by several sensor messages;
        /// RetryClick does nothing while it is false.
        /// </summary>
        public bool IsRetryButtonEnable
        {
            get => _isRetryButtonEnable;
            set => SetProperty(ref _isRetryButtonEnable, value);
        }

        public string ScanedCountMessage
        {
            get => _scanedCountMessage;
            set => SetProperty(ref _scanedCountMessage, value);
        }

        public string ScanedTopMessage
        {
            get => _scanedTopMessage;
            set => SetProperty(ref _scanedTopMessage, value);
        }

        public string ScanedMiddleMessage
        {
            get => _scanedMiddleMessage;
            set => SetProperty(ref _scanedMiddleMessage, value);
        }


        public string FingerprintCompImage
        {
            get => _fingerprintCompImage;
            set => SetProperty(ref _fingerprintCompImage, value);
        }

        #endregion

        #region -------------Bind Commands -----------

        /// <summary>
        /// Built without a can-execute delegate, so the command always runs and RetryClick checks
        /// IsRetryButtonEnable itself.
        /// </summary>
        public DelegateCommand RetryCommand { get; set; }

        #endregion


        #region -------------Constructor Method -----------

        public FingerprintCapturePageViewModel(INavigationService navigationService,
            IPageDialogService pageDialogService,
            IFingerprintCaptureService fingerprintCaptureService,            
            IDynamicAlertService dynamicAlertService,
            IUserEnrolmentService userEnrolmentService,
            IDeviceInfoHelper deviceInfoHelper,
            IAppSettingsService appSettingsService) : base(navigationService, null, pageDialogService, dynamicAlertService, appSettingsService, 0)
        {
            // Only stores services and wires the command; no sensor work starts until OnINIT is
            // sent in OnNavigatedTo.
            _fingerprintCaptureService = fingerprintCaptureService;
            _userEnrolmentService = userEnrolmentService;
            _deviceInfoHelper = deviceInfoHelper;

            RetryCommand = new DelegateCommand(RetryClick);
        }

        #endregion


        #region -------------Inherit Methods -----------

        /// <summary>
        /// Run before the page is navigated to.
        /// </summary>
        /// <param name="parameters">Parameters for the navigation.</param>
        public void Initialize(INavigationParameters parameters)
        {
            //Set Sub Title
            SubTitle = string.Format(SUB_TITLE_FORMAT, _userEnrolmentService.CurrentStep, _userEnrolmentService.TotalSteps);
            // The subtitle above reads "Step 3 of 5 - Fingerprint Scan" for CurrentStep 3 and
            // TotalSteps 5; the text starts in the selection colour and turns to DoneColor only on
            // a Green score.
            TextColor = AppSettingsService.SelectionColor;

            Logging.LogEvent($"FingerprintCapturePageViewModel -> Initialising fingerprint capture page (enrollment)");
        }

        /// <summary>
        /// Run after back button click.
        /// </summary>
        protected override async Task BackButtonClicked()
        {
            // The flag is set before OnDeINIT is sent, so a capture error produced while leaving
            // is not shown as a dialog.
            backOrCancelButtonPressed = true;
            Logging.LogEvent($"FingerprintCapturePage -> BackClicked");
            SendMessage(FingerprintEnrolStatus.OnDeINIT);
            ///Reset Services
            if (isSecondFinger)
            {
                // Only the position being scanned is reset: the second when OnNavigatedTo found
                // both positions set, otherwise the first, so scanning the second finger leaves
                // the first position untouched.
                _fingerprintCaptureService.ResetFingerPosition2();
            }
            else
            {
                _fingerprintCaptureService.ResetFingerPosition1();
            }
            //Nav to previous Page
            await NavigateBack();
        }

        private void RetryClick()
        {
            Logging.LogEvent($"FingerprintCapturePage -> RetryClick");
            // Because the command has no can-execute check, this guard is what makes taps do
            // nothing while Rescan is disabled.
            if (IsRetryButtonEnable)
            {
                // The UI returns to the scan-1 state before ClickRescan is sent, so the count and
                // texts match the fresh capture.
                ResetUI();
                //Restart Fingerprint Scan
                SendMessage(FingerprintEnrolStatus.ClickRescan);
            }
        }

        /// <summary>
        /// Returns the page to the scan-1 state but leaves ScanedTopMessage alone, since the finger
        /// being scanned stays the same; used by retry and by the return to foreground.
        /// </summary>
        private void ResetUI()
        {
            //Set Retry button Invisible
            IsRetryButtonEnable = false;
            IsNextButtonEnabled = false;
            //Show wait info
            FingerprintCompImage = "fingerprint_comp.png";
            ScanedCountMessage = string.Format(SCAN_MESSAGE_FORMATE, 1);
            ScanedMiddleMessage = string.Format(SCAN_MIDDLE_MESSAGE_FORMATE_1, fingerName);
            //Change Color
            TextColor = AppSettingsService.SelectionColor;
        }

        protected override async Task CancelButtonHandler()
        {
            backOrCancelButtonPressed = true;
            // Unlike back, cancel clears the whole fingerprint repository rather than one finger
            // position, then sends OnDeINIT and hands off to the base handler.
            _fingerprintCaptureService.ResetFingerprintRepository();
            SendMessage(FingerprintEnrolStatus.OnDeINIT);
            await base.CancelButtonHandler();
        }        

        /// <summary>
        /// Next is enabled only by a Green UpdateQualityScore message; this runs the service's
        /// quality test for the current finger and either moves on or alerts and enables Rescan.
        /// </summary>
        protected override async Task NextButtonClicked()
        {
            Logging.LogEvent($"FingerprintCapturePage -> NextClicked");
            //Check is button enable
            if (IsNextButtonEnabled)
            {
                //Set Button As Invisible
                IsNextButtonEnabled = false;

                //Check Finger Position -1 Or -2
                if (!isSecondFinger)
                {
                    // Next was disabled just above before any await, so a second tap while a
                    // dialog or navigation is pending fails the guard; in this first-finger branch
                    // every unlisted status gets the generic sensor error alert.
                    var fingerPrintStatus = _fingerprintCaptureService.FingerprintQualityTestForFinger1();
                    switch (fingerPrintStatus)
                    {
                        //Can go next page
                        case FingerprintEnrolStatus.CanGoNextPage:
                            // OnDeINIT is sent before leaving, as back and cancel also do.
                            SendMessage(FingerprintEnrolStatus.OnDeINIT);
                            //Hide Retry Button
                            IsRetryButtonEnable = false;
                            //Nav to next page
                            await NavigateToPage("FingerSelectionPage", null, false, false);
                            break;
                        //Show Quality Red Dialog
                        case FingerprintEnrolStatus.CaptureQualityRed:
                            //Message User
                            await PageDialogService.DisplayAlertAsync("Alert", "Fingerprint quality is very low, please rescan fingers and try to get better result", "OK");
                            // After any alert Next stays disabled, so the user must rescan and get
                            // a new Green score before Next works again.
                            IsRetryButtonEnable = true;
                            break;
                        //Show Quality Yellow Dialog
                        case FingerprintEnrolStatus.CaptureQualityYellow:
                            //Message User
                            await PageDialogService.DisplayAlertAsync("Alert", "Fingerprint quality is low, it is highly recommended you rescan the fingers and try to get better quality fingerprints", "OK");
                            IsRetryButtonEnable = true;
                            break;
                        //User Already Exists
                        case FingerprintEnrolStatus.UserAlreadyExists:
                            //Message User
                            await PageDialogService.DisplayAlertAsync("Alert", "User already exists", "OK");
                            IsRetryButtonEnable = true;
                            break;
                        //Fingerprint Template Capture Failed
                        default:
                            await PageDialogService.DisplayAlertAsync("Alert", "An error occurred with the sensor whilst capturing fingerprint template. Please try again.", "OK");
                            IsRetryButtonEnable = true;
                            break;
                    }
                }
                else
                {
                    // The second finger uses the general quality test, and in this branch
                    // InvalidUserId and SameFinger get their own alerts.
                    var fingerPrintStatus = _fingerprintCaptureService.FingerprintQualityTest();
                    switch (fingerPrintStatus)
                    {
                        //Can go next page
                        case FingerprintEnrolStatus.CanGoNextPage:
                            // Only a successful second finger marks the fingerprint as captured in
                            // the service; a successful first finger navigates without this call.
                            _fingerprintCaptureService.SetIsCapturedFP(true);
                            SendMessage(FingerprintEnrolStatus.OnDeINIT);
                            //Hide Retry Button
                            IsRetryButtonEnable = false;
                            //Nav to next page
                            await NavigateToPage("FingerSelectionPage", null, false, false);
                            break;
                        //Show Quality Red Dialog
                        case FingerprintEnrolStatus.CaptureQualityRed:
                            //Message User
                            await PageDialogService.DisplayAlertAsync("Alert", "Fingerprint quality is very low, please rescan fingers and try to get better result", "OK");
                            IsRetryButtonEnable = true;
                            break;
                        //Show Quality Yellow Dialog
                        case FingerprintEnrolStatus.CaptureQualityYellow:
                            //Message User
                            await PageDialogService.DisplayAlertAsync("Alert", "Fingerprint quality is low, it is highly recommended you rescan the fingers and try to get better quality fingerprints", "OK");
                            IsRetryButtonEnable = true;
                            break;
                        //User Already Exists
                        case FingerprintEnrolStatus.UserAlreadyExists:
                            //Message User
                            await PageDialogService.DisplayAlertAsync("Alert", "User already exists", "OK");
                            IsRetryButtonEnable = true;
                            break;
                        //User Id is invalid
                        case FingerprintEnrolStatus.InvalidUserId:
                            await PageDialogService.DisplayAlertAsync("Alert", "Sensor User ID is invalid. It must be unique", "OK");
                            IsRetryButtonEnable = true;
                            break;
                        //Same Finger Enrol For Same user and diff position
                        case FingerprintEnrolStatus.SameFinger:
                            await PageDialogService.DisplayAlertAsync("Alert", "The fingerprint you provided has already been scanned. Please present a different finger", "OK");
                            IsRetryButtonEnable = true;
                            break;
                        //Fingerprint Template Capture Failed
                        case FingerprintEnrolStatus.CaptureErrorMessage:
                        // CaptureErrorMessage and any unlisted status share the generic sensor
                        // error alert.
                        default:
                            await PageDialogService.DisplayAlertAsync("Alert", "An error occurred with the sensor whilst capturing fingerprint template. Please try again.", "OK");
                            IsRetryButtonEnable = true;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes to the same sender type and message name that SendMessage publishes on, so
        /// statuses this page sends itself, such as ClickRescan or OnDeINIT, also reach this
        /// handler while subscribed and fall through to the ignored default.
        /// </summary>
        private void RegisterMessagingCenterForFP()
        {
            MessagingCenter.Subscribe<FingerprintEnrolMessage>(this, "FINGERPRINT_ENROL_MESSAGE", message =>
            {
                //Invoke on Main thread
                Device.BeginInvokeOnMainThread(() =>
                {
                    // Posted to the main thread so bound properties and dialogs change on the UI
                    // thread whatever thread sent the message.
                    switch (message.FingerPrintStatus)
                    {
                        //Enable Rescan Button
                        case FingerprintEnrolStatus.EnableRescan:
                            IsRetryButtonEnable = true;
                            break;
                        //Check Fingerprint Qualty
                        case FingerprintEnrolStatus.UpdateQualityScore:
                            ScanedMiddleMessage = string.Format(SCAN_MIDDLE_MESSAGE_FORMATE_2, message.FingerprintScore);
                            // Only a Green quality enables Next and marks the scan complete; any
                            // other quality keeps Next off but still offers Rescan.
                            if (message.FingerprintQuality == FingerprintQuality.Green)
                            {
                                ///Set Button Visible
                                IsNextButtonEnabled = true;
                                IsRetryButtonEnable = true;
                                //Set Image
                                FingerprintCompImage = "fingerprint_comp_complete.png";
                                //Change Color
                                TextColor = AppSettingsService.DoneColor;
                            }
                            else
                            {
                                IsNextButtonEnabled = false;
                                IsRetryButtonEnable = true;
                            }
                            break;
                        //Update UI When Template 1
                        case FingerprintEnrolStatus.FirstSampleScanned:
                            // The count shows the next scan wanted: after the first sample the
                            // page asks for scan 2, after the second for scan 3, and the third
                            // sample changes nothing.
                            ScanedCountMessage = string.Format(SCAN_MESSAGE_FORMATE, 2);
                            break;
                        //Update UI When Template 2
                        case FingerprintEnrolStatus.SecondSampleScanned:
                            ScanedCountMessage = string.Format(SCAN_MESSAGE_FORMATE, 3);
                            break;
                        //Update UI when Template 3
                        case FingerprintEnrolStatus.ThirdSampleScanned:
                            //Update UI When Template are generating
                            //No Action Needed
                            break;
                        //Fingerprint Capture Error
                        case FingerprintEnrolStatus.CaptureErrorMessage:
                            // Errors that arrive after back or cancel are dropped, so no dialog
                            // appears over a page that is being left.
                            if (!backOrCancelButtonPressed)
                            {
                                //Alert for the user
                                DynamicAlert.ShowIconDialog("Different Fingers Scanned",
                                    "The same finger must be scanned multiple times, please press Rescan and try again",
                                    IconType.OrangeExclamation, false, 5, "OK");
                                IsRetryButtonEnable = true;
                            }
                            break;
                        default:
                            break;
                    }
                });
            });
        }

        [SuppressMessage("ReSharper", "PossibleUnintendedReferenceComparison")]
        public void RegisterLifeCycleMessagingCenter()
        {
            MessagingCenter.Subscribe<AppLifeCycleMessage>(this, "AppLifeCycleMessage", message =>
            {
                //Invoke on Main thread
                Device.BeginInvokeOnMainThread(() =>
                {
                    // Returning to the foreground restarts capture from scan 1 with a full OnINIT.
                    // Going to the background sends only the sensor-only deinit and resets no
                    // finger position or repository, unlike back and cancel.
                    switch (message.AppLifeCycleState)
                    {
                        //Foreground
                        case AppLifeCycleState.FORGROUND:
                            ///Reset UI
                            ResetUI();
                            //Start Init Process
                            SendMessage(FingerprintEnrolStatus.OnINIT);
                            break;
                        //Background
                        case AppLifeCycleState.BACKGROUND:
                            //Stop Init Process
                            SendMessage(FingerprintEnrolStatus.onDeINITSensorOnly);
                            break;
                        default:
                            break;
                    }
                });
            });
        }

        /// <summary>
        /// Run before the page is navigated from.
        /// </summary>
        /// <param name="parameters">Parameters for the navigation.</param>
        public override void OnNavigatedFrom(INavigationParameters parameters)
        {
            // Rotation is allowed again only on tablets in Auto orientation, which undoes the lock
            // set in OnNavigatedTo.
            if (IsTablet && AppSettingsService.Orientation == (int)OrientationType.Auto)
            {
                _deviceInfoHelper.AllowRotation(true);
            }

            // Both subscriptions are removed so their handlers stop updating this view model once
            // it is left; OnNavigatedTo adds them again on each visit.
            MessagingCenter.Unsubscribe<FingerprintEnrolMessage>(this, "FINGERPRINT_ENROL_MESSAGE");
            MessagingCenter.Unsubscribe<AppLifeCycleMessage>(this, "AppLifeCycleMessage");
        }

        /// <summary>
        /// Run after the page is navigated to.
        /// </summary>
        /// <param name="parameters">Parameters for the navigation.</param>
        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            if (IsTablet && AppSettingsService.Orientation == (int)OrientationType.Auto)
            {
                _deviceInfoHelper.AllowRotation(false);
            }

            // OnINIT is sent before the subscriptions below exist, so this view model's own
            // handler does not receive it.
            try
            {
                //Start Init Process
                SendMessage(FingerprintEnrolStatus.OnINIT);
                //Set Position
                var fPosition1 = _fingerprintCaptureService.GetFingerPosition1();
                var fPosition2 = _fingerprintCaptureService.GetFingerPosition2();
                // A position above -1 counts as set: when both are set the second finger is being
                // scanned, and when only the first is set the first finger is.
                if (fPosition1 > -1 && fPosition2 > -1) ///Second Finger Scan
                {
                    isSecondFinger = true;
                    // Positions are offset by 21 into Constants.TOTAL_FINGER_LIST, so position 21
                    // gives index 0 and 24 gives index 3. A position outside that range throws and
                    // is logged by the catch, which skips the button and flag resets below.
                    fingerName = Constants.TOTAL_FINGER_LIST[fPosition2 - 21].ToLower();
                    ScanedTopMessage = string.Format(SCAN_TOP_MESSAGE_FORMATE, fingerName);
                    ScanedMiddleMessage = string.Format(SCAN_MIDDLE_MESSAGE_FORMATE_1, fingerName);
                }
                else if (fPosition1 > -1) ///First Finger Scan
                {
                    isSecondFinger = false;
                    fingerName = Constants.TOTAL_FINGER_LIST[fPosition1 - 21].ToLower();
                    ScanedTopMessage = string.Format(SCAN_TOP_MESSAGE_FORMATE, fingerName);
                    ScanedMiddleMessage = string.Format(SCAN_MIDDLE_MESSAGE_FORMATE_1, fingerName);
                }
                //Set Button As Invisible               
                IsRetryButtonEnable = false;
                // Both buttons start disabled, and clearing the back/cancel flag means a later
                // visit shows capture errors again.
                IsNextButtonEnabled = false;
                backOrCancelButtonPressed = false;
            }
            catch (Exception e)
            {
                // Any failure here is only logged, and both subscriptions are still registered
                // below.
                Logging.LogException(e);
            }

            //Register Message for Finger Print
            RegisterMessagingCenterForFP();
            //Register Life CycleMessage
            RegisterLifeCycleMessagingCenter();
        }

        /// <summary>
        /// Publishes the status with this message object as the sender type on
        /// "FINGERPRINT_ENROL_MESSAGE"; only FingerPrintStatus is set by this method.
        /// </summary>
        private void SendMessage(FingerprintEnrolStatus fingerPrintStatus)
        {
            var message = new FingerprintEnrolMessage { FingerPrintStatus = fingerPrintStatus };
            MessagingCenter.Send(message, "FINGERPRINT_ENROL_MESSAGE");
        }
        #endregion
    }
}
