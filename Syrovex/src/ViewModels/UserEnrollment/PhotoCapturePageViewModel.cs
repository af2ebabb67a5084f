/*
 * Runs the final step of worker enrolment, where a new worker's profile photo and signature are
 * taken and saved, and the edit screen, where only an existing worker's photo is replaced. Three
 * UI states are set by SetupUiForEnrollemnt, SetupUIForEdit and SetupUiForCamera. NextButtonText
 * doubles as the state marker: "Capture Photo" means the camera is showing, so Finish, Back and
 * Clear Signature only return to the form. On Finish during enrolment, the signature is read from
 * the pad, SaveEnrolUserDataInDB writes the worker's rows, verification requests may be sent, and
 * shared enrolment state is reset before returning to the root page. If a background sync is
 * running, the save waits until OnSyncStop gets the user's consent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Syrovex.Core;
using Syrovex.Database.Interfaces;
using Syrovex.Database.Tables;
using LantaTra;
using Syrovex.Messages;
using Syrovex.Models;
using Syrovex.Network;
using Syrovex.Services;
using Syrovex.Services.Fingerprint;
using IFingerprintCaptureService = Syrovex.Services.Fingerprint.IFingerprintCaptureService;
using Syrovex.Utils;
using Syrovex.ViewModels.Base;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using Xamarin.Forms;
using static Syrovex.Utils.CommonUtil;

namespace Syrovex.ViewModels.UserEnrollment
{
    public class PhotoCapturePageViewModel : BaseCameraViewModel, IInitialize
    {
        /// <summary>
        /// Id of the user row inserted by SaveEnrolUserDataInDB, zero until that insert succeeds.
        /// UpdateNewEnrolUser deletes that row when a later save step fails, and both verification
        /// requests are sent only while it is above zero.
        /// </summary>
        public int userID;

        /// <summary>
        /// Country whose country_id matches the enrolment's MobileCountryId, picked from the active
        /// countries after a successful save. It stays null when nothing matches, and mobile
        /// verification is then skipped.
        /// </summary>
        public AddressModel PickerSelectedItem;
        private const string SUB_TITLE_FORMAT = "Step {0} of {1} - Profile Picture and Signature";
        private readonly IUserEnrolmentService _userEnrolmentService;
        private readonly IFingerprintCaptureService _fingerprintCaptureService;
        private readonly IRestService _restService;
        private readonly IDeviceQueries _deviceQueries;
        private readonly IUserQueries _userQueries;
        private readonly IEnrolmentHelper _enrolmentHelper;
        private readonly ITokenQueries _tokenQueries;
        /// <summary>
        /// Becomes true the first time SetupUiForCamera opens the camera. In edit mode, Save writes
        /// the photo only when it is true. CapturePhotoClick uses it to call RetakePhoto on every
        /// opening after the first.
        /// </summary>
        private bool _isUserPhotoUpdated = false;
        /// <summary>
        /// True after the pad reports a finished signature and false after a clear.
        /// SetupUiForEnrollemnt reads it so that returning from the camera keeps a drawn signature
        /// usable.
        /// </summary>
        private bool _isSignatureCompleted = false;
        private bool _isClearSignatureButtonEnable = false;
        public bool IsClearSignatureButtonEnable
        {
            get => _isClearSignatureButtonEnable;
            set => SetProperty(ref _isClearSignatureButtonEnable, value);
        }

        private bool _IsSignHereTextVisible = true;
        public bool IsSignHereTextVisible
        {
            get => _IsSignHereTextVisible;
            set => SetProperty(ref _IsSignHereTextVisible, value);
        }

        /// <summary>
        /// PNG bytes of the signature, filled by GetUserSignature just before the save. It is null
        /// when the pad view is not found or reading it throws, and FinishClick then asks the user
        /// to sign.
        /// </summary>
        private byte[] _signatureImage;
        /// <summary>
        /// True in the enrolment state and false in the edit and camera states.
        /// </summary>
        private bool _isSignatureRequired = true;
        public bool IsSignatureRequired
        {
            get => _isSignatureRequired;
            set => SetProperty(ref _isSignatureRequired, value);
        }

        /// <summary>
        /// True when Finish found a sync running and deferred the save, so OnSyncStop offers to
        /// continue it. False when the save ran at once, so sync-stop messages only hide the sync
        /// text.
        /// </summary>
        private bool _isShowSyncStatus;
        private bool _showCamera = true;
        public bool ShowCamera
        {
            get => _showCamera;
            set => SetProperty(ref _showCamera, value);
        }

        private bool _isSyncMessageVisible = false;
        /// <summary>
        /// Set while Finish is waiting on a running sync, and cleared by OnSyncStop when the sync
        /// ends.
        /// </summary>
        public bool IsSyncMessageVisible
        {
            get { return _isSyncMessageVisible; }
            set => SetProperty(ref _isSyncMessageVisible, value);
        }

        /// <summary>
        /// Replaced by cancel-progress text when DatabaseSyncHelper accepts a cancel request during
        /// Finish.
        /// </summary>
        private string _syncMessage = "Data sync in progress... please wait.";
        public string SyncMessage
        {
            get { return _syncMessage; }
            set => SetProperty(ref _syncMessage, value);
        }

        private byte[] _profilePic;
        public byte[] ProfilePic
        {
            get
            {
                return _profilePic;
            }

            set
            {
                var appSetting = AppSettingsRepository.GetInstance();
                // Every assignment passes through here, including the card or face photo set on
                // navigation and camera results. An image is resized only when resizing is on in
                // app settings and its byte length exceeds ReszieImageMaxThreshold.
                // ResizeProfileImageWidthHeight is then passed as both width and height, with the
                // configured quality. For example, with a threshold of 200000, a 150000-byte photo
                // is stored unchanged. Null is stored as null.
                value = appSetting.ResizeProfileImage && value != null && value.Length > appSetting.ReszieImageMaxThreshold ? CommonUtil.ResizeImage(value, appSetting.ResizeProfileImageWidthHeight, appSetting.ResizeProfileImageWidthHeight, appSetting.ResizeProfileImageQuality) : value;
                SetProperty(ref _profilePic, value);
            }
        }

        private string _clearSignatureOrBackText;
        public string ClearSignatureOrBackText
        {
            get => _clearSignatureOrBackText;
            set => SetProperty(ref _clearSignatureOrBackText, value);
        }

        /// <summary>
        /// Set by GetClientCreditLimits just before mobile verification, and read only there. It
        /// stays false when the credit record is missing or the lookup throws.
        /// </summary>
        public bool IsClientCreditNotExceeded { get; set; }

        /// <summary>
        /// The same text is quoted in the missing-photo alert in FinishClick, so the prompt matches
        /// the button the user sees.
        /// </summary>
        public string TakePhotoButtonText => IsTablet ? "Take Profile Photo" : "Take Photo";

        #region Command
        public DelegateCommand CapturePhotoCommand { get; set; }
        public DelegateCommand SignCompletedCommand { get; set; }
        public DelegateCommand<ContentView> ClearSignatureCommand { get; set; }
        public DelegateCommand<ContentView> FinishCommand { get; set; }

        #endregion
        /// <summary>
        /// DelegateCommand takes a plain action, so ClearSignatureClicked is wrapped in an async
        /// lambda. FinishClick is async void for the same reason. The camera passed in is kept in
        /// _customCamera, which the camera-related methods use.
        /// </summary>
        public PhotoCapturePageViewModel(INavigationService navigationService, IPageDialogService pageDialogService, IFingerprintCaptureService fingerprintCaptureService, IDynamicAlertService dynamicAlert, IAppSettingsService appSettingsService, IDeviceQueries deviceQueries, IUserEnrolmentService userEnrolmentService, IRestService restService, IUserQueries userQueries, ISyncQueries syncQueries, IDatabaseSyncHelper databaseSyncHelper, IEnrolmentHelper enrolmentHelper, ICustomCamera customCamera, ITokenQueries tokenQueries) : base(navigationService, appSettingsService, syncQueries, databaseSyncHelper, null, pageDialogService, dynamicAlert)
        {
            _deviceQueries = deviceQueries;
            _userEnrolmentService = userEnrolmentService;
            _fingerprintCaptureService = fingerprintCaptureService;
            _restService = restService;
            _userQueries = userQueries;
            _enrolmentHelper = enrolmentHelper;
            _customCamera = customCamera;
            _tokenQueries = tokenQueries;
            CapturePhotoCommand = new DelegateCommand(CapturePhotoClick);
            FinishCommand = new DelegateCommand<ContentView>(FinishClick);
            ClearSignatureCommand = new DelegateCommand<ContentView>(async (contentView) => await ClearSignatureClicked(contentView));
            SignCompletedCommand = new DelegateCommand(OnSignCompleted);
        }

        #region Public Method
        /// <summary>
        /// Prism calls this with the navigation parameters, which are not read here. Each call
        /// advances the shared step counter by one, and BackButtonClicked undoes that in enrolment
        /// mode.
        /// </summary>
        public void Initialize(INavigationParameters parameters)
        {
            // Getting back from core form fields page so just bump the current step but don't save
            _userEnrolmentService.CurrentStep++;
            // In edit mode the subtitle names the worker. Otherwise the step counter is formatted
            // into SUB_TITLE_FORMAT. For example, CurrentStep 4 before the increment and
            // TotalSteps 6 give "Step 5 of 6 - Profile Picture and Signature".
            SubTitle = _userEnrolmentService.IsEditModeActive ? "Edit Operative Details - " + _userEnrolmentService.FirstName + " " + _userEnrolmentService.LastName : string.Format(SUB_TITLE_FORMAT, _userEnrolmentService.CurrentStep, _userEnrolmentService.TotalSteps);
            // Marks the shared service as being on this camera page. OnNavigatedFrom clears the
            // mark.
            _userEnrolmentService.IsCameraPageForEnrol = true;
        }

        /// <summary>
        /// Fingerprints held by the capture service are cleared only for sensor enrolment. All
        /// enrolment state is then reset before the base cancel runs, so a later enrolment starts
        /// empty.
        /// </summary>
        protected override async Task CancelButtonClicked()
        {
            if (_userEnrolmentService.IsEnrolUsingSensorNotManual)
            {
                _fingerprintCaptureService.ResetFingerprintRepository();
            }
            _userEnrolmentService.Reset();
            await base.CancelButtonClicked();
        }

        #endregion

        #region -------------- Clicked Event ---------------

        private async Task ClearSignatureClicked(ContentView contentView)
        {
            Logging.LogEvent("PhotoCapturePage -> ClearSignatureClicked");

            // While the camera shows, this button reads "Back". It only rebuilds the form for the
            // current mode and leaves the signature pad untouched.
            if (NextButtonText == "Capture Photo")
            {
                if (_userEnrolmentService.IsEditModeActive)
                {
                    SetupUIForEdit();
                }
                else
                {
                    SetupUiForEnrollemnt();
                }
                return;
            }
            // Outside the camera state the button acts only while it is enabled. In edit mode its
            // text is "Back", so it first navigates back; BackButtonClicked leaves the step
            // counter alone in edit mode.
            if (IsClearSignatureButtonEnable)
            {
                if (_userEnrolmentService.IsEditModeActive)
                {
                    await BackButtonClicked();
                }
                IsClearSignatureButtonEnable = false;
                // Edit mode needs no signature, so Next stays enabled there. In enrolment, Next
                // stays disabled until OnSignCompleted runs after a new signature.
                IsNextButtonEnabled = _userEnrolmentService.IsEditModeActive;
                IsSignHereTextVisible = true;
                _isSignatureCompleted = false;
                if (contentView != null)
                {
                    // The pad is found by name inside the view passed as the command parameter. If
                    // the name is not found, nothing is cleared but the state flags above are
                    // still reset.
                    SignaturePad.Forms.SignaturePadView signaturePad = contentView.FindByName<SignaturePad.Forms.SignaturePadView>("SignaturePadEnrolView");
                    if (signaturePad != null)
                        signaturePad.Clear();
                }
            }
        }

        /// <summary>
        /// Runs when the pad reports a completed signature. It enables both Finish and Clear
        /// Signature, and SetupUiForEnrollemnt later keeps them enabled through
        /// _isSignatureCompleted.
        /// </summary>
        private void OnSignCompleted()
        {
            //set the state to false to remove the text
            IsSignHereTextVisible = false;
            IsClearSignatureButtonEnable = true;
            IsNextButtonEnabled = true;
            _isSignatureCompleted = true;
        }

        /// <summary>
        /// Clears _signatureImage first, so any failure below leaves null, which FinishClick treats
        /// as "not signed". The pad is located by the same name used in ClearSignatureClicked.
        /// </summary>
        private async Task GetUserSignature(ContentView contentView)
        {
            _signatureImage = null;
            if (contentView != null)
            {
                try
                {
                    SignaturePad.Forms.SignaturePadView signaturePad = contentView.FindByName<SignaturePad.Forms.SignaturePadView>("SignaturePadEnrolView");
                    if (signaturePad != null)
                    {
                        // The PNG stream is disposed as soon as ImageStreamToByte has copied it
                        // into the byte array.
                        using (var stream = await signaturePad.GetImageStreamAsync(SignaturePad.Forms.SignatureImageFormat.Png))
                        {
                            _signatureImage = await ImageStreamToByte(stream);
                        }
                    }
                }
                catch (Exception e)
                {
                    // Read errors are logged and swallowed, and the caller then sees a null
                    // signature.
                    Logging.LogException(e);
                }
            }
        }

        /// <summary>
        /// Switches to the camera state. Because SetupUiForCamera sets _isUserPhotoUpdated, the
        /// first opening skips RetakePhoto and every later opening calls it before the camera is
        /// shown again.
        /// </summary>
        private void CapturePhotoClick()
        {
            try
            {
                Logging.LogEvent("PhotoCapturePage -> CapturePhotoClick");

                if (_isUserPhotoUpdated)
                {
                    _customCamera.RetakePhoto();
                }
                SetupUiForCamera();
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
        }

        /// <summary>
        /// The command handler is async void because it is bound to DelegateCommand, which has no
        /// task to await. In the camera state the button reads "Capture Photo". Tapping it calls
        /// ShowCountdownTimer with false and, as its second argument, true only outside edit mode.
        /// It then rebuilds the form and disables Next. Camera status messages handled in
        /// RegisterForCameraService turn Next back on.
        /// </summary>
        private async void FinishClick(ContentView contentView)
        {
            Logging.LogEvent("PhotoCapturePage -> FinishClick");

            if (NextButtonText == "Capture Photo")
            {
                ShowCountdownTimer(false, _userEnrolmentService.IsEditModeActive ? false : true);
                if (_userEnrolmentService.IsEditModeActive)
                {
                    SetupUIForEdit();
                }
                else
                {
                    SetupUiForEnrollemnt();
                }
                IsNextButtonEnabled = false;
                return;
            }
            // Taps are ignored while Next is disabled, which is also how a second tap is blocked
            // during a save.
            if (IsNextButtonEnabled)
            {
                if (_userEnrolmentService.IsEditModeActive)
                {
                    await UpdateUserInfo();
                }
                else
                {
                    // Save signature image
                    await GetUserSignature(contentView);

                    // The photo is copied into the shared service before checking. A null value
                    // means no capture happened and no card, face or existing profile photo was
                    // loaded in OnNavigatedTo.
                    _userEnrolmentService.CapturePhoto = ProfilePic;
                    if (_userEnrolmentService.CapturePhoto == null)
                    {
                        await PageDialogService.DisplayAlertAsync("Alert", "Please capture your photo by clicking on '" + TakePhotoButtonText + "'", "OK");
                        IsNextButtonEnabled = false;
                        return;
                    }
                    if (_signatureImage == null)
                    {
                        await PageDialogService.DisplayAlertAsync("Alert", "Please sign to accept the site rules.", "OK");
                        IsNextButtonEnabled = false;
                        return;
                    }
                    // All three buttons are disabled before the save or the sync wait, so no
                    // second save can start. On a sync wait, only OnSyncStop's Close choice
                    // re-enables them.
                    IsNextButtonEnabled = false;
                    IsCancelButtonEnabled = false;
                    IsClearSignatureButtonEnable = false;

                    // While a sync is running, the save is not started here. It waits for the
                    // sync-stop message handled in OnSyncStop, and _isShowSyncStatus tells that
                    // handler to offer it.
                    if (LocalPropertiesStorage.GetIsSyncRunning())
                    {
                        _isShowSyncStatus = true;
                        IsSyncMessageVisible = true;
                        var result = await DynamicAlert.ShowIconDialog("Sync In Progress", "Data sync in progress... please wait or cancel sync.", IconType.OrangeExclamation, false, 5, "Wait", "Cancel Sync");
                        // A false dialog result is taken as the "Cancel Sync" choice. Either
                        // outcome still leaves the save waiting for the sync-stop message.
                        if (!result)
                        {
                            // A false result means the sync could not be cancelled at its current
                            // stage. The user is told, and the save waits for the sync to end
                            // normally.
                            var isCanceling = DatabaseSyncHelper.AttemptSyncCancel();
                            if (!isCanceling)
                            {
                                await DynamicAlert.ShowIconDialog("Sync In Progress", "Sorry, but sync is at critical stage and can't be cancelled.", IconType.OrangeExclamation, false, 5, "OK");
                            }
                            else
                            {
                                SyncMessage = "Data sync cancel in progress... please wait.";
                            }
                        }
                    }
                    else
                    {
                        _isShowSyncStatus = false;
                        await UpdateNewEnrolUser();
                    }
                }
            }
        }

        /// <summary>
        /// After a successful save, the steps run in order: the sign-in reminder, the
        /// database-changed flag, the log line, the mobile country lookup, the credit check, then
        /// mobile and email verification. The credit check must come before mobile verification
        /// because it sets IsClientCreditNotExceeded. Enrolment state is reset only after the
        /// verifications, since they read Mobile, Email, TempUserGuid and FirstName from the
        /// service.
        /// </summary>
        private async Task UpdateNewEnrolUser()
        {
            bool isSaved = await SaveEnrolUserDataInDB();
            if (isSaved)
            {
                string fullName = _userEnrolmentService.FirstName + " " + _userEnrolmentService.LastName;
                string message = $"Congratulations {fullName} you have successfully been registered on this site, but you have not yet been signed-in. Please sign-in now.";
                await PageDialogService.DisplayAlertAsync("Alert", message, "OK");
                IsNextButtonEnabled = true;
                // Flags the local database as changed after the new worker's rows are written.
                LocalPropertiesStorage.SaveIsDBHasChanges(true);
                Logging.LogEvent("New Enrollment completed - UserGuid:" + CommonUtil.GetHyphenSeparatedHexGuid(_userEnrolmentService.UserGuid) + ", Name:" + _userEnrolmentService.FirstName + " " + _userEnrolmentService.LastName + ", SupplierID:" + _userEnrolmentService.SupplierId.ToString() + ", SupplierName:" + _userEnrolmentService.SupplierName + ", TokenTypeId:" + _userEnrolmentService.TokenTypeId.ToString());

                List<AddressModel> dataofCountries = await _deviceQueries.GetAllAddressCountries();
                List<AddressModel> CountryList = new List<AddressModel>();

                if (dataofCountries != null)
                {
                    // Inactive countries are dropped first. A MobileCountryId that points at an
                    // inactive country therefore leaves PickerSelectedItem null and skips mobile
                    // verification.
                    dataofCountries = dataofCountries.Where(x => x.is_active).OrderBy(x => x.country_name).ToList();
                    CountryList = new List<AddressModel>(dataofCountries.ToList());
                }

                // MobileCountryId is converted to a long and compared with each country_id. For
                // example, a MobileCountryId of 44 selects the active entry whose country_id is
                // 44, or null if none exists.
                PickerSelectedItem = CountryList.Where(x => x.country_id == Convert.ToInt64(_userEnrolmentService.MobileCountryId)).FirstOrDefault();

                await GetClientCreditLimits();
                await MobileVerificationClickedCommandEvent();
                await EmailVerificationClickedCommandEvent();

                if (_userEnrolmentService.IsEnrolUsingSensorNotManual)
                {
                    _fingerprintCaptureService.ResetFingerprintRepository();
                }
                _userEnrolmentService.Reset();
                await NavigateBackToRoot(null, false);
            }
            else
            {
                // On a failed save, the user row is deleted only when the user insert got that
                // far, which is when userID is non-zero. Next is re-enabled after navigating back
                // to the root.
                if (userID != 0)
                {
                    await _userQueries.DeleteUserData(userID);
                }
                await NavigateBackToRoot(null, false);
                IsNextButtonEnabled = true;
            }
        }

        /// <summary>
        /// In edit mode the photo is written only if the camera was opened during this visit. On
        /// success, the shared ProfilePhoto is updated to the new picture before navigating back.
        /// On failure, the app returns to the root page.
        /// </summary>
        private async Task UpdateUserInfo()
        {
            if (_isUserPhotoUpdated)
            {
                bool isPhotoUpdated = await _userQueries.UpdateUserPhoto(_userEnrolmentService.UserID, ProfilePic);
                if (isPhotoUpdated)
                {
                    LocalPropertiesStorage.SaveIsDBHasChanges(true);
                    await PageDialogService.DisplayAlertAsync("Message", "Photo has been updated successfully.", "OK");
                    _userEnrolmentService.ProfilePhoto = ProfilePic;
                    await NavigateBack();
                }
                else
                {
                    await PageDialogService.DisplayAlertAsync("Alert", "Something went wrong. Please try again later.", "OK");
                    await NavigateBackToRoot();
                }
            }
            else
            {
                await PageDialogService.DisplayAlertAsync("Message", "No Information has been updated", "OK");
            }
        }
        #endregion

        #region -------------- Database Action ---------------
        /// <summary>
        /// Saves the new worker in a fixed order: supplier, user, signature, then optional
        /// location, then the fingerprint or manual token, then BRARIVEL, SkillGuard, face and Mifare
        /// tokens. The supplier comes first because the user insert needs its id. Any failed step
        /// logs, shows an alert and returns false without undoing earlier rows. Any exception does
        /// the same.
        /// </summary>
        private async Task<bool> SaveEnrolUserDataInDB()
        {
            try
            {
                // Save details to database
                int deviceId = LocalPropertiesStorage.GetDeviceId();

                // 1. insert suppliers
                int supplierId = await _enrolmentHelper.SaveAndGetSupplierID();
                // A negative id signals failure. Zero and positive ids continue to the user
                // insert, which needs this supplier id.
                if (supplierId < 0)
                {
                    Logging.LogEvent("New Enrolment failed at insert supplier for User:" + _userEnrolmentService.FirstName + " " + _userEnrolmentService.LastName + ", Id:" + _userEnrolmentService.UserID.ToString());

                    await PageDialogService.DisplayAlertAsync("Alert", "An unexpected error occurred when trying to save contractor details.\nPlease try to enrol again and if problem reoccurs contact Syrovex support.", "OK");
                    return false;
                }

                // 2. insert user
                int userId = await _enrolmentHelper.SaveAndGetUserID(supplierId);
                if (userId < 0)
                {

                    Logging.LogEvent("New Enrolment failed at update users for User:" + _userEnrolmentService.FirstName + " " + _userEnrolmentService.LastName + ", Id:" + _userEnrolmentService.UserID.ToString());

                    await PageDialogService.DisplayAlertAsync("Alert", "An unexpected error occurred when trying to save user details.\nPlease try to enrol again and if problem reoccurs contact Syrovex support.", "OK");
                    return false;
                }

                // Stored before the remaining steps so UpdateNewEnrolUser can delete this user row
                // if any later step fails.
                userID = userId;

                // 3. insert signature
                bool isSign = await _enrolmentHelper.InsertUserSignatureToken(userId, deviceId, _signatureImage);
                if (!isSign)
                {
                    Logging.LogEvent("New Enrolment failed at insert user_tokens for User:" + _userEnrolmentService.FirstName + " " +  _userEnrolmentService.LastName + ", Id:" +  _userEnrolmentService.UserID.ToString());

                    await PageDialogService.DisplayAlertAsync("Alert", "An unexpected error occurred when trying to save user details.\nPlease try to enrol again and if problem reoccurs contact Syrovex support.", "OK");
                    return false;
                }

                // 4. update Address details
                if (_userEnrolmentService.IsUpdateDataProtection)
                {
                    // Runs only when IsUpdateDataProtection is set. A false result stops the save
                    // before any fingerprint or manual token is written.
                    bool isHSUpdated = await _enrolmentHelper.UpdateUserLocation(userId);
                    if (!isHSUpdated)
                    {
                        Logging.LogEvent("New Enrolment failed at update user_locations for User:" + _userEnrolmentService.FirstName + " " + _userEnrolmentService.LastName + ", Id:" + _userEnrolmentService.UserID.ToString());

                        await PageDialogService.DisplayAlertAsync("Alert", "An unexpected error occurred when trying to save user location details.\nPlease try to enrol again and if problem reoccurs contact Syrovex support.", "OK");
                        return false;
                    }
                }

                //5. Check whether fingerpint is enrolled using sensor. If yes, insert fingerprint to DB and sensor else manual enrolment
                if (_userEnrolmentService.IsEnrolUsingSensorNotManual)
                {
                    // The token type is recorded on the shared service before the fingerprint
                    // save. The completion log line in UpdateNewEnrolUser reports it.
                    _userEnrolmentService.TokenTypeId = (int)TokenType.FingerprintTemplate;
                    FingerprintEnrolStatus fingerPrintStatus = await _fingerprintCaptureService.SaveFingerprintInDB(userId);
                    // Only SuccessfullySaved lets the save continue. The database and sensor
                    // errors each log and alert. Any other status falls to the default case, which
                    // alerts with a capture message and writes no log line.
                    switch (fingerPrintStatus)
                    {
                        case FingerprintEnrolStatus.ErrorForFPDatabase:
                            Logging.LogEvent("New Enrolment failed at update fingerprint to DB for User:" + _userEnrolmentService.FirstName + " " + _userEnrolmentService.LastName + ", Id:" + _userEnrolmentService.UserID.ToString());

                            await PageDialogService.DisplayAlertAsync("Alert", "An unexpected error occurred when trying to save fingerprint templates in database.\nPlease reboot device and enrol again. If problem persists contact Syrovex support.", "OK");
                            return false;
                        case FingerprintEnrolStatus.ErrorForFPSensor:
                            Logging.LogEvent("New Enrolment failed at update fingerprint to sensor for User:" + _userEnrolmentService.FirstName + " " +  _userEnrolmentService.LastName + ", Id:" +  _userEnrolmentService.UserID.ToString());

                            await PageDialogService.DisplayAlertAsync("Alert", "An unexpected error occurred when trying to save fingerprint templates in fingerprint sensor.\nPlease reboot device and enrol again. If problem persists contact Syrovex support.", "OK");
                            return false;
                        default:
                            await PageDialogService.DisplayAlertAsync("Alert", "An error occurred with the sensor whilst capturing fingerprint template. Please try again.", "OK");
                            return false;
                        case FingerprintEnrolStatus.SuccessfullySaved:
                            break;
                    }
                }
                else
                {
                    // For manual enrolment the token type is recorded as 41, and a manual token is
                    // inserted for the new user on this device.
                    _userEnrolmentService.TokenTypeId = 41;
                    bool isManualTokenAdded = await _enrolmentHelper.InsertUserManualToken(userId, deviceId);
                    if (!isManualTokenAdded)
                    {
                        Logging.LogEvent("New Enrolment failed at update manual token for User:" + _userEnrolmentService.FirstName + " " + _userEnrolmentService.LastName + ", Id:" + _userEnrolmentService.UserID.ToString());

                        await PageDialogService.DisplayAlertAsync("Alert", "An unexpected error occurred when trying to save user manual token details.\nPlease try to enrol again and if problem reoccurs contact Syrovex support.", "OK");
                        return false;
                    }
                }

                //6. Check if BRARIVEL card is read then save it
                if (_userEnrolmentService.CardModel != null)
                {
                    // The helper receives the dialog service along with the new user id. A false
                    // result alerts, logs, and stops before the SkillGuard, face and Mifare
                    // tokens.
                    if (!await _enrolmentHelper.SaveBRARIVELCardData(PageDialogService, userId))
                    {
                        await PageDialogService.DisplayAlertAsync("Alert", "An unexpected error occurred when trying to save BRARIVEL data. Please try to enroll again, and if problem reoccurs contact Syrovex support.", "OK");
                        Logging.LogEvent("New Enrolment failed at update BRARIVEL token for User:" + _userEnrolmentService.FirstName + " " + _userEnrolmentService.LastName + ", Id:" + _userEnrolmentService.UserID.ToString());

                        return false;
                    }
                }

                //7. Check if SkillGuard card is read then save it
                if (_userEnrolmentService.SkillGuardModel != null)
                {
                    // The SkillGuard token is built here. It uses SkillSafeNumber as its number,
                    // type id 56, active flag 1, revision 1, and the current device id.
                    TableUserTokens usertoken = new TableUserTokens()
                    {
                        user_id = userId,
                        token_number = _userEnrolmentService.SkillGuardModel.SkillSafeNumber,
                        token_type_id = 56,
                        is_active = 1,
                        revision_no = 1,
                        enrolled_device_id = LocalPropertiesStorage.GetDeviceId()
                    };

                    if (!await _tokenQueries.InsertUserTokens(usertoken))
                    {
                        await PageDialogService.DisplayAlertAsync("Alert", "An unexpected error occurred when trying to save the SkillGuard data. Please try to enroll again, and if problem reoccurs contact Syrovex support.", "OK");
                        Logging.LogEvent("New Enrolment failed at creation of SkillGuard token for User:" + _userEnrolmentService.FirstName + " " + _userEnrolmentService.LastName + ", Id:" + _userEnrolmentService.UserID.ToString());

                        return false;
                    }
                }

                //8. Check if face template is captured then save it
                if (_userEnrolmentService.FaceTemplatePhoto != null)
                {
                    // A face token is written only when a face template photo was captured earlier
                    // in enrolment.
                    if (!await _enrolmentHelper.InsertFaceTemplateToken(userId))
                    {
                        await PageDialogService.DisplayAlertAsync("Alert", "An unexpected error occurred when trying to save Face Template. Please try to enroll again, and if problem reoccurs contact Syrovex support.", "OK");
                        Logging.LogEvent("New Enrolment failed at creation of Face Template token for User:" + _userEnrolmentService.FirstName + " " + _userEnrolmentService.LastName + ", Id:" + _userEnrolmentService.UserID.ToString());

                        return false;
                    }
                }

                //9. Check if Mifare card data read then save it
                if (_userEnrolmentService.MifareCardModel != null)
                {
                    // A Mifare token is written only when card data was read earlier in enrolment.
                    // This is the last step, so success here returns true.
                    if (!await _enrolmentHelper.InsertMifareToken(userId))
                    {
                        await PageDialogService.DisplayAlertAsync("Alert", "An unexpected error occurred when trying to save Mifare card data. Please try to enroll again, and if problem reoccurs contact Syrovex support.", "OK");
                        Logging.LogEvent("New Enrolment failed at creation of Mifare card token for User:" + _userEnrolmentService.FirstName + " " + _userEnrolmentService.LastName + ", Id:" + _userEnrolmentService.UserID.ToString());

                        return false;
                    }
                }
            }
            catch (Exception e)
            {
                // An exception from any step ends like a failed step. It logs, alerts, and returns
                // false, leaving rows written by earlier steps in place.
                Logging.LogException(e);

                await PageDialogService.DisplayAlertAsync("Alert", "An unexpected error occurred when trying to save user details.\nPlease try to enrol again and if problem reoccurs contact Syrovex support.", "OK");
                return false;
            }

            return true;
        }

        #endregion

        #region - Verification Screen works -
        /// <summary>
        /// The request is sent only when all of these hold: mobile verification was requested, a
        /// number exists, the selected country allows verification, and a user row was saved. When
        /// the device is offline, nothing happens and no alert is shown. When credit is exhausted,
        /// an alert is shown instead of the request.
        /// </summary>
        private async Task MobileVerificationClickedCommandEvent()
        {
            try
            {
                Logging.LogEvent("PhotoCapturePage -> MobileVerificationClicked");
                
                if (_userEnrolmentService.IsSendMobileVerification && !string.IsNullOrEmpty(_userEnrolmentService.Mobile) && PickerSelectedItem != null && PickerSelectedItem.is_verification && userID > 0)
                {
                    if (DeviceInfoHelper.GetInstance.IsDeviceConnected)
                    {
                        if (IsClientCreditNotExceeded)
                        {
                            // Loading flags are raised around the request and lowered once it
                            // returns. Both stay raised if the request throws, because the catch
                            // below only logs.
                            IsDataNotReady = true;
                            IsLoading = true;
                            // The country code is the alpha-2 code of the selected country, and
                            // the client id is taken from that country entry. Email verification
                            // uses the device's stored client id instead.
                            MobileVerificationRequestModel mobileVerificationRequestModel = new MobileVerificationRequestModel
                            {
                                country_code = PickerSelectedItem.country_code_alpha2,
                                mobile_number = _userEnrolmentService.Mobile,
                                client_id = PickerSelectedItem.client_id.ToString(),
                                user_guid = _userEnrolmentService.TempUserGuid,
                                first_name = _userEnrolmentService.FirstName
                            };
                            // The shared UserID is set to the new row's id before the request is
                            // sent.
                            _userEnrolmentService.UserID = userID;
                            var mobileResult = await _restService.VerificationForMobile(mobileVerificationRequestModel);
                            IsDataNotReady = false;
                            IsLoading = false;
                            // A null response gets a generic alert. An unsuccessful response shows
                            // its error text when present, otherwise its message. A successful
                            // response shows nothing.
                            if (mobileResult != null)
                            {
                                if (!mobileResult.isSuccess)
                                {
                                    if (mobileResult.error != null)
                                    {
                                        await PageDialogService.DisplayAlertAsync("Alert", mobileResult.error, "OK");
                                    }
                                    else
                                    {
                                        await PageDialogService.DisplayAlertAsync("Alert", mobileResult.message, "OK");
                                    }
                                }
                            }
                            else
                            {
                                await PageDialogService.DisplayAlertAsync("Alert", "An error occurred. Please try again.", "OK");
                            }
                        }
                        else
                        {
                            await PageDialogService.DisplayAlertAsync("Alert", "There are no remaining credits on the account to verify the mobile number. Please contact your system administrator.", "OK");
                        }
                    }
                   
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only logged, so a failed verification never stops the reset and
                // navigation that follow in UpdateNewEnrolUser.
                Logging.LogException(ex);
            }
        }


        /// <summary>
        /// Gated like mobile verification except that no country or credit check applies. The
        /// request needs only the email flag, an email address, a saved user row and a connection.
        /// </summary>
        private async Task EmailVerificationClickedCommandEvent()
        {
            try
            {
                Logging.LogEvent("PhotoCapturePage -> EmailVerificationClicked");
                if (_userEnrolmentService.IsSendEmailVerification && !string.IsNullOrEmpty(_userEnrolmentService.Email) && userID > 0)
                {
                    if (DeviceInfoHelper.GetInstance.IsDeviceConnected)
                    {
                        IsDataNotReady = true;
                        IsLoading = true;
                        EmailVerificationRequestModel emailVerificationRequestModel = new EmailVerificationRequestModel
                        {
                            email = _userEnrolmentService.Email,
                            client_id = LocalPropertiesStorage.GetClientId().ToString(),
                            user_guid = _userEnrolmentService.TempUserGuid,
                            first_name = _userEnrolmentService.FirstName
                        };
                        var emailResult = await _restService.VerificationForEmail(emailVerificationRequestModel);
                        IsLoading = false;
                        IsDataNotReady = false;
                        // Unlike the mobile request, the shared UserID is set only after the
                        // request returns.
                        _userEnrolmentService.UserID = userID;
                        if (emailResult != null)
                        {
                            if (!emailResult.isSuccess)
                            {
                                if (emailResult.error != null)
                                {
                                    await PageDialogService.DisplayAlertAsync("Alert", emailResult.error, "OK");
                                }
                                else
                                {
                                    await PageDialogService.DisplayAlertAsync("Alert", emailResult.message, "OK");
                                }
                            }
                        }
                        else
                        {
                            await PageDialogService.DisplayAlertAsync("Alert", "An error occurred. Please try again.", "OK");
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
            }
        }

        /// <summary>
        /// The flag starts false and is set true only when usage does not exceed the total. For
        /// example, usage 100 with total 100 gives true, and usage 101 with total 100 gives false.
        /// A null record or an exception leaves it false, and the exception is logged as a crash.
        /// </summary>
        private async Task GetClientCreditLimits()
        {
            try
            {
                IsClientCreditNotExceeded = false;
                ClientsModel creditLimit = await _deviceQueries.GetClientCreditLimits();
                if (creditLimit != null)
                {
                    if (creditLimit.credit_usage <= creditLimit.total_credit)
                    {
                        IsClientCreditNotExceeded = true;
                    }
                }
            }
            catch (Exception ex)
            {
                AppCenterLogging.LogCrash(ex);
            }

        }

        #endregion

        # region new logic with back
        /// <summary>
        /// While this is false, a VerifyingImage camera message replaces ProfilePic with the
        /// service's ProfilePhoto. SetupUiForCamera sets it back to false each time the camera
        /// opens.
        /// </summary>
        public bool BackClicked { get; set; } = false;

        /// <summary>
        /// In the camera state, Back only returns to the form and stays on this page. Otherwise, in
        /// enrolment mode, the step counter is decremented to undo Initialize's increment before
        /// the base navigation.
        /// </summary>
        protected override async Task BackButtonClicked()
        {
            Logging.LogEvent("PhotoCapturePage -> BackClicked");

            if (NextButtonText == "Capture Photo")
            {
                if (_userEnrolmentService.IsEditModeActive)
                {
                    SetupUIForEdit();
                }
                else
                {
                    SetupUiForEnrollemnt();
                }
                return;
            }

            if (!_userEnrolmentService.IsEditModeActive)
            {
                _userEnrolmentService.CurrentStep--;
            }

            await base.BackButtonClicked();
        }

        /// <summary>
        /// Sets the shared final-screen flag, builds the form for the current mode, loads the
        /// starting photo, and subscribes to camera and sync messages. OnNavigatedFrom undoes the
        /// flag and the camera subscription.
        /// </summary>
        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            Constants.IsFinalEnrolmentScreen = true;
            if (_userEnrolmentService.IsEditModeActive)
            {
                SetupUIForEdit();
            }
            else
            {
                SetupUiForEnrollemnt();
            }
            // The photo is taken from the BRARIVEL card holder picture first, then the face template
            // photo, then any existing profile photo. It may still be null, and then FinishClick
            // asks for a photo.
            ProfilePic = _userEnrolmentService.CardModel != null
                ? _userEnrolmentService.CardModel.HolderPicture
                : _userEnrolmentService.FaceTemplatePhoto != null
                    ? _userEnrolmentService.FaceTemplatePhoto
                    : _userEnrolmentService.ProfilePhoto;

            StartLoading(false);
            RegisterForCameraService();
            RegisterMessagingCenterForSync();
        }

        /// <summary>
        /// Closes the camera and clears the face-template setting and the camera-page flag. It then
        /// drops the camera subscription, clears the final-screen flag, and resets all shared
        /// enrolment state before the base handler runs.
        /// </summary>
        public override void OnNavigatedFrom(INavigationParameters parameters)
        {
            _customCamera.CloseCamera();
            AppSettingsRepository.GetInstance().IsFaceTemplate = false;
            _userEnrolmentService.IsCameraPageForEnrol = false;
            MessagingCenter.Unsubscribe<CameraCaptureMessage>(this, "PhotoClicked");
            Constants.IsFinalEnrolmentScreen = false;
            _userEnrolmentService.Reset();
            base.OnNavigatedFrom(parameters);
        }

        /// <summary>
        /// Edit state: Save is always enabled because only the photo can change, the signature area
        /// is hidden, and the clear button becomes Back.
        /// </summary>
        private void SetupUIForEdit()
        {
            HeaderText = "Take profile photo";
            NextButtonText = "Save";
            ClearSignatureOrBackText = "Back";
            IsNextButtonEnabled = true;
            IsSignatureRequired = false;
            IsSignHereTextVisible = false;
            IsClearSignatureButtonEnable = true;
            ShowCamera = false;
        }
        /// <summary>
        /// Enrolment state: the signature buttons are reset only when no completed signature
        /// exists. A signature drawn before opening the camera therefore stays accepted, and Finish
        /// stays enabled.
        /// </summary>
        private void SetupUiForEnrollemnt()
        {
            HeaderText = "Take profile photo and sign";
            NextButtonText = "Finish";
            ClearSignatureOrBackText = "Clear Signature";
            IsSignatureRequired = true;
            if (!_isSignatureCompleted)
            {
                IsSignHereTextVisible = true;
                IsNextButtonEnabled = false;
                IsClearSignatureButtonEnable = false;
            }
            ShowCamera = false;
        }

        /// <summary>
        /// Camera state: Next shows "Capture Photo" but stays disabled until a camera status
        /// message enables it. The clear button becomes Back. _isUserPhotoUpdated is set, so
        /// edit-mode Save will write the photo.
        /// </summary>
        private void SetupUiForCamera()
        {
            NextButtonText = "Capture Photo";
            ClearSignatureOrBackText = "Back";
            IsClearSignatureButtonEnable = true;
            IsSignatureRequired = false;
            IsSignHereTextVisible = false;
            IsNextButtonEnabled = false;
            ShowCamera = true;
            BackClicked = false;
            _isUserPhotoUpdated = true;
        }

        /// <summary>
        /// Handlers run on the main thread because they change bound properties. DetectingImage
        /// only enables Next. VerifyingImage also copies the service's ProfilePhoto into ProfilePic
        /// through the resizing setter, unless BackClicked is set. A camera failure shows an alert.
        /// Any other status is ignored.
        /// </summary>
        private void RegisterForCameraService()
        {
            MessagingCenter.Subscribe<CameraCaptureMessage>(this, "PhotoClicked", (message) =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    switch (message.CameraMessageStatus)
                    {
                        case CameraStatus.DetectingImage:
                            IsNextButtonEnabled = true;
                            break;
                        case CameraStatus.VerifyingImage:
                            if (!BackClicked)
                            {
                                ProfilePic = _userEnrolmentService.ProfilePhoto;

                            }
                            IsNextButtonEnabled = true;
                            break;
                        case CameraStatus.ErrorAcquiringCamera:
                            await DynamicAlert.Display("Camera Failed to Connect", "The Camera failed to initialise. Please try again", 5);
                            break;
                    }
                });
            });
        }

        /// <summary>
        /// Every status except InProcess counts as the end of a sync and calls OnSyncStop. Each
        /// message is handled on the main thread.
        /// </summary>
        private void RegisterMessagingCenterForSync()
        {
            MessagingCenter.Subscribe<SyncStatusMessage>(this, "BackgroundSync", (message) =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    switch (message.syncStatus)
                    {
                        case SyncResultStatus.InProcess:
                            break;
                        default:
                            OnSyncStop();
                            break;
                    }
                });
            });
        }

        /// <summary>
        /// Hides the sync text every time a sync ends. The prompt appears only when Finish deferred
        /// a save. "Yes" runs the full save and the steps after it. "Close" re-enables the buttons
        /// that Finish disabled, so the user can tap Finish again.
        /// </summary>
        private async void OnSyncStop()
        {
            IsSyncMessageVisible = false;
            if (_isShowSyncStatus)
            {
                var result = await PageDialogService.DisplayAlertAsync("Sync Alert", "Sync process has completed. Do you want to continue enrol?", "Yes", "Close");
                if (result)
                {
                    await UpdateNewEnrolUser();
                }
                else
                {
                    IsNextButtonEnabled = true;
                    IsCancelButtonEnabled = true;
                    IsClearSignatureButtonEnable = true;
                }
            }
        }

        #endregion
    }
}
