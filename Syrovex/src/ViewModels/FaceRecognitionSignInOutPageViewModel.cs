/*
 * Drives a face-recognition sign-in or sign-out screen. On arrival it checks device support, the
 * facial recognition setting, the operative, the GPS requirement and the site perimeter, then
 * starts the camera and listens for its capture status messages. When the camera reports it is
 * verifying an image, a one-shot timer runs PrepareSignInOut. That method matches the captured
 * photo against the operative's stored face template, or takes an offline path, and then either
 * reports a failed attempt for manual approval or hands off to the sign-in/out utility with this
 * object as its callback. Flags for GPS bypass, threshold bypass and offline use build up in one
 * shared TimeLogsFacialRecognitionModel, which is written against the latest time log in
 * OnSuccess. Leaving for the PIN page, the qualification popup or this page keeps the shared
 * sign-in state, while any other exit resets it.
 */
using Syrovex.Core;
using Syrovex.Database;
using Syrovex.Database.Interfaces;
using Syrovex.Database.Tables;
using Syrovex.Events;
using LantaTra;
using Syrovex.Messages;
using Syrovex.Models;
using Syrovex.Services;
using Syrovex.Utils;
using Syrovex.ViewModels.Base;
using Syrovex.Views.Popups;
using Prism.Navigation;
using Prism.Services;
using System;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Syrovex.ViewModels
{
    /// <summary>
    /// OnSuccess and OnFailure implement ISignInOutCallback, and this instance is passed to the
    /// sign-in/out utility as that callback; Initialize from IInitialize sets up the header text,
    /// button visibility and preset photo.
    /// </summary>
    public class FaceRecognitionSignInOutPageViewModel : BaseCameraViewModel, IInitialize, ISignInOutCallback
    {
        #region Services
        private readonly IGeoLocationService _geoLocationService;
        private readonly IFacialRecognitionService _facialRecognitionService;
        private readonly ISignInOutUtil _signInOutUtil;
        private readonly IFaceRecognitionSignInOutService _faceRecognitionSignInOutService;
        private readonly IReportFailedSignInOutService _failedSignInOutService;
        private readonly IDeviceInfoHelper _deviceInfoHelper;
        private readonly IDynamicAlertService _dynamicAlert;
        private readonly ISignInSignOutService _signInOutService;

        /// <summary>
        /// Local database queries for operatives, tokens, time logs, location GPS settings, and the
        /// insert of the facial recognition time-log record.
        /// </summary>
        private readonly IUserQueries _userQueries;
        private readonly ITokenQueries _tokenQueries;
        private readonly ITimeLogQueries _timelogQueries;
        private readonly ILocationQueries _locationQueries;
        private readonly ISupplierQueries _supplierQueries;
        #endregion

        private const string inOutText = "Facial Recognition";
        /// <summary>
        /// Guards against scheduling more than one pending PrepareSignInOut and tells
        /// StopTimerIfStarted whether there is a subscription to dispose.
        /// </summary>
        private bool _isTimerStarted = false;
        /// <summary>
        /// Holds the one-shot timer subscription; disposing it before it fires cancels the
        /// scheduled PrepareSignInOut.
        /// </summary>
        private IDisposable _disposable;
        /// <summary>
        /// Created lazily by the three ...ForAlert methods and left null when no bypass or offline
        /// case occurs, in which case SaveDataForAlert writes nothing.
        /// </summary>
        private TimeLogsFacialRecognitionModel _timeLogsFacialRecognitionModel;

        /// <summary>
        /// Set true when the camera reaches the verifying stage and cleared by
        /// FinishSignInOutPreparing; PrepareSignInOut completes only while it is true, so a later
        /// pass cannot complete the same attempt twice.
        /// </summary>
        public bool IsFinish
        {
            get => _isFinish;
            set => SetProperty(ref _isFinish, value);
        }

        public bool IsCaptureButtonEnable { get; set; } = false;
        public string CameraButtonName { get; } = "";
        public string CompleteButtonName { get; } = "";
        public bool IsCaptureButton { get; } = false;

        private bool _isVisibleCancelAndBackButtons;
        public bool IsVisibleCancelAndBackButtons
        {
            get => _isVisibleCancelAndBackButtons;
            set => SetProperty(ref _isVisibleCancelAndBackButtons, value);
        }

        /// <summary>
        /// Set by CheckQualificationsForExpiry; while true, OnNavigatedFrom leaves
        /// Constants.IsFaceTemplateHomePage unchanged.
        /// </summary>
        private bool _isCertificateExpired;
        private bool _isFinish;

        private bool _isVerifying;
        /// <summary>
        /// Shows the progress overlay from the first DetectingImage message until PrepareSignInOut
        /// has the match result or has taken the offline path.
        /// </summary>
        public bool IsVerifying
        {
            get => _isVerifying;
            set => SetProperty(ref _isVerifying, value);
        }

        private string _verifyingMessage;
        public string VerifyingMessage
        {
            get => _verifyingMessage;
            set => SetProperty(ref _verifyingMessage, value);
        }

        private bool showPermimeterMessage;
        /// <summary>
        /// Set only on tablets when GPS bypass is allowed outside the perimeter; phones ask with a
        /// confirmation dialog instead.
        /// </summary>
        public bool ShowPermimeterMessage
        {
            get => showPermimeterMessage;
            set => SetProperty(ref showPermimeterMessage, value);
        }

        private string permimeterMessage;
        public string PermimeterMessage
        {
            get => permimeterMessage;
            set => SetProperty(ref permimeterMessage, value);
        }

        /// <summary>
        /// Selects the server-unreachable wording in ProceedWithUnsuccessfulFaceRecognitionMatch;
        /// set just before that call when the match result is null, and cleared after the alert.
        /// </summary>
        private bool HasFailedToReachServer = false;

        public FaceRecognitionSignInOutPageViewModel(
            INavigationService navigationService,
            IPageDialogService pageDialogService,
            IAppSettingsService appSettingsService,
            ICustomCamera customCamera,
            IFacialRecognitionService facialRecognitionService,
            IGeoLocationService geoLocationService,
            IFaceRecognitionSignInOutService faceRecognitionSignInOutService,
            IDynamicAlertService dynamicAlert,
            IDeviceInfoHelper deviceInfoHelper,
            ISignInSignOutService signInSignOutService,
            IReportFailedSignInOutService reportFailedSignInOutService,
            ISyncQueries syncQueries,
            IDatabaseSyncHelper databaseSyncHelper,
            ISignInOutUtil signInOutUtil,
            IUserQueries userQueries,
            ITokenQueries tokenQueries,
            ITimeLogQueries timelogQueries,
            ILocationQueries locationQueries,
            ISupplierQueries supplierQueries) : base(
                navigationService,
                appSettingsService,
                syncQueries,
                databaseSyncHelper,
                pageDialogService: pageDialogService)
        {
            // _customCamera is declared in the base class; this class closes it in
            // OnNavigatedFrom.
            _customCamera = customCamera;
            _facialRecognitionService = facialRecognitionService;
            _geoLocationService = geoLocationService;
            _faceRecognitionSignInOutService = faceRecognitionSignInOutService;
            _signInOutService = signInSignOutService;
            _failedSignInOutService = reportFailedSignInOutService;
            _dynamicAlert = dynamicAlert;
            _signInOutUtil = signInOutUtil;
            _deviceInfoHelper = deviceInfoHelper;

            _userQueries = userQueries;
            _tokenQueries = tokenQueries;
            _timelogQueries = timelogQueries;
            _locationQueries = locationQueries;
            _supplierQueries = supplierQueries;
        }

        public void Initialize(INavigationParameters parameters)
        {
            // Back and cancel are offered only when facial recognition is off, which is also the
            // case where OnNavigatedTo sends the user home with a message.
            IsCancelButtonVisible = IsBackButtonVisible = !AppSettingsService.IsFacialRecognition;
            SubTitle = "Place your face in front of the camera to Sign In/Out using Facial Recognition";
            // Starts the preview with the photo already held by the sign-in service.
            CaptureImage = _signInOutService.Photo;
        }

        protected override Task BackButtonClicked()
        {
            // Cancels a pending PrepareSignInOut, and clears SignInOutPhoto so any later
            // PrepareSignInOut finds no photo and stops with the camera-failed message.
            StopTimerIfStarted();
            _signInOutService.SignInOutPhoto = null;

            return base.BackButtonClicked();
        }

        protected override Task CancelButtonClicked()
        {
            // Cancel keeps the captured photo but still stops the pending match.
            StopTimerIfStarted();

            return base.CancelButtonClicked();
        }

        public override void OnNavigatedFrom(INavigationParameters parameters)
        {
            // Unsubscribing and closing the camera first stops capture messages from driving this
            // view model once its page is off screen.
            MessagingCenter.Unsubscribe<CameraCaptureMessage>(this, "PhotoClicked");
            _customCamera.CloseCamera();
            StopTimerIfStarted();
            // Clears the flag set on entry in the default branch of OnNavigatedTo.
            LocalPropertiesStorage.isFaceRecPage = false;

            // After an expired-qualification detour the flag is kept, so the sign-in resumed from
            // the PIN page still sees it.
            if (!_isCertificateExpired)
            {
                Constants.IsFaceTemplateHomePage = false;
            }

            // These targets come back to this page and continue the same attempt (the PIN page
            // branch of OnNavigatedTo finishes the sign-in). So the shared state must survive, and
            // the rotation lock stays in place.
            if (parameters.TryGetValue("NavigatedToPage", out string navigatedToPage) && (
             navigatedToPage == nameof(Views.Popups.QualificationPopupView) ||
             navigatedToPage == "PinNumberInputPage" ||
             navigatedToPage == "FaceRecognitionSignInOutPage")
            )
            {
                return;
            }

            // Undoes the rotation lock that OnNavigatedTo applies to portrait tablets.
            if (IsTablet && AppSettingsService.Orientation == (int)OrientationType.Portrait)
            {
                _deviceInfoHelper.AllowRotation(true);
            }

            // Any other destination ends the attempt, so the shared sign-in, enrolment, evacuation
            // and failure-report state is cleared.
            _signInOutService.Reset();
            UserEnrolmentRepository.GetInstance().Reset();
            EvacuationRepository.GetInstance().Reset();
            _failedSignInOutService.Reset();
        }

        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            base.OnNavigatedTo(parameters);
            // A missing parameter leaves navigatedFromPage null, which falls to the default branch
            // and starts a fresh attempt.
            parameters.TryGetValue("NavigatedFromPage", out string navigatedFromPage);

            switch (navigatedFromPage)
            {
                // Returning from the PIN identification page finishes the sign-in that
                // CompleteSignInOut paused for expired qualifications.
                case "PinNumberInputPage":
                    await _signInOutUtil.UpdateOnSignInTime(this);
                    await SyncDataForMobile();
                    return;
                // Coming back from the qualification popup or from this page needs no setup; the
                // attempt already in progress carries on.
                case "FaceRecognitionSignInOutPage":
                case nameof(QualificationPopupView):
                    return;
                default:
                    // Locks rotation for portrait tablets for the whole attempt; OnNavigatedFrom
                    // releases it.
                    LocalPropertiesStorage.isFaceRecPage = true;
                    if (IsTablet && AppSettingsService.Orientation == (int)OrientationType.Portrait)
                    {
                        DeviceInfoHelper.GetInstance.AllowRotation(false);
                    }

                    // A configured face-detection count of zero is treated as a device that cannot
                    // do face detection, so the user gets a 5-second red alert and returns home.
                    if (AppSettingsService.NumberOfFaceDetection == 0)
                    {
                        Logging.LogEvent("This device is not compatible with Facial Recognition");
                        await ShowMessageAndReturnToHomepage("This device is not compatible with Facial Recognition", 5, "Camera not supported!", IconType.RedCross);
                        return;
                    }

                    if (!AppSettingsService.IsFacialRecognition)
                    {
                        Logging.LogEvent("You can't Sign in/out with Facial Recognition. Please, contact your support manager!");
                        await ShowMessageAndReturnToHomepage("You can't Sign in/out with Facial Recognition. Please, contact your support manager!");
                        return;
                    }

                    // With no operative selected yet, a device-wide manual sign-in token stands
                    // in, and its user_id picks the operative loaded into the sign-in service.
                    if (_signInOutService.UserID <= 0)
                    {
                        TableUserTokens manualSignInToken = await GetManualSignInTokenForSingleDevice();

                        if (manualSignInToken == null)
                        {
                            Logging.LogEvent("Facial Recognition is turned on, please enrol a Face Template and try again. Contact your system admin");
                            await ShowMessageAndReturnToHomepage("Facial Recognition is turned on, please enrol a Face Template and try again. Contact your system admin", 5, "Alert", IconType.OrangeExclamation);
                            return;
                        }

                        OperativeDetailModel operativeDetail = await _userQueries.GetUserById(manualSignInToken.user_id);
                        _signInOutService.SetData(operativeDetail);
                    }

                    // GPS is mandatory only when the project requires it; with location off and
                    // not required, the perimeter check below is skipped entirely.
                    if (_geoLocationService.IsLocationOn() == false
                             && AppSettingsRepository.GetInstance().IsGpsRequired)
                    {
                        Logging.LogEvent("You need to enable GPS access to be able to sign in or out using Facial Recognition");
                        await ShowMessageAndReturnToHomepage("You need to enable GPS access to be able to sign in or out using Facial Recognition");
                        return;
                    }

                    if (_geoLocationService.IsLocationOn())
                    {
                        // IsInsidePerimeter runs only when GPS bypass is off. Outside the
                        // perimeter, the attempt is reported as a failed sign-in with a 0 match
                        // before the user is sent home.
                        if (await _faceRecognitionSignInOutService.IsBypassGps() == false && await IsInsidePerimeter() == false)
                        {
                            Logging.LogEvent("FaceRecognitionSignInOutPageViewModel -> OnNavigatedTo() -> Device is outside perimeter");
                            var operativeDetail = await _userQueries.GetUserById(_signInOutService.UserID);
                            SetOperativeToFailedRepository(operativeDetail);
                            await ReportFailedFacialRecognition("GPS Location outside the perimeter", 0);
                            await _dynamicAlert.ShowIconDialog("Warning", "You are attempting to Sign In/Out outside of the perimeter of the project. Please try again or contact your system admin", IconType.OrangeExclamation, true);
                            await NavigateBackToRoot();

                            return;
                        }
                        else
                        {
                            // With bypass allowed and the device outside the perimeter, tablets
                            // show an inline warning and carry on, while phones must confirm.
                            // Either way the GPS bypass is recorded on the shared time-log model.
                            if (await _faceRecognitionSignInOutService.IsBypassGps() && await IsInsidePerimeter() == false)
                            {
                                if (IsTablet)
                                {
                                    ShowPermimeterMessage = true;
                                    PermimeterMessage = "You are outside the project perimeters. Continue with Facial Recognition as normal to continue or do not place face in front of the camera to cancel";
                                }
                                else
                                {
                                    bool isConfirmed = await PageDialogService.DisplayAlertAsync("Warning", "You are outside the project perimeters. Are you sure you want to continue?", "Yes", "No");

                                    if (!isConfirmed)
                                    {
                                        await NavigateBackToRoot();
                                        return;
                                    }
                                }

                                ProceedWithGpsBypassForAlert();
                            }
                        }
                    }

                    // Camera start-up order: show the countdown, ask the camera view to
                    // initialise, then listen for its status messages.
                    ShowCountdownTimer(true);

                    MessagingCenter.Send(new CameraCaptureInitMessage(), "InitCamera");

                    MessagingCenter.Subscribe<CameraCaptureMessage>(this, "PhotoClicked", (message) =>
                     {
                         // Each status is handled on the main thread because it updates bound
                         // properties and may navigate.
                         Device.BeginInvokeOnMainThread(async () =>
                         {
                             switch (message.CameraMessageStatus)
                             {
                                 case CameraStatus.DetectingImage:
                                     IsVerifying = true;
                                     VerifyingMessage = "Detecting Image... Please Wait";
                                     break;
                                 case CameraStatus.ProcessingImage:
                                     VerifyingMessage = "Processing Image... Please Wait";
                                     break;
                                 case CameraStatus.PreparingImage:
                                     VerifyingMessage = "Preparing Image... Please Wait";
                                     break;
                                 // Verifying means a face was captured. IsFinish arms completion,
                                 // and StartTimer schedules PrepareSignInOut and stops listening
                                 // for further statuses.
                                 case CameraStatus.VerifyingImage:
                                     VerifyingMessage = "Verifying Image... Please Wait";
                                     IsFinish = true;
                                     _faceDetected = true;
                                     Device.BeginInvokeOnMainThread(() =>
                                     {
                                         StartTimer();
                                     });
                                     break;
                                 // Camera start failure ends the attempt without reporting a
                                 // failed sign-in.
                                 case CameraStatus.ErrorAcquiringCamera:
                                     Logging.LogEvent("Camera Error -> Navigating user back to home page");
                                     await DynamicAlert.Display("Camera Failed to Connect", "The Camera failed to initialise. Please try again", 5);
                                     await NavigateBackToRoot();
                                     break;
                             }
                         });
                     });
                    break;
            }

            // Reached only by branches that break out of the switch; every early return above
            // skips it.
            StartLoading(false);
        }

        /// <summary>
        /// Runs once from the timer on the main thread. A stored template is required first. An
        /// inactive or missing operative, or a missing photo, then ends the attempt. Only after
        /// that is the photo attached, so every failure report carries it.
        /// </summary>
        private async void PrepareSignInOut()
        {
            var faceRecognitionToken = await GetFaceRecognitionToken(_signInOutService.UserID);

            if (faceRecognitionToken == null)
            {
                await ShowMessageAndReturnToHomepage("Facial Recognition is turned on, please enrol a Face Template and try again. Contact your system admin", 5, "Alert", IconType.OrangeExclamation);
                return;
            }
            // token_data is the enrolled face passed to the matcher as the source image.
            var userExistedPhoto = faceRecognitionToken.token_data;
            var photoFromCamera = _signInOutService.SignInOutPhoto;

            var operativeDetail = await _userQueries.GetUserById(_signInOutService.UserID);

            if (operativeDetail != null && !operativeDetail.is_active)
            {
                AppCenterLogging.LogEvent("FaceRecognitionSignInOutPageViewModel -> PrepareSignInOut() -> Sorry {0} {1} your access rights have been removed. Please see site manager. Operative Name: " + operativeDetail.first_name + " " + operativeDetail.last_name);
                await ShowMessageAndReturnToHomepage(string.Format("Sorry {0} {1} your access rights have been removed. Please see site manager.", operativeDetail.first_name, operativeDetail.last_name));
                return;
            }

            if (operativeDetail == null)
            {
                await ShowMessageAndReturnToHomepage("Operative details could not be found, please try again");
                return;
            }

            if (photoFromCamera == null)
            {
                await ShowMessageAndReturnToHomepage(string.Format("Camera failed, please try again", operativeDetail.first_name, operativeDetail.last_name));
                return;
            }

            // Attaching the photo to the operative lets SetOperativeToFailedRepository copy it
            // into any failure report that follows.
            operativeDetail.login_image = photoFromCamera;
            _signInOutService.SignInOutPhoto = photoFromCamera;

            // Offline devices never call the matcher; ProceedWhenOffline decides between
            // completing under threshold bypass and reporting for manual approval.
            if (_deviceInfoHelper.IsDeviceConnected == false)
            {
                Logging.LogEvent("FaceRecognitionSignInOutPageViewModel -> PrepareSignInOut() -> Device offline proceeding when offline... checking the bypass threshold");
                IsVerifying = false;
                await ProceedWhenOffline(operativeDetail, "Offline");
                return;
            }

            var facialRecognitionResult = await GetFacialRecognitionMatchResult(userExistedPhoto, photoFromCamera);
            IsVerifying = false;

            // Null comes only from an exception inside GetFacialRecognitionMatchResult, and is
            // handled as no response from the server.
            if (facialRecognitionResult == null)
            {
                Logging.LogEvent("FaceRecognitionSignInOutPageViewModel -> PrepareSignInOut() -> Failed to reach server");
                HasFailedToReachServer = true;
                await ProceedWithUnsuccessfulFaceRecognitionMatch(operativeDetail, "Failed to reach the server", 0);
                return;
            }

            // A threshold-bypassed failure only records its score, truncated to int (72.6 becomes
            // 72), and then falls through to complete like a match.
            if (facialRecognitionResult != null && !facialRecognitionResult.Success && facialRecognitionResult.IsThresholdBypass)
            {
                ProceedWithThresholdForAlert((int)facialRecognitionResult.Threshold, _signInOutService.IsSignInItem);
            }

            // A plain failure reports the first error and the truncated score, then ends the
            // attempt.
            if (facialRecognitionResult != null && !facialRecognitionResult.Success && !facialRecognitionResult.IsThresholdBypass)
            {
                await ProceedWithUnsuccessfulFaceRecognitionMatch(operativeDetail, facialRecognitionResult.Errors.First(),
                    (int)facialRecognitionResult.Threshold);
                return;
            }

            // The timer has already fired here; this clears the started flag so that StartTimer
            // could schedule again.
            StopTimerIfStarted();

            // Completes only when armed by the verifying status. A running data sync ends the
            // attempt with a message instead of signing in or out.
            if (IsFinish)
            {
                if (LocalPropertiesStorage.GetIsSyncRunning())
                {
                    await ShowMessageAndReturnToHomepage("Data sync in progress... please wait for sync to complete.", 5, "Sync In Progress", IconType.OrangeExclamation);
                }
                else
                {
                    FinishSignInOutPreparing();
                }
            }
        }

        /// <summary>
        /// Clearing IsFinish before completing keeps another pass of PrepareSignInOut from
        /// completing the same attempt.
        /// </summary>
        private void FinishSignInOutPreparing()
        {
            IsFinish = false;
            CompleteSignInOut();
        }

        /// <summary>
        /// For sign-ins started from the face-template home page, any positive CheckQualifications
        /// shows the qualification popup. Only the value 1 with an expired qualification diverts to
        /// the PIN identification page, where OnNavigatedTo later resumes. Sign-outs skip the
        /// check.
        /// </summary>
        private async void CompleteSignInOut()
        {
            if (_signInOutService.IsSignInItem)
            {
                if (Constants.IsFaceTemplateHomePage)
                {
                    if (AppSettingsService.CheckQualifications > 0)
                    {
                        var isqualificationExpired = await CheckQualificationsForExpiry();

                        if (isqualificationExpired && AppSettingsService.CheckQualifications == 1)
                        {
                            await NavigateToPage("PinNumberInputPage?Page=Identification");
                            return;
                        }
                    }
                }

                await _signInOutUtil.UpdateOnSignInTime(this);
                await SyncDataForMobile();
            }
            else
            {
                await _signInOutUtil.UpdateOnSignOutTime(this);
                await SyncDataForMobile();
            }

            // The PIN detour returns before this, so the flag stays set for the resumed sign-in.
            Constants.IsFaceTemplateHomePage = false;
        }

        /// <summary>
        /// Matches using the project's threshold percentage. When the match fails and the project
        /// allows threshold bypass, the result is replaced by a failed one flagged
        /// IsThresholdBypass that keeps the score, and PrepareSignInOut completes it instead of
        /// rejecting it. Any exception, including one from loading the settings, returns null.
        /// </summary>
        private async Task<FacialRecognitionResult> GetFacialRecognitionMatchResult(byte[] sourceImage, byte[] targetImage)
        {
            try
            {
                FacialRecognitionSettingsModel faceRecognitionSettings = await _faceRecognitionSignInOutService.GetProjectSettings();
                FacialRecognitionResult faceRecognitionMatchResult = await _facialRecognitionService.MatchFaces(sourceImage, targetImage, faceRecognitionSettings.facial_recognition_threshold_percentage);
                bool isBypassThreshold = await _faceRecognitionSignInOutService.IsBypassThreshold();

                if (faceRecognitionMatchResult != null && faceRecognitionMatchResult.Success == false && isBypassThreshold == true)
                {
                    return new FacialRecognitionResult
                    {
                        Success = false,
                        Errors = new[] { "Threshold bypassed!" },
                        Threshold = faceRecognitionMatchResult.Threshold,
                        IsThresholdBypass = true
                    };
                }
                else
                {
                    return faceRecognitionMatchResult;
                }
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
                return null;
            }
        }

        private async Task<TableUserTokens> GetManualSignInTokenForSingleDevice()
        {
            // The token number is this device's id as a string. The first matching token wins, and
            // none gives null.
            var manualSignInToken = await _tokenQueries.GetTokenByTokenNumberAndTokenType(LocalPropertiesStorage.GetDeviceId().ToString(), (int)TokenType.ManualSignInForSingleDevice);
            return manualSignInToken.FirstOrDefault();
        }

        private async Task<TableUserTokens> GetFaceRecognitionToken(int userId)
        {
            // Only the user's first facial-recognition template is used; none gives null, which
            // PrepareSignInOut treats as not enrolled.
            var templates = await _tokenQueries.GetUserTokensByType(userId, (int)TokenType.FacialRecognitionTemplate);
            return templates.FirstOrDefault();
        }

        /// <summary>
        /// Files the failure for manual approval, then picks the alert wording from
        /// HasFailedToReachServer, resetting that flag after navigating home.
        /// </summary>
        private async Task ProceedWithUnsuccessfulFaceRecognitionMatch(OperativeDetailModel operativeDetail, string error, int threshold)
        {
            SetOperativeToFailedRepository(operativeDetail);
            await ReportFailedFacialRecognition(error, threshold);

            if (HasFailedToReachServer)
            {
                await _dynamicAlert.ShowIconDialog("Alert", "Device is unable to verify the image, could not receive a response from the server at this time. The record will be sent for manual approval", IconType.OrangeExclamation, true);
                await NavigateBackToRoot();
                HasFailedToReachServer = false;
            }
            else
            {
                await _dynamicAlert.ShowIconDialog("Alert", "Face Recognition has failed, you have been signed in, pending approval.", IconType.OrangeExclamation, true);
                await NavigateBackToRoot();
            }
        }

        /// <summary>
        /// With threshold bypass allowed, the offline attempt is flagged and completed directly.
        /// That path goes through FinishSignInOutPreparing without the IsFinish and sync-running
        /// checks that the online path makes. Otherwise it is reported with a 0 match for manual
        /// approval.
        /// </summary>
        private async Task ProceedWhenOffline(OperativeDetailModel operativeDetail, string error)
        {
            if (await _faceRecognitionSignInOutService.IsBypassThreshold())
            {
                ProceedWithOfflineForAlert(_signInOutService.IsSignInItem);
                FinishSignInOutPreparing();
            }
            else
            {
                SetOperativeToFailedRepository(operativeDetail);
                await ReportFailedFacialRecognition(error, 0);
                await _dynamicAlert.ShowIconDialog("Alert", "Device is currently offline. The record will be sent for manual approval", IconType.OrangeExclamation, true);
                await NavigateBackToRoot();
            }
        }

        /// <summary>
        /// Expects SetOperativeToFailedRepository to have filled the operative and photo first, and
        /// all three callers do so. The match percent is 0 for GPS, offline and server failures.
        /// </summary>
        private async Task ReportFailedFacialRecognition(string error, int threshold)
        {
            _failedSignInOutService.FaceRecognitionMatchPercent = threshold;
            _failedSignInOutService.FaceRecognitionFailReason = error;
            _failedSignInOutService.FailedTokenTypeId = (int)TokenType.FacialRecognitionTemplate;
            _failedSignInOutService.FailedRetryCount = 0;
            await _signInOutUtil.SaveDataForFailedSignInOut();
        }

        /// <summary>
        /// Each ...ForAlert method creates the shared model on first use and sets only the login_
        /// or logoff_ side matching the direction, so flags from several stages of one attempt add
        /// up.
        /// </summary>
        private void ProceedWithOfflineForAlert(bool isSignInItem)
        {
            if (_timeLogsFacialRecognitionModel == null)
            {
                _timeLogsFacialRecognitionModel = new TimeLogsFacialRecognitionModel();
            }

            if (isSignInItem)
            {
                _timeLogsFacialRecognitionModel.login_is_offline = true;
            }
            else
            {
                _timeLogsFacialRecognitionModel.logoff_is_offline = true;
            }
        }

        /// <summary>
        /// Stores the truncated score passed in from PrepareSignInOut alongside the bypass flag.
        /// </summary>
        private void ProceedWithThresholdForAlert(int threshold, bool isSignInItem)
        {
            if (_timeLogsFacialRecognitionModel == null)
            {
                _timeLogsFacialRecognitionModel = new TimeLogsFacialRecognitionModel();
            }

            if (isSignInItem)
            {
                _timeLogsFacialRecognitionModel.login_match = threshold;
                _timeLogsFacialRecognitionModel.login_is_threshold_bypassed = true;
            }
            else
            {
                _timeLogsFacialRecognitionModel.logoff_match = threshold;
                _timeLogsFacialRecognitionModel.logoff_is_threshold_bypassed = true;
            }
        }

        /// <summary>
        /// The direction here comes from the operative record loaded from the database, not from
        /// the sign-in service.
        /// </summary>
        private async void ProceedWithGpsBypassForAlert()
        {
            var operativeDetail = await _userQueries.GetUserById(_signInOutService.UserID);

            if (_timeLogsFacialRecognitionModel == null)
            {
                _timeLogsFacialRecognitionModel = new TimeLogsFacialRecognitionModel();
            }

            if (operativeDetail.IsSignInItem)
            {
                _timeLogsFacialRecognitionModel.login_is_gps_bypassed = true;
            }
            else
            {
                _timeLogsFacialRecognitionModel.logoff_is_gps_bypassed = true;
            }
        }

        /// <summary>
        /// If the user's latest time log already has a facial recognition row, only its logoff_
        /// fields are overwritten. Otherwise the whole model, login_ and logoff_ flags alike, is
        /// inserted against that time log id.
        /// </summary>
        private async Task SaveDataForAlert()
        {
            if (_timeLogsFacialRecognitionModel != null)
            {
                var latestUserTimeLogId = await _timelogQueries.GetLatestTimeLogIdByUserId(_signInOutService.UserID);
                var existedFacialRecognitionTimeLogModel = await _timelogQueries.GetTblTimeLogsFacialRecognition(latestUserTimeLogId);

                if (existedFacialRecognitionTimeLogModel != null)
                {
                    existedFacialRecognitionTimeLogModel.logoff_match = _timeLogsFacialRecognitionModel.logoff_match;
                    existedFacialRecognitionTimeLogModel.logoff_is_threshold_bypassed = _timeLogsFacialRecognitionModel.logoff_is_threshold_bypassed;
                    existedFacialRecognitionTimeLogModel.logoff_is_gps_bypassed = _timeLogsFacialRecognitionModel.logoff_is_gps_bypassed;
                    existedFacialRecognitionTimeLogModel.logoff_is_offline = _timeLogsFacialRecognitionModel.logoff_is_offline;
                    await _timelogQueries.UpdateTimeLogFacialRecognition(existedFacialRecognitionTimeLogModel);
                }
                else
                {
                    _timeLogsFacialRecognitionModel.time_id = latestUserTimeLogId;
                    await _supplierQueries.InsertData(_timeLogsFacialRecognitionModel);
                }
            }
        }

        /// <summary>
        /// Called back after a successful sign-in/out. The location is the service override when
        /// set, otherwise the configured location. Alert flags are saved and the database is marked
        /// changed before the 2-second success dialog and the return home.
        /// </summary>
        public async void OnSuccess()
        {
            int locationId = _signInOutService.LocationOverride ?? AppSettingsRepository.GetInstance().LocationDetails.location_id;
            string message = _signInOutService.IsSignInItem ? "Sign in" : "Sign out";

            Logging.LogEvent($"{NavTitle} {message} completed for UserGuid: {CommonUtil.GetHyphenSeparatedHexGuid(_signInOutService.UserGuidHex)} , Name: {_signInOutService.FirstName} {_signInOutService.SecondName}, SupplierId: {_signInOutService.SupplierId}, SupplierName: {_signInOutService.SupplierName}, LocationId: {locationId}, ZoneId: {AppSettingsService.LocationDetails.zone_id}, WbsTypeId: {_signInOutService.WBSId}, TokenTypeId: {_signInOutService.TokenTypeId}, FPMatchScore: {_signInOutService.FPMatchQuality}");

            await SaveDataForAlert();
            LocalPropertiesStorage.SaveIsDBHasChanges(true);
            await _dynamicAlert.ShowIconDialog(message + " successful", "", IconType.GreenTick, true, 2);
            await NavigateBackToRoot();
        }

        /// <summary>
        /// Logs the failure, sets IsFinish, and shows the message passed in with a red cross before
        /// returning home.
        /// </summary>
        public async void OnFailure(SignInOutError errorEnum, string message)
        {
            Logging.LogEvent($"FaceRecognitionSignInOutPageViewModel -> OnFailure -> {NavTitle} Facial Recognition failed for User : {_signInOutService.FirstName} {_signInOutService.SecondName}");
            IsFinish = true;
            await _dynamicAlert.ShowIconDialog("Alert", message, IconType.RedCross, false);
            await NavigateBackToRoot();
        }

        /// <summary>
        /// The online-induction check is skipped only when multi-project sign-in is enabled and
        /// more than one location exists. Pending blocks unless pending users are allowed, and
        /// rejected always blocks.
        /// </summary>
        private async void StartTimer()
        {
            if (!(AppSettingsService.MultiProjectSignIn.Equals(MultiProjectSignIn.Enabled) && await _locationQueries.HasManyLocations()))
            {
                var state = await _userQueries.GetOnlineInductionState(_signInOutService.UserID, AppSettingsService.LocationDetails.location_id);
                if (state.HasValue && state == (int)OnlineInductionState.Pending
                    && !AppSettingsService.IsAllowPendingOliUser)
                {
                    await ShowMessageAndReturnToHomepage("Online induction pending for this project. Please contact your site administrator.");
                    return;
                }
                else if (state.HasValue && state == (int)OnlineInductionState.Rejected)
                {
                    await ShowMessageAndReturnToHomepage("Online induction rejected for this project. Please contact your site administrator.");
                    return;
                }
            }

            if (!_isTimerStarted)
            {
                _isTimerStarted = true;
                // Observable.Timer with only a due time fires once, after one second, and the
                // callback is posted to the main thread.
                _disposable = Observable.Timer(TimeSpan.FromSeconds(1)).Subscribe(x => Device.BeginInvokeOnMainThread(PrepareSignInOut));
            }

            // Later camera statuses for this attempt are ignored.
            MessagingCenter.Unsubscribe<CameraCaptureMessage>(this, "PhotoClicked");
        }

        /// <summary>
        /// Disposing the subscription cancels PrepareSignInOut if the one second has not yet
        /// passed.
        /// </summary>
        private void StopTimerIfStarted()
        {
            if (_isTimerStarted)
            {
                _isTimerStarted = false;
                Logging.LogEvent("FaceRecognitionViewModel -> StopTimerIfStarted -> Stop Timer");
                _disposable.Dispose();
            }
        }

        /// <summary>
        /// A location with no GPS settings counts as outside, and a perimeter of 0 counts as inside
        /// at any distance.
        /// </summary>
        private async Task<bool> IsInsidePerimeter()
        {
            Logging.LogEvent("FaceRecognitionViewModel -> IsInsidePerimeter() -> Checking whether device is inside perimeter");
            var locationId = AppSettingsService.LocationDetails.location_id;
            var location = await _locationQueries.GetLocationGpsSettingsByLocationId(locationId);
            Logging.LogEvent("FaceRecognitionViewModel -> IsInsidePerimeter() -> Location details retrieved");

            if (location == null)
            {
                return false;
            }

            // If perimeter is set to 0, the device can sign in regardless of the distance to the site location
            if (location.gps_perimeter == 0)
            {
                return true;
            }

            // Stored coordinates are scaled by one million, so 51500000 becomes 51.5. A 0.15 km
            // distance becomes 150 m, which is inside a 200 m perimeter.
            var distanceInKilometers = Xamarin.Essentials.Location.CalculateDistance(_geoLocationService.GetLatitude(), _geoLocationService.GetLongitude(),
                                                      (double)location.gps_latitude / 1000000.0, (double)location.gps_longitude / 1000000.0, DistanceUnits.Kilometers);
            var distanceInMeters = distanceInKilometers * 1000;
            return (double)location.gps_perimeter >= distanceInMeters;
        }

        private async Task ShowMessageAndReturnToHomepage(string message, int alertDisplayTime = 5, string alertTitle = "Alert", IconType? alertIcon = null)
        {
            // With no icon a plain timed alert is shown; either way the user then returns to the
            // root page.
            if (alertIcon.HasValue)
            {
                await _dynamicAlert.ShowIconDialog(alertTitle, message, alertIcon.Value, true, alertDisplayTime);
            }
            else
            {
                await _dynamicAlert.Display(alertTitle, message, alertDisplayTime);
            }

            await NavigateBackToRoot();
        }

        /// <summary>
        /// login_image holds the captured photo only when PrepareSignInOut set it; the perimeter
        /// failure passes the operative as loaded from the database.
        /// </summary>
        private void SetOperativeToFailedRepository(OperativeDetailModel operativeDetailModel)
        {
            Logging.LogEvent("Face recognition failed reporting failed sign in/out");
            _failedSignInOutService.SetData(operativeDetailModel);
            _failedSignInOutService.CapturePhoto = operativeDetailModel.login_image;
            _failedSignInOutService.LoggedInByUserId = operativeDetailModel.user_id;
        }

        // Checks both the latest valid and expired qualifications
        public async Task<bool> CheckQualificationsForExpiry()
        {
            // Reset on every call; the stored value also guides OnNavigatedFrom.
            _isCertificateExpired = false;

            // Checks the valid qualifications
            var qualificationsList = await _userQueries.GetUserQualifications(
                                                               _signInOutService.UserID,
                                                               AppSettingsService.CheckQualificationsNonArchived,
                                                               AppSettingsService.CheckQualificationsIncludingArchived,
                                                               false);

            // Checks if the valid list is empty
            if (qualificationsList != null && qualificationsList.Any())
            {
                // Expired when the first list has a non-archived entry and either archived ones
                // are not included or the non-archived setting is 0. In the other case any entry
                // counts. For example, with archived included, a setting of 2 and one archived
                // entry, the result is expired.
                if (!AppSettingsService.CheckQualificationsIncludingArchived || AppSettingsService.CheckQualificationsNonArchived == 0)
                {
                    if (qualificationsList.Any(x => !x.is_archived))
                    {
                        _isCertificateExpired = true;
                    }
                }
                else
                {
                    _isCertificateExpired = true;
                }
            }

            // Retrieves the qualifications again, this time including expired ones
            qualificationsList = await _userQueries.GetUserQualifications(
                                                            _signInOutService.UserID,
                                                            AppSettingsService.CheckQualificationsNonArchived,
                                                            AppSettingsService.CheckQualificationsIncludingArchived,
                                                            true);

            // Displays the certificates that are valid and expired
            if (qualificationsList?.Count > 0 || _isCertificateExpired)
            {
                // The popup shows for five seconds and is then closed. OnNavigatedFrom returns
                // early for this target and OnNavigatedTo returns early on the way back, so the
                // attempt's state is kept.
                await NavigateToPage(nameof(Views.Popups.QualificationPopupView), null, true);
                await Task.Delay(5000);
                await NavigateBack();
            }

            // True sends CompleteSignInOut to the PIN page only when CheckQualifications is 1.
            return _isCertificateExpired;
        }
    }
}
