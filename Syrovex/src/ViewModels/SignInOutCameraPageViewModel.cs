/*
 * Runs the camera step of sign-in, sign-out and failed-sign-in reporting: it takes a validation
 * photo, then saves the sign-in or sign-out or moves on to the report page. OnNavigatedTo reads
 * the "Page" parameter and the photo settings (PhotoCapture, Preview, NumberOfFaceDetection), then
 * lays out the buttons, texts, countdown and auto-finish timer. Camera progress arrives as
 * "PhotoClicked" messages and sync progress as "BackgroundSync" messages, and both are handled on
 * the main thread. NextButtonClicked is the one path to saving, reached by a tap or by the timer.
 * The save result comes back through OnSuccess or OnFailure. The timer flag, the face-detection
 * flag and the page type are shared by all these handlers.
 */
using System;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Linq;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using Syrovex.ViewModels.Base;
using Syrovex.Core;
using Syrovex.Database;
using Syrovex.Database.Interfaces;
using Syrovex.Events;
using LantaTra;
using Syrovex.Services;
using Syrovex.Utils;
using Xamarin.Forms;
using System.Drawing;
using Syrovex.Messages;
using ZXing;
using Syrovex.Services.BlobItem.Models;

namespace Syrovex.ViewModels
{
    public class SignInOutCameraPageViewModel : BaseCameraViewModel, ISignInOutCallback
    {
        #region -------------- Fields --------------

        /// <summary>
        /// Set only by PageTypeSetUp from the "Page" parameter. An unknown or missing value leaves
        /// it at the enum default.
        /// </summary>
        private PageType _pageType;
        private string timeType;
        private string cameraTitle;
        private string cameraInfo;
        private string photoHeaderText;
        private string signInOutTime;
        /// <summary>
        /// Subscription of the running one-shot finish timer. It is only valid while
        /// _isTimerStarted is true, which is what lets StopTimerIfStarted dispose it without a null
        /// check.
        /// </summary>
        private IDisposable _disposable;
        private bool isCaptureButtonEnable = false;
        private string cameraButtonName = "Capture Photo";
        private bool isCaptureButton;
        private bool isTotalTimeVisible = false;
        private string totalSignInTime;

        /// <summary>
        /// True only while the user has tapped Next during a running sync, so the "BackgroundSync"
        /// handler knows to tell them when the sync has finished.
        /// </summary>
        private bool _isShowSyncStatus;
        private IGeoLocationService _geoLocationService;
        /// <summary>
        /// True when the page waits for a detected face instead of a manual capture. It is
        /// recomputed in OnNavigatedTo and SetUpPageWithSettings, and the failed-report flow forces
        /// it on.
        /// </summary>
        private bool _isFaceDetection;
        private readonly ISignInOutUtil _signInOutUtil;
        private readonly ISignInSignOutService _signInOutService;
        private readonly IBlobItemHelper _blobItemHelper;
        private readonly IReportFailedSignInOutService _reportFailedSignInOutService;
        #endregion -------------- Fields --------------

        #region -------------- Properties --------------
        public string TimeType
        {
            get => timeType;
            set => SetProperty(ref timeType, value);
        }

        public string CameraTitle
        {
            get => cameraTitle;
            set => SetProperty(ref cameraTitle, value);
        }

        public string CameraInfo
        {
            get => cameraInfo;
            set => SetProperty(ref cameraInfo, value);
        }

        public string PhotoHeaderText
        {
            get => photoHeaderText;
            set => SetProperty(ref photoHeaderText, value);
        }

        public string SignInOutTime
        {
            get => signInOutTime;
            set => SetProperty(ref signInOutTime, value);
        }

        public bool IsCaptureButtonEnable
        {
            get => isCaptureButtonEnable;
            set { SetProperty(ref isCaptureButtonEnable, value); }
        }
        public string CameraButtonName
        {
            get => cameraButtonName;
            set => SetProperty(ref cameraButtonName, value);
        }

        public bool IsCaptureButton
        {
            get => isCaptureButton;
            set => SetProperty(ref isCaptureButton, value);
        }
        public bool IsTotalTimeVisible
        {
            get => isTotalTimeVisible;
            set => SetProperty(ref isTotalTimeVisible, value);
        }
        public string TotalSignInTime
        {
            get => totalSignInTime;
            set => SetProperty(ref totalSignInTime, value);
        }

        #endregion -------------- Properties --------------

        #region -------------- Command --------------

        /// <summary>
        /// Bound to the capture/retake button. Despite its name it runs RetakePhotoClicked, which
        /// handles both the first capture and retakes.
        /// </summary>
        public DelegateCommand CapturePhotoCommand { get; set; }

        #endregion

        #region -------------- Private Fields --------------

        /// <summary>
        /// Word used in log lines and in the sync-finished alert, for example "Sync process has
        /// completed. You can continue Sign out".
        /// </summary>
        private string inOutText = "Sign in";
        /// <summary>
        /// Guards StartTimer so only one finish timer runs at a time. It is cleared only by
        /// StopTimerIfStarted, including when the timer's own NextButtonClicked runs.
        /// </summary>
        private bool _isTimerStarted = false;
        #endregion -------------- Private Fields --------------

        public SignInOutCameraPageViewModel(
            INavigationService navigationService,
            IPageDialogService pageDialogService,
            ICustomCamera customCamera,
            IGeoLocationService geoLocationService,
            IDynamicAlertService dynamicAlert,
            IBlobItemHelper blobItemHelper,
            ISignInSignOutService signInSignOutService,
            IAppSettingsService appSettingsService,
            IReportFailedSignInOutService reportFailedSignInOutService,
            ISyncQueries syncQueries,
            IDatabaseSyncHelper databaseSyncHelper,
            ISignInOutUtil signInOutUtil)
            :base(navigationService, appSettingsService, syncQueries, databaseSyncHelper, null, pageDialogService, dynamicAlert)
        {
            _geoLocationService = geoLocationService;
            _blobItemHelper = blobItemHelper;
            _customCamera = customCamera;
            _reportFailedSignInOutService = reportFailedSignInOutService;
            _signInOutService = signInSignOutService;
            _signInOutUtil = signInOutUtil;
            // The camera is stored in the base class field, so base members and this class drive
            // the same camera.
            CapturePhotoCommand = new DelegateCommand(RetakePhotoClicked);
        }

        /// <summary>
        /// The timer must stop first, or it could fire NextButtonClicked and save after the user
        /// has left. The photo is cleared so a later visit does not reuse it.
        /// </summary>
        protected override async Task BackButtonClicked()
        {
            StopTimerIfStarted();
            ResetTakenPhoto();
            await base.BackButtonClicked();
        }

        /// <summary>
        /// Only the timer is stopped here. Unlike Back, the stored photo is left as it is.
        /// </summary>
        protected override async Task CancelButtonClicked()
        {
            StopTimerIfStarted();
            await base.CancelButtonClicked();
        }

        /// <summary>
        /// Each flow keeps its photo on a different service, so only the one for the current page
        /// type is cleared.
        /// </summary>
        private void ResetTakenPhoto()
        {
            if(_pageType == PageType.FailedReport)
            {
                _reportFailedSignInOutService.CapturePhoto = null;
            }
            else
            {
                _signInOutService.SignInOutPhoto = null;
            }
        }

        /// <summary>
        /// A tap while the button is disabled only stops the timer. Otherwise the button is
        /// disabled at once so repeated taps cannot start two captures. The camera message handler
        /// enables it again after a photo is verified.
        /// </summary>
        private void RetakePhotoClicked()
        {
            if (!IsCaptureButtonEnable)
            {
                StopTimerIfStarted();
                return;
            }
            IsCaptureButtonEnable = false;
            StopTimerIfStarted();
            // With face detection the button only ever reads "Retake Photo". Retaking discards the
            // shot, disables Next and restarts the countdown, so the camera captures again by
            // itself.
            if (_isFaceDetection)
            {
                if ("Retake Photo".Equals(CameraButtonName))
                {
                    _customCamera.RetakePhoto();
                    IsNextButtonEnabled = false;
                    CameraInfo = "Please place face in the highlighted camera area";
                    ShowCountdownTimer(_isFaceDetection);
                }
            }
            else
            {
                // In manual mode the label decides the action: "Retake Photo" clears the stored
                // photo and returns to the "Capture Photo" state, and "Capture Photo" starts the
                // countdown.
                if ("Retake Photo".Equals(CameraButtonName))
                {
                    _signInOutService.SignInOutPhoto = null;
                    _customCamera.RetakePhoto();
                    IsNextButtonEnabled = false;
                    CameraInfo = "Please place face in the highlighted camera area and press the ‘Capture Photo’ button";
                    CameraButtonName = "Capture Photo";
                    IsCaptureButtonEnable = true;
                }
                else
                {
                    ShowCountdownTimer(_isFaceDetection);
                }
            }
        }

        protected override async Task NextButtonClicked()
        {
            // All buttons are disabled up front so a second tap or the timer cannot start another
            // save. Only the sync-running branch and the Preview 3 no-photo branch turn them back on.
            IsNextButtonEnabled = false;
            IsBackButtonEnabled = false;
            IsCancelButtonEnabled = false;
			IsCaptureButtonEnable = false;
      StopTimerIfStarted();
            // The failed-report flow skips the photo and sync checks and goes straight to the
            // report page.
            if (_pageType == PageType.FailedReport)
            {
                SaveAndNext();
            }
            else
            {               
                // With photo capture on, Preview decides what happens when no photo exists yet.
                // Preview 1 and 2 trigger a capture and stop here, and the VerifyingImage message
                // continues the flow. Preview 3 asks the user for a photo instead.
                if (AppSettingsService.PhotoCapture == 1)
                {
                    switch (AppSettingsService.Preview)
                    {
                        case 1:
                        case 2:
                            if (SignInSignOutRepository.GetInstance().SignInOutPhoto == null)
                            {
                                Logging.LogEvent("Calling CapturePhoto");
                                _customCamera.CapturePhoto();
                                Logging.LogEvent("After CapturePhoto");
                                return;
                            }
                            break;
                        case 3:
                            if (_signInOutService.SignInOutPhoto == null)
                            {
                                IsBackButtonEnabled = true;
                                IsCancelButtonEnabled = true;
                                // The button goes back on only in manual mode. Under face
                                // detection the camera captures by itself.
                                IsCaptureButtonEnable = !_isFaceDetection;
                                if(AppSettingsService.NumberOfFaceDetection > 0)
                                {
                                    await PageDialogService.DisplayAlertAsync("Alert", "Please place your face in front of camera.", "OK");
                                    return;
                                }                                
                                await PageDialogService.DisplayAlertAsync("Alert", "Please capture your photo", "OK");
                                return;
                            }
                            break;
                    }
                }

                // Saving is not started while a sync runs. The buttons come back on, and the user
                // must tap Next again once the "BackgroundSync" handler reports that the sync has
                // completed.
                if (LocalPropertiesStorage.GetIsSyncRunning())
                {
                    _isShowSyncStatus = true;
                    IsNextButtonEnabled = true;
                    IsBackButtonEnabled = true;
                    IsCancelButtonEnabled = true;
                    IsCaptureButtonEnable = true;
                    var answer = await DynamicAlert.ShowIconDialog("Sync In Progress", 
                        "Data sync in progress... please wait or cancel sync.", 
                        IconType.OrangeExclamation,false, 
                        5, "Wait", "Cancel Sync");
                    // A false answer means "Cancel Sync" was chosen. The cancel may be refused,
                    // and then the user is told the sync can't be stopped.
                    if (!answer)
                    {
                        var isCanceling = DatabaseSyncHelper.AttemptSyncCancel();

                        if (!isCanceling)
                        {
                            await DynamicAlert.ShowIconDialog("Sync In Progress", 
                                "Sorry, but sync is at critical stage and can't be cancelled.",
                                IconType.OrangeExclamation,false,
                                5, "OK");
                        }
                    }
                }
                else
                {
                    _isShowSyncStatus = false;
                    IsNextButtonEnabled = false;
                    // With PhotoCapture 1, Preview 0 and no face detection, the photo is only
                    // taken now. The VerifyingImage handler then calls SaveAndNext once the photo
                    // exists.
                    if(AppSettingsService.PhotoCapture == 1 &&
                        AppSettingsService.Preview == 0 &&
                        !_isFaceDetection)
                    {
                        _customCamera.CapturePhoto();
                    }
                    else
                    {
                        Logging.LogEvent("SaveAndNext Called");
                        SaveAndNext();
                    }
                }
            }
        }

        /// <summary>
        /// async void, so callers don't wait for it and its exceptions are not passed back to them.
        /// This page is handed to the util as the ISignInOutCallback, so OnSuccess and OnFailure
        /// below receive the result of the save. SyncDataForMobile then runs after the update call
        /// returns.
        /// </summary>
        private async void SaveAndNext()
        {
            switch (_pageType)
            {
                case PageType.FailedReport:
                    await NavigateToPage("ReportFailedSignInOutPage");
                    break;
                case PageType.SignIn:
                    await _signInOutUtil.UpdateOnSignInTime(this);
                    await SyncDataForMobile();
                    break;
                case PageType.SignOut:
                    await _signInOutUtil.UpdateOnSignOutTime(this);
                    await SyncDataForMobile();
                    break;
            }
        }

        /// <summary>
        /// Fills the shared summary fields from the service that matches the flow. The failed
        /// report reads the repository singleton, and the other flows read the injected sign-in/out
        /// service.
        /// </summary>
        private void SetPropertiesValue()
        {
            if(_pageType == PageType.FailedReport)
            {
                // The two names are joined with a single space, so a missing SecondName leaves a
                // trailing space.
                UserName = ReportFailedSignInOutRepository.GetInstance().FirstName + " " +
                    ReportFailedSignInOutRepository.GetInstance().SecondName;
                UserId = ReportFailedSignInOutRepository.GetInstance().UserID;
                CompanyName = ReportFailedSignInOutRepository.GetInstance().CompanyName;
                CaptureImage = ReportFailedSignInOutRepository.GetInstance().ProfilePhoto;
            }
            else
            {
                UserName = _signInOutService.FirstName + " " + _signInOutService.SecondName;
                UserId = _signInOutService.UserID;
                CompanyName = _signInOutService.CompanyName;
                CaptureImage = _signInOutService.Photo;
            }
        }

        private void SetUpPageWithSettings()
        {
            if (_pageType == PageType.FailedReport)
            {
                IsCaptureButton = true;
                _isFaceDetection = true;
                // The countdown starts the capture in this flow, so it is started here when
                // OnNavigatedTo did not start it.
                if (!(AppSettingsService.PhotoCapture == 1 &&
                    (AppSettingsService.Preview == 1 ||
                    AppSettingsService.Preview == 3)))
                {
                    ShowCountdownTimer(_isFaceDetection);
                }
            }
            else
            {
                // Example: Preview 2 with PhotoCapture 1 gives a capture button, no face detection
                // and no timer. Preview 3 with PhotoCapture 1 and NumberOfFaceDetection 2 gives
                // all three, with a 30-second finish timer.
                IsCaptureButton =
                (AppSettingsService.Preview == 1
                || AppSettingsService.Preview == 2
                || AppSettingsService.Preview == 3)
                && AppSettingsService.PhotoCapture == 1;

                _isFaceDetection =
                (AppSettingsService.Preview == 1
                || AppSettingsService.Preview == 3)
                && AppSettingsService.NumberOfFaceDetection > 0;

                if (AppSettingsService.Preview == 1 ||
                    AppSettingsService.Preview == 3)
                {
                    // If the user does nothing, the timer finishes the sign-in/out by itself
                    // through NextButtonClicked after 30 seconds.
                    StartTimer(30);
                }
            }
            
            
            // Next starts disabled whenever a photo has to be taken first.
            IsNextButtonEnabled = !IsCaptureButton;

            // PhotoCapture 1 with Preview 0 shows no capture button, so the line above enables
            // Next. This step disables all navigation until the camera reports that it is
            // detecting an image.
            if (AppSettingsService.PhotoCapture == 1 &&
                AppSettingsService.Preview == 0)
            {
                IsNextButtonEnabled = false;
                IsBackButtonEnabled = false;
                IsCancelButtonEnabled = false;
            }

            SetPropertiesValue();

            // The zone is added only when one is set, for example "Main Site - Gate 2".
            if (String.IsNullOrEmpty(AppSettingsService.LocationDetails.zone_name))
            {
                LocationName = AppSettingsService.LocationDetails.location_name;
            }      
            else
            {
                LocationName = AppSettingsService.LocationDetails.location_name + " - " +
                AppSettingsService.LocationDetails.zone_name;
            }
            
            // Under face detection the button starts disabled as "Retake Photo". It becomes usable
            // only after a photo is verified.
            if (_isFaceDetection)
            {
                CameraInfo = "Please place face in the highlighted camera area";
                CameraButtonName = "Retake Photo";
                IsCaptureButtonEnable = false;
            }
            else
            {
                CameraInfo = "Please place face in the highlighted camera area and press the ‘Capture Photo’ button";
                CameraButtonName = "Capture Photo";
                IsCaptureButtonEnable = true;
            }
        }

        /// <summary>
        /// Reverses what OnNavigatedTo set up: rotation, message subscriptions, camera and timer.
        /// The buttons are enabled again so the page starts clean if it is shown again.
        /// </summary>
        public override void OnNavigatedFrom(INavigationParameters parameters)
        {
            if (IsTablet
                && AppSettingsRepository.GetInstance().Orientation == 0)
            {
                DeviceInfoHelper.GetInstance.AllowRotation(true);
            }

            MessagingCenter.Unsubscribe<CameraCaptureMessage>(this, "PhotoClicked");
            _customCamera.CloseCamera();
            StopTimerIfStarted();

            MessagingCenter.Unsubscribe<SyncStatusMessage>(this, "BackgroundSync");
            IsNextButtonEnabled = true;
            IsBackButtonEnabled = true;
            IsCancelButtonEnabled = true;
            IsCaptureButtonEnable = true;
        }

        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            if (IsTablet 
                && AppSettingsService.Orientation == 0)
            {
                DeviceInfoHelper.GetInstance.AllowRotation(false);
            }
            // Worked out here so the countdown below can use it before SetUpPageWithSettings runs.
            // For the failed-report flow that method then forces it to true.
            _isFaceDetection =
                (AppSettingsService.Preview == 1
                || AppSettingsService.Preview == 3)
                && AppSettingsService.NumberOfFaceDetection > 0;
            if (AppSettingsService.PhotoCapture == 1 &&
                (AppSettingsService.Preview == 1 ||
                AppSettingsService.Preview == 3))
            {
                ShowCountdownTimer(_isFaceDetection);
            }
            // The camera is asked to start before the page type and settings are applied, and
            // before the "PhotoClicked" subscription below exists.
            MessagingCenter.Send(new CameraCaptureInitMessage(), "InitCamera");
            PageTypeSetUp(parameters);
            SetUpPageWithSettings();
            MessagingCenter.Subscribe<CameraCaptureMessage>(this, 
                "PhotoClicked", (message) =>
            {
                // Camera messages can arrive off the UI thread. Bound properties and dialogs are
                // therefore changed on the main thread.
                Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
                {
                    switch (message.CameraMessageStatus)
                    {
                        case CameraStatus.DetectingImage:
                            // Under face detection the status is only added to the instructions.
                            // Otherwise navigation comes back on, which is what the Preview 0
                            // setup waits for. Preview 2 is left out because its Next waits for a
                            // verified photo.
                            if (_isFaceDetection)
                            {
                                CameraInfo = CameraInfo + Environment.NewLine + "Detecting Image... Please Wait";
                            }  
                            else if (AppSettingsService.Preview != 2)
                            {
                                IsNextButtonEnabled = true;
                                IsBackButtonEnabled = true;
                                IsCancelButtonEnabled = true;
                            }
                            break;
                        case CameraStatus.ProcessingImage:
                            CameraInfo = "Processing Image... Please Wait";
                            break;
                        case CameraStatus.PreparingImage:
                            CameraInfo = "Preparing Image... Please Wait";
                            break;
                        case CameraStatus.VerifyingImage:
                            CameraInfo = "Verifying Image... Please Wait";
                            CameraInfo = "Photo has been successfully taken";
                            CameraButtonName = "Retake Photo";
                            if (AppSettingsService.Preview == 1 ||
                                AppSettingsService.Preview == 2 ||
                                AppSettingsService.Preview == 3)
                            {
                                IsNextButtonEnabled = true;
                                IsCaptureButtonEnable = true;
                            }
                            // Base class field that records that a photo was taken successfully.
                            _faceDetected = true;
                            if (_pageType != PageType.FailedReport)
                            {
                                // In Preview 1 and 2 a verified photo starts a 15-second
                                // auto-finish. In Preview 1 the 30-second timer from setup is
                                // usually still running, so StartTimer ignores this call and that
                                // earlier timer goes on.
                                if(AppSettingsService.PhotoCapture == 1 && 
                                    _signInOutService.SignInOutPhoto != null && 
                                    (AppSettingsService.Preview == 1 || AppSettingsService.Preview == 2))
                                {
                                    StartTimer(15);
                                }

                                // Saves without waiting for Next in two cases: Preview 0 in manual
                                // mode, where NextButtonClicked triggered the capture, and Preview
                                // 1 when no timer is running.
                                if (AppSettingsRepository.GetInstance().PhotoCapture == 1 && _signInOutService.SignInOutPhoto != null)
                                {
                                    if (AppSettingsService.Preview == 0 && !_isFaceDetection)
                                    {
                                        SaveAndNext();
                                    }
                                    else if (AppSettingsService.Preview == 1 && !_isTimerStarted)
                                    {
                                        SaveAndNext();
                                    }
                                }
                            }
                            else
                            {
                                IsNextButtonEnabled = true;
                            }
                            IsCaptureButtonEnable = true;
                            break;
                        // The user is sent back to the root page, because the sign-in/out can't go
                        // on without a camera.
                        case CameraStatus.ErrorAcquiringCamera:
                            Logging.LogEvent("Camera Error -> Navigating user back to home page");
                            await DynamicAlert.Display("Camera Failed to Connect",
                                                                             "The Camera failed to initialise. Please try again",
                                                                             5);
                            await NavigateBackToRoot();
                            break;
                    }
                });
            });
            // The sync listener is only needed where saving can be held up by a running sync. The
            // failed-report flow does not save here.
            StartLoading(false);

            if (_pageType != PageType.FailedReport)
            {
                RegisterMessagingCenterForSync();
            }
        }

        /// <summary>
        /// Sets the page type and all texts from the "Page" parameter. Any exception is logged and
        /// swallowed, so setup goes on with whatever values were already set.
        /// </summary>
        private void PageTypeSetUp(INavigationParameters parameters)
        {
            try
            {
                // With photo capture on, the headers and subtitles mention the photo, and Next
                // stays disabled until one exists.
                var isCaptureButton = false;
                if (AppSettingsService.PhotoCapture == 1)
                {
                    isCaptureButton = true;
                    IsNextButtonEnabled = false;
                }

                string pageType = parameters["Page"]?.ToString();
                if (pageType != null)
                {
                    switch (pageType)
                    {
                        case "Sign in":
                            // Sign In Page
                            

                            _pageType = PageType.SignIn;
                            inOutText = "Sign in";
                            TimeType = "Sign-in";
                            // The time is taken now, when the page opens. It is the time shown on
                            // screen and may differ from when Next is tapped.
                            SignInOutTime = "Signing in on " + AppDateTime.GetCurrentDateTimeString("dd/MM/yyyy @ HH:mm") + " to access:";
                            NextButtonText = "Sign In";
                            PhotoHeaderText = "Sign-in validation photo:";
                            HeaderText = isCaptureButton ? "Take sign-in validation photo" : "Sign-in validation";
                            SubTitle = isCaptureButton ? "Sign In - Summary and Photo" : "Sign In - Summary";
                            CameraTitle = "Sign-in validation photo";
                            IsTotalTimeVisible = false;
                            break;
                        case "Sign out":
                            // Sign Out Page
                            _pageType = PageType.SignOut;
                            inOutText = "Sign out";
                            TimeType = "Sign-out";
                            SignInOutTime = "Signing out on " + AppDateTime.GetCurrentDateTimeString("dd/MM/yyyy @ HH:mm") + " from:";
                            NextButtonText = "Sign Out";
                            PhotoHeaderText = "Sign-out validation photo:";
                            HeaderText = isCaptureButton ? "Take sign-out validation photo" : "Sign-out validation";
                            SubTitle = isCaptureButton ? "Sign Out - Summary and Photo" : "Sign Out - Summary";
                            CameraTitle = "Sign-out validation photo";
                            IsTotalTimeVisible = true;
                            // Shown only on sign-out: the time since LoginDate, as hours and
                            // minutes.
                            TotalSignInTime = CalculateTotalSignInTime();
                            break;
                        case "FailedReport":
                            // Failure Report Flow
                            _pageType = PageType.FailedReport;
                            inOutText = "Failed Report";
                            SignInOutTime = "";
                            NextButtonText = "Next";
                            PhotoHeaderText = "validation photo:";
                            HeaderText = "Take validation photo";
                            SubTitle = "Report a Problem - Identification";
                            CameraTitle = "Validation photo";
                            break;
                    }
                }
            }
            catch (NullReferenceException e)
            {
                Logging.LogException(e);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

        }

        /// <summary>
        /// The login date is formatted to a string and then read back to get whole minutes up to
        /// now. Example: 135 minutes gives 2 h 15 min and "02:15". Hours don't wrap at a day, so
        /// 1500 minutes gives "25:00".
        /// </summary>
        private string CalculateTotalSignInTime()
        {
            int totalMinutes = AppDateTime.GetDateTimeMinutesDifferenceFromCurrent(
                    AppDateTime.GetFormatedDateTimeString(_signInOutService.LoginDate, "dd/MM/yy @ HH:mm:ss"));

            TimeSpan timeSpan = TimeSpan.FromMinutes(totalMinutes);

            return string.Format("{0:00}:{1:00}",
                   (int)timeSpan.TotalHours, // Difference between total hours
                   timeSpan.Minutes);        // and minutes difference
        }


        #region ---------- ISignInOutCallback Methods ----------

        /// <summary>
        /// async void callback. It logs the completed action with the user, supplier, location and
        /// token details, marks the local database as changed, clears the service state and returns
        /// to the root page.
        /// </summary>
        public async void OnSuccess()
        {
            // A location override on the service takes priority over the configured location in
            // the log line.
            var locationId = _signInOutService.LocationOverride
                            ?? AppSettingsService.LocationDetails.location_id;

            Logging.LogEvent(NavTitle + " " + inOutText + " completed" +
                                " for UserGuid:" + CommonUtil.GetHyphenSeparatedHexGuid(_signInOutService.UserGuidHex) +
                                ", Name:" + _signInOutService.FirstName + " " +
                                            _signInOutService.SecondName +
                                ", SupplierId:" + _signInOutService.SupplierId +
                                ", SupplierName:" + _signInOutService.SupplierName +
                                ", LocationId:" + locationId +
                                ", ZoneId:" + AppSettingsService.LocationDetails.zone_id +
                                ", WbsTypeId:" + _signInOutService.WBSId +
                                ", TokenTypeId:" + _signInOutService.TokenTypeId +
                                ", FPMatchScore:" + _signInOutService.FPMatchQuality);
            LocalPropertiesStorage.SaveIsDBHasChanges(true);
            _signInOutService.Reset();
            await NavigateBackToRoot();
        }

        public async void OnFailure(SignInOutError errorEnum, string message)
        {
            Logging.LogEvent(NavTitle + " " + inOutText + " failed" +
                " for User : " + _signInOutService.FirstName + " " +
                _signInOutService.SecondName);
            // Next is enabled again so the user can retry after a FAIL_TO_ADD. For the other
            // errors the page is left through CancelButtonClicked anyway.
            IsNextButtonEnabled = true;
            switch (errorEnum)
            {
                case SignInOutError.NOT_FOUND:
                    await DynamicAlert.ShowIconDialog("Alert", message, IconType.RedCross, false);
                    await CancelButtonClicked();
                    break;
                // FAIL_TO_ADD shows no alert and stays on the page with Next enabled. The service
                // keeps its data so Next can retry the save.
                case SignInOutError.FAIL_TO_ADD:
                    break;
                default:
                    await DynamicAlert.ShowIconDialog("Alert", message, IconType.RedCross, false);
                    await CancelButtonClicked();
                    break;
            }
            // The service state is cleared after the dialog and the cancel, and only for errors
            // that end the attempt.
            if (errorEnum != SignInOutError.FAIL_TO_ADD)
            {
                _signInOutService.Reset();
            }
        }

        #endregion

        /// <summary>
        /// Any status other than InProcess counts as finished. The alert appears only if the user
        /// tried to continue during the sync, but Next is enabled again in every finished case.
        /// </summary>
        private void RegisterMessagingCenterForSync()
        {
            MessagingCenter.Subscribe<SyncStatusMessage>(this, 
                "BackgroundSync", (message) =>
            {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
                {
                    switch (message.syncStatus)
                    {
                        case SyncResultStatus.InProcess:
                            break;
                        default:
                            if (_isShowSyncStatus)
                            {
                                await PageDialogService.DisplayAlertAsync("Sync Alert",
                                    "Sync process has completed. You can continue " + inOutText,
                                    "OK");
                            }
                            IsNextButtonEnabled = true;
                            break;
                    }
                });
            });
        }
        #region -------------- Timer --------------

        /// <summary>
        /// One-shot finish timer. Observable.Timer fires once on a background scheduler, so the
        /// work is marshalled to the main thread. A call while a timer is already running is
        /// ignored, so its duration is not changed.
        /// </summary>
        private void StartTimer(int seconds = 30)
        {
            if (!_isTimerStarted)
            {
                _isTimerStarted = true;
                Logging.LogEvent("Start sign-in/out finish timer");
                _disposable = Observable.Timer(TimeSpan.FromSeconds(seconds))
                                        .Subscribe(x =>
                {
                    Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
                    {
                        if (AppSettingsService.Preview == 1 ||
                            AppSettingsService.Preview == 2)
                        {
                            // In Preview 1 and 2, Next is turned on before NextButtonClicked,
                            // which disables it again at once and stops this timer through
                            // StopTimerIfStarted.
                            IsNextButtonEnabled = true;
                        }
                        await NextButtonClicked();
                    });
                });
            }
        }

        /// <summary>
        /// Safe to call any number of times. The flag is cleared before disposing, so a later
        /// StartTimer can create a new timer.
        /// </summary>
        private void StopTimerIfStarted()
        {
            if (_isTimerStarted)
            {
                _isTimerStarted = false;
                Logging.LogEvent("Stop sign-in/out finish timer");
                _disposable.Dispose();
            }
        }

        #endregion -------------- Timer --------------
    }
}
