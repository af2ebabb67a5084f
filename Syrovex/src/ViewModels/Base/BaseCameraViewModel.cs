/*
 * Drives camera capture for sign-in, sign-out and enrolment pages. ShowCountdownTimer can run a
 * one-second countdown that dims the preview, and then either starts a face-recognition timeout or
 * takes a photo through _customCamera. The CountDownInProgress flag on the settings repository
 * links the two timers: the timeout timer idles while a countdown runs. _faceDetected and
 * _isManualPhotoCapture are protected state shared between the timers and subclasses. Subclasses
 * must assign _customCamera before any capture method runs.
 */
using System;
using Syrovex.Database.Interfaces;
using LantaTra;
using Syrovex.Models;
using Syrovex.Services;
using Syrovex.Utils;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using Xamarin.Forms;
using static Syrovex.Utils.Constants;

namespace Syrovex.ViewModels.Base
{
    public abstract class BaseCameraViewModel : BaseSyncViewModel
    {
        /// <summary>
        /// This field is never assigned in this class. Every photo taken by the timers and
        /// ManuallyCapturePhoto goes through it.
        /// </summary>
        protected ICustomCamera _customCamera;
        protected bool _isSigninPage;
        /// <summary>
        /// Cleared when a countdown starts. If it becomes true, the face-recognition timeout timer
        /// stops without forcing a photo.
        /// </summary>
        protected bool _faceDetected;
        /// <summary>
        /// Set to true just before each timer-triggered TakePhoto call.
        /// </summary>
        protected bool _isManualPhotoCapture;

        private bool _countdownVisible;
        public bool CountdownVisible
        {
            get => _countdownVisible;
            set => SetProperty(ref _countdownVisible, value);
        }

        private int _countdownNumber;
        public int CountdownNumber
        {
            get => _countdownNumber;
            set => SetProperty(ref _countdownNumber, value);
        }

        private bool _cameraIsEnabled;
        public bool CameraIsEnabled
        {
            get => _cameraIsEnabled;
            set => SetProperty(ref _cameraIsEnabled, value);
        }

        private string _cameraOpacity;
        public string CameraOpacity
        {
            get => _cameraOpacity;
            set => SetProperty(ref _cameraOpacity, value);
        }

        /// <summary>
        /// While this is true, the face-recognition timeout timer keeps ticking but its ticks do
        /// not count toward the delay.
        /// </summary>
        public bool LeftPage { get; set; }

        protected BaseCameraViewModel(INavigationService navigationService,
                                      IAppSettingsService appSettingsService,
                                      ISyncQueries syncQueries,
                                      IDatabaseSyncHelper databaseSyncHelper,
                                      ILocalLogsService localLogsService = null,
                                      IPageDialogService pageDialogService = null,
                                      IDynamicAlertService dynamicAlert = null,
                                      int keyboardHeightOffSet = 0) :
        base(navigationService, syncQueries, appSettingsService, databaseSyncHelper, localLogsService, pageDialogService, dynamicAlert, null, keyboardHeightOffSet)
        {
        }

        /// <summary>
        /// The isEnrollment argument picks which setting enables the countdown:
        /// CountdownEnabledForEnrolment for enrolment, CountdownEnabledForSignInOut otherwise. With
        /// no countdown, face-detection mode starts the timeout timer at once (except during
        /// enrolment), and manual mode captures at once. The countdown path ends with TakePhoto,
        /// while the direct path uses CapturePhoto.
        /// </summary>
        protected void ShowCountdownTimer(bool _isFaceDetection, bool isEnrollment = false)
        {
            try
            {
                bool enrollment = isEnrollment && AppSettingsRepository.GetInstance().CountdownEnabledForEnrolment;
                bool signInOut = !isEnrollment && AppSettingsRepository.GetInstance().CountdownEnabledForSignInOut;

                if (enrollment || signInOut)
                {
                    // Raised first so that any running timeout timer idles for the whole
                    // countdown.
                    AppSettingsRepository.GetInstance().CountDownInProgress = true;
                    CountdownNumber = DeviceSettingDefaultValues.CAMERA_COUNTDOWN_TIMER;
                    CountdownVisible = true;
                    CameraOpacity = "0.25";
                    _faceDetected = false;

                    // Device.StartTimer calls this callback every second for as long as it returns
                    // true. For example, if CAMERA_COUNTDOWN_TIMER were 3, the display shows 2,
                    // then 1, and at 0 the overlay hides and the timer stops after about three
                    // seconds.
                    Device.StartTimer(TimeSpan.FromSeconds(1), () =>
                    {
                        //Decrement countdown
                        CountdownNumber--;

                        //Timer has ended
                        if (CountdownNumber <= 0)
                        {
                            CountdownVisible = false;
                            CameraOpacity = "1";

                            if (_isFaceDetection)
                            {
                                AppSettingsRepository.GetInstance().CountDownInProgress = false;
                                if (!isEnrollment)
                                {
                                    StartFaceRecTimoutTimer();
                                }
                            }
                            else
                            {
                                AppSettingsRepository.GetInstance().CountDownInProgress = false;
                                _isManualPhotoCapture = true;
                                _customCamera.TakePhoto(_isFaceDetection);
                            }

                            // Reset so the next countdown starts from the full value.
                            CountdownNumber = DeviceSettingDefaultValues.CAMERA_COUNTDOWN_TIMER;

                            //Stop timer
                            return false;
                        }

                        //Continue timer
                        return true;
                    });
                }
                else
                {
                    //Normal operation
                    if (_isFaceDetection)
                    {
                        if (!isEnrollment)
                        {
                            StartFaceRecTimoutTimer();
                        }
                    }
                    else
                    {
                        ManuallyCapturePhoto();
                    }
                }
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
        }

        /// <summary>
        /// Counts one second per tick toward FaceRecognitionDelay, but ticks during a countdown or
        /// after LeftPage do not count. When the count equals the delay, a photo is forced with
        /// TakePhoto(false). The timer also stops as soon as _faceDetected is true. Example: with a
        /// delay of 5 and no face found, the photo is taken on the fifth counted tick.
        /// </summary>
        void StartFaceRecTimoutTimer()
        {
            int currentTime = 0;
            int delay = AppSettingsRepository.GetInstance().FaceRecognitionDelay;

            Device.StartTimer(TimeSpan.FromSeconds(1), () =>
            {
                if (AppSettingsRepository.GetInstance().CountDownInProgress || LeftPage)
                {
                    return true;
                }

                currentTime++;

                if (currentTime == delay)
                {
                    _isManualPhotoCapture = true;
                    _customCamera.TakePhoto(false);
                    return false;
                }
                else if (_faceDetected)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            });
        }

        /// <summary>
        /// Camera exceptions are logged and not rethrown.
        /// </summary>
        protected void ManuallyCapturePhoto()
        {
            try
            {
                _customCamera.CapturePhoto();
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
        }
    }
}
