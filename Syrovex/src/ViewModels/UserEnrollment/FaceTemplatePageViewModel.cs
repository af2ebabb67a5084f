/*
 * Drives the face template step of operative enrolment and editing: it opens the camera, waits for
 * a photo message, checks the photo with face detection, then either continues enrolment or saves
 * tokens in edit mode. OnNavigatedTo sets up the UI, starts a one-second timer and subscribes to
 * "PhotoClicked". Each VerifyingImage message runs OnPhotoTaken, which accepts the photo when
 * exactly one valid face is found or when manual capture mode is on. If the timer reaches the
 * configured delay before a face is detected, the page switches to manual capture. The shared
 * enrolment service carries the photo, user id, step counter and edit flag between pages.
 */
using Syrovex.Core;
using Syrovex.Database.Interfaces;
using LantaTra;
using Syrovex.Messages;
using Syrovex.Models.FacialRecognition;
using FaceDetectionErrorValue = Syrovex.Models.FacialRecognition.FaceDetectionErrorValue;
using FaceDetectionError = Syrovex.Models.FacialRecognition.FaceDetectionError;
using Syrovex.Services;
using Syrovex.Utils;
using Syrovex.ViewModels.Base;
using Syrovex.Views.UserEnrollment;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Syrovex.ViewModels.UserEnrollment
{
    public class FaceTemplatePageViewModel : BaseCameraViewModel, IInitialize
    {
        /// <summary>
        /// Filled with the current and total steps, so step 3 of 5 gives "Step 3 of 5 - Face
        /// Template".
        /// </summary>
        private const string SUB_TITLE_FORMAT = "Step {0} of {1} - Face Template";
        private readonly IUserEnrolmentService _userEnrolmentService;
        private readonly IFaceDetectionService _faceDetectionService;
        private readonly ITokenQueries _tokenQueries;

        /// <summary>
        /// True when the settings allow at least one face detection. It selects the
        /// automatic-detection branch of ResetUI.
        /// </summary>
        private bool _isCamSupportFaceDetection;

        private string _cameraInfoText;
        public DelegateCommand CapturePhotoCommand { get; }
        public string CameraInfoText
        {
            get => _cameraInfoText;
            private set => SetProperty(ref _cameraInfoText, value);
        }

        private string _cameraButtonName;
        public string CameraButtonName
        {
            get => _cameraButtonName;
            private set => SetProperty(ref _cameraButtonName, value);
        }

        /// <summary>
        /// Bound to the capture button's enabled state. In automatic detection it stays false until
        /// a photo is accepted.
        /// </summary>
        private bool _isCaptureButtonEnable;
        public bool IsCaptureButtonEnable
        {
            get => _isCaptureButtonEnable;
            private set => SetProperty(ref _isCaptureButtonEnable, value);
        }

        /// <summary>
        /// Set by NextButtonClicked after it closes the camera, so that OnNavigatedFrom does not
        /// close it a second time.
        /// </summary>
        private bool cameraClosed = false;
        /// <summary>
        /// True unless the page was reached from MifareScanPage. When true, only the face token is
        /// saved, and Cancel and GoBackToEdit take the single-page path.
        /// </summary>
        private bool _isSingleStepUpdate;
        /// <summary>
        /// Each StartTimer call takes a new number. A running timer whose number no longer matches
        /// stops on its next tick, so a retake never leaves two countdowns running.
        /// </summary>
        private int _timerGeneration;

        public FaceTemplatePageViewModel(INavigationService navigationService, IPageDialogService pageDialogService,
            ICustomCamera customCamera, IFaceDetectionService faceDetectionService,
            IDynamicAlertService dynamicAlert, IAppSettingsService appSettingsService,
            IUserEnrolmentService userEnrolmentService, ITokenQueries tokenQueries,
            ISyncQueries syncQueries, IDatabaseSyncHelper databaseSyncHelper)
            : base(navigationService, appSettingsService, syncQueries, databaseSyncHelper, null, pageDialogService, dynamicAlert)
        {
            _userEnrolmentService = userEnrolmentService;
            _customCamera = customCamera;
            _faceDetectionService = faceDetectionService;
            _tokenQueries = tokenQueries;
            // The command can run only while the view model is not busy.
            CapturePhotoCommand = new DelegateCommand(CaptureOrResetPhotoClick, () => !IsBusy);
        }


        /// <summary>
        /// Prism calls this before OnNavigatedTo, so the subtitle, step count and capture flags are
        /// in place before the UI is reset.
        /// </summary>
        public void Initialize(INavigationParameters parameters)
        {
            if (_userEnrolmentService.IsEditModeActive)
            {
                SubTitle = "Edit Operative Details - " + _userEnrolmentService.FirstName + " " + _userEnrolmentService.LastName;
            }
            else
            {
                // Enrolment only: moves the shared step counter forward for this page.
                // BackButtonClicked moves it back.
                _userEnrolmentService.CurrentStep++;
                SubTitle = string.Format(SUB_TITLE_FORMAT, _userEnrolmentService.CurrentStep, _userEnrolmentService.TotalSteps);
            }

            HeaderText = "Take Face Template photo";
            // Cleared again in OnNavigatedFrom.
            _userEnrolmentService.IsCameraPageForEnrol = true;
            _isCamSupportFaceDetection = AppSettingsService.NumberOfFaceDetection > 0;
            // Both flags start false on each visit, so detection begins in automatic mode.
            _isManualPhotoCapture = false;
            _faceDetected = false;
        }

        /// <summary>
        /// Counts whole seconds on a Device timer. Returning false from the callback stops the
        /// timer, and returning true schedules the next tick.
        /// </summary>
        private void StartTimer()
        {
            Logging.LogEvent($"FaceTemplatePageView -> StartTimer");
            int currentTime = 0;
            var delay = AppSettingsService.FaceRecognitionDelay;
            int generation = ++_timerGeneration;

            // With a delay of 10, the tenth tick (about ten seconds) switches to manual capture
            // unless a detected face stopped the timer first.
            Device.StartTimer(TimeSpan.FromSeconds(1), () =>
            {
                if (generation != _timerGeneration)
                {
                    return false;
                }
                currentTime++;
                if (currentTime == delay)
                {
                    Logging.LogEvent("FaceTemplatePageView -> StartTimer -> Face Recognition Timed out");
                    // From here on, a photo without a valid face is still accepted, and ResetUI
                    // shows the Capture Photo button.
                    _isManualPhotoCapture = true;
                    ResetUI(retakePhoto: false);
                    return false;
                }
                else if (_faceDetected)
                {
                    Logging.LogEvent("FaceTemplatePageView -> StartTimer -> Face Recognition Timer Stopped Face Detected");
                    return false;
                }
                return true;
            });

        }

        /// <summary>
        /// The button label decides the action. "Capture Photo" takes a manual shot, and any other
        /// label, such as "Retake Photo", discards the current photo and restarts.
        /// </summary>
        private void CaptureOrResetPhotoClick()
        {
            Logging.LogEvent("FaceTemplatePage -> CaptureOrResetPhotoClick");
            if ("Capture Photo".Equals(CameraButtonName))
            {
                IsBusy = true;
                ManuallyCapturePhoto();
            }
            else
            {
                ResetPhotoAndUI();
            }
        }

        /// <summary>
        /// Sets the instructions, button label and button state for one of three modes. Manual
        /// capture after a timeout wins over automatic detection unless this is a retake. Automatic
        /// mode disables the button and restarts the timer only on a retake. Cameras without
        /// detection always get the manual button.
        /// </summary>
        private void ResetUI(bool retakePhoto)
        {
            Logging.LogEvent("FaceTemplatePageView -> ResetUi -> CameraSupportFaceDetection " + _isCamSupportFaceDetection);
            if (_isManualPhotoCapture && !retakePhoto)
            {
                Logging.LogEvent("FaceTemplatePageView -> ResetUi -> IsManualPhotoCapture");
                CameraInfoText = "Please place face in the highlighted camera area and press the ‘Capture Photo’ button";
                CameraButtonName = "Capture Photo";
                IsCaptureButtonEnable = true;
            }
            else if (_isCamSupportFaceDetection)
            {
                CameraInfoText = "Please place face in the highlighted camera area";
                CameraButtonName = "Retake Photo";
                IsCaptureButtonEnable = false;
                if (retakePhoto)
                {
                    StartTimer();
                }
            }
            else
            {
                CameraInfoText = "Please place face in the highlighted camera area and press the ‘Capture Photo’ button";
                CameraButtonName = "Capture Photo";
                IsCaptureButtonEnable = true;
            }
            // A new photo is not yet taken or accepted in any of these modes, so Next is always
            // disabled here.
            IsNextButtonEnabled = false;
        }

        /// <summary>
        /// Clears the stored photo before asking the camera to retake, so an old photo is never
        /// carried into a later save.
        /// </summary>
        private void ResetPhotoAndUI()
        {
            Logging.LogEvent("FaceTemplatePage -> ResetPhotoAndUI()");
            _userEnrolmentService.FaceTemplatePhoto = null;
            ShowCountdownTimer(_isCamSupportFaceDetection, !_userEnrolmentService.IsEditModeActive);
            _customCamera.RetakePhoto();
            ResetUI(retakePhoto: true);
        }

        /// <summary>
        /// Only the VerifyingImage status is handled. Every other camera status is ignored.
        /// OnNavigatedFrom removes the subscription.
        /// </summary>
        private void RegisterMessagingCenter()
        {

            MessagingCenter.Subscribe<CameraCaptureMessage>(this,
                "PhotoClicked", (message) =>
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        switch (message.CameraMessageStatus)
                        {
                            case CameraStatus.VerifyingImage:
                                {
                                    // IsBusy stays true while the photo is checked, which also
                                    // blocks the capture command.
                                    Device.BeginInvokeOnMainThread(async () =>
                                    {
                                        IsBusy = true;
                                        await OnPhotoTaken();
                                        IsBusy = false;
                                    });
                                    break;
                                }
                        }
                    });
                });
        }

        /// <summary>
        /// The photo is shrunk first, with the arguments 600, 600 and 50. Then an offline device is
        /// rejected before detection is tried, because detection needs a server response.
        /// </summary>
        private async Task OnPhotoTaken()
        {
            Logging.LogEvent("FaceTemplatePage -> OnPhotoTaken");
            _userEnrolmentService.FaceTemplatePhoto = CommonUtil.ResizeImage(_userEnrolmentService.FaceTemplatePhoto, 600, 600, 50);
            if (!DeviceInfoHelper.GetInstance.IsDeviceConnected)
            {
                await PageDialogService.DisplayAlertAsync("Alert", "This device is currently offline. To " +
                    $"{(_userEnrolmentService.IsEditModeActive ? "edit face template" : "enrol using Facial Recognition")} " +
                    $" please ensure the device is online.", "OK");
                ResetPhotoAndUI();
                return;
            }

            List<FaceDetectionResult> faces = await _faceDetectionService.DetectFaces(_userEnrolmentService.FaceTemplatePhoto);
            // Exactly one valid face is needed. A list with one valid and one invalid entry
            // passes, but two valid entries do not.
            if (faces != null && faces.Where(f => (bool)f.IsValid).Count() == 1)
            {
                Logging.LogEvent("FaceTemplatePageView -> OnPhotoTaken -> Face Detected");
                _faceDetected = true;
                await HandlePhoto();
            }
            else
            {
                // After the timeout, a photo that failed detection is still kept.
                if (_isManualPhotoCapture)
                {
                    Logging.LogEvent("FaceTemplatePageView -> OnPhotoTaken -> Face not detected Manual Photo Capture");
                    await HandlePhoto();
                }
                else
                {
                    Logging.LogEvent("FaceTemplatePageView -> OnPhotoTaken -> Face detection errors");
                    _faceDetected = false;
                    await PageDialogService.DisplayAlertAsync("Alert", CreateFacesError(faces), "OK");
                    ResetPhotoAndUI();
                }
            }
        }

        /// <summary>
        /// Builds the alert text. Null means no server reply, an empty list means no face, more
        /// than one entry means too many faces, and a single entry lists each of its known errors.
        /// Unknown error kinds add nothing, and the text always ends with "Please try again".
        /// </summary>
        private string CreateFacesError(List<FaceDetectionResult> faces)
        {
            StringBuilder resultBuilder = new StringBuilder();
            if (faces == null)
            {
                resultBuilder.AppendLine("Device is unable to verify the image, could not receive a response from the server at this time.");
            }
            else if (!faces.Any())
            {
                resultBuilder.AppendLine("No face detected.");
            }
            else if (faces.Count > 1)
            {
                resultBuilder.AppendLine("Too many faces.");
            }
            else
            {
                // A single face with no recorded errors gives only the closing "Please try again"
                // line.
                foreach (KeyValuePair<FaceDetectionError, FaceDetectionErrorValue> keyValue in faces[0].Errors)
                {
                    switch (keyValue.Key)
                    {
                        case FaceDetectionError.Brightness:
                            if (keyValue.Value == FaceDetectionErrorValue.TooHigh)
                            {
                                resultBuilder.AppendLine("Photo is too bright.");
                            }
                            else
                            {
                                resultBuilder.AppendLine("Photo is not bright enough.");
                            }
                            break;
                        case FaceDetectionError.FaceIsNotSharp:
                            resultBuilder.AppendLine("Photo is not sharp enough.");
                            break;
                        case FaceDetectionError.FaceSize:
                            if (keyValue.Value == FaceDetectionErrorValue.TooHigh)
                            {
                                resultBuilder.AppendLine("Face is too close.");
                            }
                            else
                            {
                                resultBuilder.AppendLine("Face is too far.");
                            }
                            break;
                        case FaceDetectionError.FaceIsCropped:
                            resultBuilder.AppendLine("Face is not in the center.");
                            break;
                        default:
                            break;
                    }
                }
            }
            resultBuilder.AppendLine("Please try again");
            return resultBuilder.ToString();
        }

        /// <summary>
        /// The warning is shown only in edit mode and only when the user already has a facial
        /// recognition token. Answering "No" leaves isPromptNecessary true, which goes back to the
        /// edit page.
        /// </summary>
        private async Task HandlePhoto()
        {
            Logging.LogEvent("FaceTemplatePageView -> HandlePhoto");
            bool isPromptNecessary = _userEnrolmentService.IsEditModeActive;
            if (isPromptNecessary)
                isPromptNecessary = await _tokenQueries.DoesUserHaveToken(_userEnrolmentService.UserID, (int)TokenType.FacialRecognitionTemplate);
            if (isPromptNecessary)
                isPromptNecessary = !await PageDialogService.DisplayAlertAsync("Alert", "Operative already has a face template associated to them. Adding a new template will make the previous one inactive. Are you sure you want to continue?", "Yes", "No");
            if (isPromptNecessary)
            {
                await GoBackToEdit();
            }
            // Marks the photo as accepted and allows both a retake and moving on with Next.
            CameraInfoText = "Photo has been successfully taken";
            CameraButtonName = "Retake Photo";
            IsCaptureButtonEnable = true;
            IsNextButtonEnabled = true;
        }

        protected override async Task NextButtonClicked()
        {
            Logging.LogEvent("FaceTemplatePage -> NextClicked()");
            // The camera is closed before any save or navigation, and the flag tells
            // OnNavigatedFrom not to close it again.
            _customCamera.CloseCamera();
            cameraClosed = true;
            if (_userEnrolmentService.IsEditModeActive)
            {
                // Edit mode will not write tokens while a data sync is running. The user is told
                // to wait, and nothing is saved.
                if (LocalPropertiesStorage.GetIsSyncRunning())
                {
                    await DynamicAlert.ShowIconDialog("Sync In Progress", "Data sync in progress... please wait for sync to complete.", IconType.OrangeExclamation, false, 5, "OK");
                    return;
                }
                else
                {
                    IsBusy = true;
                    await UpdateTokenAndNavigateBack();
                    IsBusy = false;
                }
            }
            else
                await NavigateToPage("PhotoCapturePage", null, false, false);
        }

        /// <summary>
        /// The face token is written first. The Mifare token is written only when the page came
        /// from MifareScanPage, and it is skipped if the face token failed. A failure sends the
        /// user back to the root page instead of the edit page.
        /// </summary>
        private async Task UpdateTokenAndNavigateBack()
        {
            bool success = await TryUpdateFacialRecognitionToken();
            if (success)
                success = _isSingleStepUpdate || await TryUpdateMifareToken();

            if (success)
            {
                await PageDialogService.DisplayAlertAsync("Message", $"Face Template {(_isSingleStepUpdate ? "has" : "and Mifare card have")} been updated successfully.", "OK");
                await GoBackToEdit();
            }
            else
            {
                await PageDialogService.DisplayAlertAsync("Alert", "Something went wrong. Please try again later.", "OK");
                await NavigateBackToRoot();
            }
        }

        /// <summary>
        /// Writes the card held in the enrolment service for this user and device. A failure is
        /// logged with the user's name and id and reported as false.
        /// </summary>
        private async Task<bool> TryUpdateMifareToken()
        {
            bool isSuccess = await _tokenQueries.SubstituteOrCreateMifareToken(_userEnrolmentService.MifareCardModel,
            _userEnrolmentService.UserID, LocalPropertiesStorage.GetDeviceId());

            if (!isSuccess)
            {
                Logging.LogEvent("FaceTemplatePageView -> TryUpdateMifareToken() -> Mifare token update failed for user:" +
                    _userEnrolmentService.FirstName + " " + _userEnrolmentService.LastName + ", Id:" + _userEnrolmentService.UserID);
            }
            return isSuccess;
        }

        /// <summary>
        /// Writes the stored face template photo as this user's facial recognition token for this
        /// device. A failure is logged and returned as false.
        /// </summary>
        private async Task<bool> TryUpdateFacialRecognitionToken()
        {
            bool isSuccess = await _tokenQueries.SubstituteOrCreateFacialRecognitionToken(_userEnrolmentService.FaceTemplatePhoto,
                _userEnrolmentService.UserID, LocalPropertiesStorage.GetDeviceId());
            if (!isSuccess)
            {
                Logging.LogEvent("FaceTemplatePageView -> TryUpdateFacialRecognitionToken() -> Facial Recognition token update failed for user:" +
                   _userEnrolmentService.FirstName + " " + _userEnrolmentService.LastName + ", Id:" + _userEnrolmentService.UserID);
            }
            return isSuccess;
        }

        protected override async Task CancelButtonClicked()
        {
            Logging.LogEvent("FaceTemplatePageView -> CancelClicked");
            // A single-step update leaves cancelling to the base page. The two-step flow asks
            // first, because the card from the previous screen would be lost.
            if (_isSingleStepUpdate)
            {
                await base.CancelButtonClicked();
                return;
            }

            bool result = await PageDialogService.DisplayAlertAsync("Alert", "Are you sure you want to cancel? NFC Card added on the previous screen will not be added.", "Yes", "No");

            if (result)
            {
                // Clears all enrolment data only after the user confirms.
                _userEnrolmentService.Reset();
                await NavigateBackToRoot();
            }
        }

        protected override async Task BackButtonClicked()
        {
            Logging.LogEvent("FaceTemplatePage -> BackClicked");
            if (!_userEnrolmentService.IsEditModeActive)
            {
                // Undoes the increment made in Initialize, so the previous page shows the right
                // step.
                _userEnrolmentService.CurrentStep--;
            }
            await base.BackButtonClicked();
        }

        public override void OnNavigatedFrom(INavigationParameters parameters)
        {
            if (!cameraClosed)
            {
                _customCamera.CloseCamera();
            }
            // Matches the subscription made in OnNavigatedTo, so a later visit does not run
            // OnPhotoTaken twice.
            MessagingCenter.Unsubscribe<CameraCaptureMessage>(this, "PhotoClicked");
            _userEnrolmentService.IsCameraPageForEnrol = false;
        }

        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            Logging.LogEvent("FaceTemplatePageView -> OnNavigatedTo");
            // If facial recognition is off, the page leaves before any camera or timer is started.
            if (!AppSettingsService.IsFacialRecognition)
            {
                await PageDialogService.DisplayAlertAsync("Alert",
                    "Facial Recognition is not turned on for this device. Please contact system administrator", "OK");
                await NavigateBack();
                return;
            }

            // A missing "Page" parameter gives null, and null != true is true, so it is a
            // single-step update. Only "MifareScanPage" makes it false.
            _isSingleStepUpdate = parameters["Page"]?.Equals("MifareScanPage") != true;
            SetupUi();

            ResetUI(retakePhoto: false);
            StartTimer();
            if (_userEnrolmentService.IsEditModeActive && AppSettingsService.IsFacialRecognition
                || (!_userEnrolmentService.IsEditModeActive))
            {
                // Passes whether the camera supports face detection and whether this is an
                // enrolment rather than an edit.
                ShowCountdownTimer(_isCamSupportFaceDetection, !_userEnrolmentService.IsEditModeActive);
            }
            // The camera is initialised before the photo subscription is registered.
            MessagingCenter.Send<CameraCaptureInitMessage>(new CameraCaptureInitMessage(), "InitCamera");
            RegisterMessagingCenter();
            StartLoading(false);
            Logging.LogEvent("FaceTemplatePageView -> RegisterMessagingCenter -> CameraCaptureInitMessage");
        }

        private void SetupUi()
        {
            NextButtonText = _userEnrolmentService.IsEditModeActive ? "Save" : "Next";
        }

        /// <summary>
        /// A single-step update goes back one page. Otherwise the relative path "../../" is used
        /// instead of a single back step, so the Mifare scan page is also left.
        /// </summary>
        private Task GoBackToEdit()
        {
            return _isSingleStepUpdate ? NavigateBack() : NavigateToPage("../../");
        }
    }
}
