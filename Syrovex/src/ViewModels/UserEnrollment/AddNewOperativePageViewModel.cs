/*
 * Runs the first enrolment page for a new operative and the edit page for an existing one. Name,
 * mobile, country and email live in bindable properties, and their setters rerun validation and
 * verify-button logic on every change. InitializeAsync loads the active countries, the
 * verification feature flag and the stored values from the shared IUserEnrolmentService. In edit
 * mode it also loads the stored verification statuses, then it reads the client's credit limit.
 * Status strings (Unverified, Pending, Verified) set the status colour, the verify-button state
 * and the grid column, through the status-colour methods and EnableDisableVerifyButton. A verify
 * tap only queues a request; NextButtonClicked then either saves changed contact details and sends
 * the queued requests (edit mode) or copies the entries into the enrolment service and moves to
 * the next step.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Syrovex.Core;
using Syrovex.Database.Interfaces;
using LantaTra;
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

namespace Syrovex.ViewModels.UserEnrollment
{
    public partial class AddNewOperativePageViewModel : BaseNavigationViewModel, IInitializeAsync
    {
        readonly IUserEnrolmentService _userEnrolmentService;
        readonly IDeviceInfoHelper _deviceInfoHelper;
        readonly IRestService _restService;
        readonly IUserQueries _userQueries;
        readonly IDeviceQueries _deviceQueries;
        readonly ILocalStorageService _localStorageService;
        /// <summary>
        /// Set when the user confirms the email verify prompt and reset on every InitializeAsync.
        /// In edit mode NextButtonClicked sends the email request; in add mode SetDataToRepository
        /// hands the flag to the enrolment service.
        /// </summary>
        bool isToSendEmailApi = false;
        /// <summary>
        /// Mobile counterpart of the flag above. In edit mode the request is sent only while online
        /// and only if client credit remains.
        /// </summary>
        bool isToSendMobileApi = false;
        string _firstName;
        string _lastName;
        string _mobile;
        string _emailAddress;
        string _mobileCountryId;
        string _errorText = "";
        bool _isErrorVisible;
        bool _isNameEntryEnabled;
        bool _isPickerVisible;
        MifareClassicCardModel _mifareCard;
        ObservableCollection<AddressModel> _countryList = new ObservableCollection<AddressModel>();
        /// <summary>
        /// Set in SetMobileNumberVisibility from the location settings. It gates the mobile verify
        /// button and also the email check in CheckFieldsForEmailVerification. It stays false until
        /// then, so any check that runs earlier in InitializeAsync treats verification as switched
        /// off.
        /// </summary>
        bool IsAllowMobileVerification = false;
        /// <summary>
        /// True only when the credit lookup returned a record whose usage does not exceed its
        /// total. It is checked only before a mobile verification request is sent.
        /// </summary>
        public bool IsClientCreditNotExceeded { get; set; }
        public AddressModel _pickerSelectedItem;
        bool _isVerifyMobileNumberVisible;
        bool _isVerifyEmailButtonVisible;
        bool _isVerifyEmailEnabled;
        bool _isVerifyMobileNumberEnabled;
        bool _isMobileVerificationStatusVisible;
        bool _isEmailVerificationStatusVisible;
        string _allowedVerificationMobileStatus = "";
        string _allowedVerificationEmailStatus = "";
        Color _allowedVerificationMobileColor;
        Color _allowedVerificationEmailColor;
        Color _verifyMobileButtonTextColor;
        Color _verifyEmailButtonTextColor;
        /// <summary>
        /// Column 1 puts the status label beside its verify button. Column 0 is used once the value
        /// is verified, and the column setters then widen the label's span.
        /// </summary>
        int _verifyMobileColumn = 1;
        int _verifyEmailColumn = 1;
        int _verifyEmailColumnSpan = 1;
        int _verifyMobileColumnSpan = 1;
        /// <summary>
        /// Stored status records loaded by GetUserVerificationData. CheckFieldsFor*Verification
        /// read them to restore the saved status when an edited value is changed back to the saved
        /// one.
        /// </summary>
        public UserEmailMobileVerificationStatusModel emailVerificationStatus { get; set; }
        public UserEmailMobileVerificationStatusModel mobileVerificationStatus { get; set; }
        readonly IFingerprintCaptureService _fingerprintCaptureService;
        /// <summary>
        /// Every name, mobile and email setter reruns CheckForAllRequiredFieldsEntered, which also
        /// sets ErrorText, so the error message follows each keystroke.
        /// </summary>
        public string FirstName
        {
            get => _firstName;
            set
            {
                SetProperty(ref _firstName, value);
                CheckForAllRequiredFieldsEntered();
            }
        }

        public string LastName
        {
            get => _lastName;
            set
            {
                SetProperty(ref _lastName, value);
                CheckForAllRequiredFieldsEntered();
            }
        }

        public string Mobile
        {
            get => _mobile;
            set
            {
                SetProperty(ref _mobile, value);
                CheckForAllRequiredFieldsEntered();
                // Order matters here. CheckFieldsForMobileVerification may rewrite the status and
                // its colour before CheckVerificationStatus reads that colour to decide whether
                // the label is visible.
                CheckFieldsForMobileVerification();
                CheckVerificationStatus();
            }
        }

        public string EmailAddress
        {
            get => _emailAddress;
            set
            {
                SetProperty(ref _emailAddress, value);
                CheckForAllRequiredFieldsEntered();
                // CheckFieldsForEmailVerification may reset the status to Unverified, and that
                // status setter enables the button. The explicit call below then overrides it with
                // the full result, so an Unverified but malformed address such as "abc" ends up
                // disabled.
                if (CheckFieldsForEmailVerification())
                {
                    EnableDisableVerifyButton(2, true);
                }
                else
                {
                    EnableDisableVerifyButton(2, false);
                }
                CheckVerificationStatus();
            }
        }

        public string MobileCountryId
        {
            get => _mobileCountryId;
            set => SetProperty(ref _mobileCountryId, value);
        }

        public string ErrorText
        {
            get => _errorText;
            set => SetProperty(ref _errorText, value);
        }

        public bool IsErrorVisible
        {
            get => _isErrorVisible;
            set => SetProperty(ref _isErrorVisible, value);
        }

        public bool IsNameEntryEnabled
        {
            get => _isNameEntryEnabled;
            set => SetProperty(ref _isNameEntryEnabled, value);
        }


        public bool IsPickerVisible
        {
            get => _isPickerVisible;
            set => SetProperty(ref _isPickerVisible, value);
        }

        public MifareClassicCardModel MifareCard
        {
            get => _mifareCard;
            // Assigned from the enrolment service only in add mode.
            private set => SetProperty(ref _mifareCard, value);
        }
        public ObservableCollection<AddressModel> CountryList
        {
            get => _countryList;
            set => SetProperty(ref _countryList, value);
        }
        public AddressModel PickerSelectedItem
        {
            get => _pickerSelectedItem;
            set
            {
                SetProperty(ref _pickerSelectedItem, value);
                // The follow-up checks run only for a non-null selection. Clearing the picker
                // leaves MobileCountryId and the button states as they were.
                if (PickerSelectedItem != null)
                {
                    // The numeric id is stored as a string because UpdateUserInfo and
                    // CheckFieldsForMobileVerification compare it as a string against the
                    // enrolment service's value.
                    MobileCountryId = PickerSelectedItem.country_id.ToString();
                    CheckForAllRequiredFieldsEntered();
                    CheckFieldsForMobileVerification();
                    CheckVerificationStatus();
                }

            }
        }
        public bool IsVerifyMobileNumberVisible
        {
            get => _isVerifyMobileNumberVisible;
            set
            {
                SetProperty(ref _isVerifyMobileNumberVisible, value);
            }
        }
        public bool IsVerifyEmailButtonVisible
        {
            get => _isVerifyEmailButtonVisible;
            set
            {
                SetProperty(ref _isVerifyEmailButtonVisible, value);
            }
        }

        public bool IsVerifyEmailEnabled
        {
            get => _isVerifyEmailEnabled;
            set
            {
                SetProperty(ref _isVerifyEmailEnabled, value);
            }
        }

        public bool IsVerifyMobileNumberEnabled
        {
            get => _isVerifyMobileNumberEnabled;
            set
            {
                SetProperty(ref _isVerifyMobileNumberEnabled, value);
            }
        }

        public string AllowedVerificationMobileStatus
        {
            get => _allowedVerificationMobileStatus;
            set
            {
                SetProperty(ref _allowedVerificationMobileStatus, value);
                // Runs on every assignment, even of an unchanged value, because it sits outside
                // SetProperty's change check. In the Verified case it reassigns this property,
                // which re-enters this setter once.
                SetMobileVerificationStatusColor();
            }
        }
        public string AllowedVerificationEmailStatus
        {
            get => _allowedVerificationEmailStatus;
            set
            {
                SetProperty(ref _allowedVerificationEmailStatus, value);
                // Same pattern as the mobile status: the colour, button and column refresh runs on
                // every assignment.
                SetEmailVerificationStatusColor();
            }
        }
        public Color AllowedVerificationEmailColor
        {
            get => _allowedVerificationEmailColor;
            set
            {
                SetProperty(ref _allowedVerificationEmailColor, value);
            }
        }

        public Color AllowedVerificationMobileColor
        {
            get => _allowedVerificationMobileColor;
            set
            {
                SetProperty(ref _allowedVerificationMobileColor, value);
            }
        }

        public Color VerifyMobileButtonTextColor
        {
            get => _verifyMobileButtonTextColor;
            set
            {
                SetProperty(ref _verifyMobileButtonTextColor, value);
            }
        }

        public Color VerifyEmailButtonTextColor
        {
            get => _verifyEmailButtonTextColor;
            set
            {
                SetProperty(ref _verifyEmailButtonTextColor, value);
            }
        }
        public bool IsMobileVerificationStatusVisible
        {
            get => _isMobileVerificationStatusVisible;
            set
            {
                SetProperty(ref _isMobileVerificationStatusVisible, value);
            }
        }
        public bool IsEmailVerificationStatusVisible
        {
            get => _isEmailVerificationStatusVisible;
            set
            {
                SetProperty(ref _isEmailVerificationStatusVisible, value);
            }
        }
        public int VerifyMobileColumn
        {
            get => _verifyMobileColumn;
            set
            {
                SetProperty(ref _verifyMobileColumn, value);
                // The span is recomputed on the main thread after the column changes: column 0
                // (verified) spans 3 cells, any other column spans 2. Because it is queued, the
                // span updates after this setter returns.
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (VerifyMobileColumn == 0)
                    {
                        VerifyMobileColumnSpan = 3;
                    }
                    else
                    {
                        VerifyMobileColumnSpan = 2;
                    }
                });
            }
        }

        public int VerifyEmailColumn
        {
            get => _verifyEmailColumn;
            set
            {
                SetProperty(ref _verifyEmailColumn, value);
                // Email spans are narrower: column 0 spans 2 cells, any other column spans 1.
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (VerifyEmailColumn == 0)
                    {
                        VerifyEmailColumnSpan = 2;
                    }
                    else
                    {
                        VerifyEmailColumnSpan = 1;
                    }
                });
            }
        }

        public int VerifyEmailColumnSpan
        {
            get => _verifyEmailColumnSpan;
            set
            {
                SetProperty(ref _verifyEmailColumnSpan, value);

            }
        }
        public int VerifyMobileColumnSpan
        {
            get => _verifyMobileColumnSpan;
            set
            {
                SetProperty(ref _verifyMobileColumnSpan, value);
            }
        }
        public DelegateCommand EmailVerificationClickedCommand { get; set; }
        public DelegateCommand MobileVerificationClickedCommand { get; set; }
        /// <summary>
        /// Stores the injected services and binds the two verify commands. No data is loaded here;
        /// that waits for InitializeAsync.
        /// </summary>
        public AddNewOperativePageViewModel(INavigationService navigationService, IPageDialogService pageDialogService,
            IAppSettingsService appSettingsService, IFingerprintCaptureService fingerprintCaptureService, IUserEnrolmentService userEnrolmentService, IDeviceInfoHelper deviceInfoHelper, IRestService restService
        , IUserQueries userQueries, IDeviceQueries deviceQueries, ILocalStorageService localStorageService) : base(navigationService, null, pageDialogService, null, appSettingsService)
        {
            _userEnrolmentService = userEnrolmentService;
            _deviceInfoHelper = deviceInfoHelper;
            _restService = restService;
            _userQueries = userQueries;
            _deviceQueries = deviceQueries;
            _localStorageService = localStorageService;
            _fingerprintCaptureService = fingerprintCaptureService;
            EmailVerificationClickedCommand = new DelegateCommand(EmailVerificationClickedCommandEvent);
            MobileVerificationClickedCommand = new DelegateCommand(MobileVerificationClickedCommandEvent);
        }
        /// <summary>
        /// Runs on each navigation in. Countries must load before the fields are filled, because
        /// SetMobile selects a country before assigning Mobile, and the Mobile setter's checks need
        /// that selection.
        /// </summary>
        public async Task InitializeAsync(INavigationParameters parameters)
        {
            // Both verify buttons start grey; EnableDisableVerifyButton chooses their colour from
            // then on.
            VerifyMobileButtonTextColor = (Color)AppSettingsService.GrayColor;
            VerifyEmailButtonTextColor = (Color)AppSettingsService.GrayColor;

            IsDataNotReady = false;
            isToSendEmailApi = false;
            isToSendMobileApi = false;
            // When no tokens have been enrolled yet, both stored finger positions are reset.
            if (_userEnrolmentService.TokenCount == 0)
            {
                _fingerprintCaptureService.ResetFingerPosition1();
                _fingerprintCaptureService.ResetFingerPosition2();
            }

            if (_userEnrolmentService.IsEditModeActive)
            {
                SubTitle = "Edit Operative Details - " +  _userEnrolmentService.FirstName +" "+ _userEnrolmentService.LastName;
            }
            else
            {
                SubTitle = "Step 1 - Your Name";
                // In add mode both statuses start Unverified, so their setters colour them red and
                // enable the buttons. SetMobileNumberVisibility then recomputes the buttons
                // through CheckStatusForVerifyButton, which never enables them outside edit mode.
                AllowedVerificationMobileStatus = EnrollmentAllowedUserVerificationStatus.Unverified.ToString();
                AllowedVerificationEmailStatus = EnrollmentAllowedUserVerificationStatus.Unverified.ToString();
            }
            await GetCountries();
            SetMobileNumberVisibility();
            await _deviceQueries.GetVerficationServerURLAndAPIKey();
            CheckForAllRequiredFieldsEntered();
            // These setters fire the property setters, which rerun validation and, for mobile and
            // email, the verify-button eligibility.
            SetFirstName();
            SetSecondName();
            SetMobile();
            SetEmail();
            // Not awaited, because it is async void. InitializeAsync goes on to the button text
            // and the credit lookup while the status queries run, so status updates may arrive
            // afterwards.
            GetUserVerificationData();
            if (_userEnrolmentService.IsEditModeActive)
            {
                NextButtonText = "Save";
                IsNameEntryEnabled = false;
            }
            else
            {
                NextButtonText = "Next";
                IsNameEntryEnabled = true;
                MifareCard = _userEnrolmentService.MifareCardModel;
            }
            // The credit result is read only when a mobile verification is sent in edit mode.
            await GetClientCreditLimits();
        }

        /// <summary>
        /// Keeps only active countries, sorted by name, and selects either the stored country or
        /// the default one. Returns without changes if the query gives null.
        /// </summary>
        private async Task GetCountries()
        {
            List<AddressModel> orderedCountries = await _deviceQueries.GetAllAddressCountries();
            if (orderedCountries != null)
            {
                orderedCountries = orderedCountries.Where(x => x.is_active).OrderBy(x => x.country_name).ToList();
                CountryList = new ObservableCollection<AddressModel>(orderedCountries);
                // A stored id of "0" matches no country and leaves the picker empty here.
                // SetMobile later treats "0" as unset and falls back to the default country.
                PickerSelectedItem = !string.IsNullOrEmpty(_userEnrolmentService.MobileCountryId) ? CountryList.FirstOrDefault(x => x.country_id == Convert.ToInt64(_userEnrolmentService.MobileCountryId)) : CountryList.Where(x => x.is_default).FirstOrDefault();
            }
        }
        /// <summary>
        /// Runs only in edit mode (UserID other than -1). It loads the stored email and mobile
        /// status records and maps their names onto the three display statuses. A zero or null id,
        /// an empty field or a missing record all give Unverified. A status name outside the three
        /// leaves the current status unchanged. Exceptions are logged.
        /// </summary>
        private async void GetUserVerificationData()
        {
            try
            {
                if (_userEnrolmentService != null)
                {
                    if (_userEnrolmentService.UserID != -1)
                    {
                        if (!string.IsNullOrEmpty(EmailAddress) && _userEnrolmentService.EmailVerificationStatusId != null && _userEnrolmentService.EmailVerificationStatusId != 0)
                        {
                            emailVerificationStatus = await _userQueries.GetUsersForMobileAndEmailVerificationsStatus(_userEnrolmentService.EmailVerificationStatusId);
                            if (emailVerificationStatus != null)
                            {
                                if (emailVerificationStatus.status_name == EnrollmentAllowedUserVerificationStatus.Pending.ToString())
                                {
                                    AllowedVerificationEmailStatus = EnrollmentAllowedUserVerificationStatus.Pending.ToString();
                                }
                                else if (emailVerificationStatus.status_name == EnrollmentAllowedUserVerificationStatus.Unverified.ToString())
                                {
                                    AllowedVerificationEmailStatus = EnrollmentAllowedUserVerificationStatus.Unverified.ToString();
                                }
                                else if (emailVerificationStatus.status_name == "Verified via link")
                                {
                                    AllowedVerificationEmailStatus = EnrollmentAllowedUserVerificationStatus.Verified.ToString();
                                }
                            }
                            else
                            {
                                AllowedVerificationEmailStatus = EnrollmentAllowedUserVerificationStatus.Unverified.ToString();
                            }
                        }
                        else
                        {
                            AllowedVerificationEmailStatus = EnrollmentAllowedUserVerificationStatus.Unverified.ToString();
                        }

                        // The mobile branch repeats the email mapping above.
                        if (!string.IsNullOrEmpty(Mobile) && _userEnrolmentService.MobileVerificationStatusId != null && _userEnrolmentService.MobileVerificationStatusId != 0)
                        {
                            mobileVerificationStatus = await _userQueries.GetUsersForMobileAndEmailVerificationsStatus(_userEnrolmentService.MobileVerificationStatusId);
                            if (mobileVerificationStatus != null)
                            {
                                if (mobileVerificationStatus.status_name == EnrollmentAllowedUserVerificationStatus.Pending.ToString())
                                {
                                    AllowedVerificationMobileStatus = EnrollmentAllowedUserVerificationStatus.Pending.ToString();
                                }
                                else if (mobileVerificationStatus.status_name == EnrollmentAllowedUserVerificationStatus.Unverified.ToString())
                                {
                                    AllowedVerificationMobileStatus = EnrollmentAllowedUserVerificationStatus.Unverified.ToString();
                                }
                                else if (mobileVerificationStatus.status_name == "Verified via link")
                                {
                                    AllowedVerificationMobileStatus = EnrollmentAllowedUserVerificationStatus.Verified.ToString();
                                }

                            }
                            else
                            {
                                AllowedVerificationMobileStatus = EnrollmentAllowedUserVerificationStatus.Unverified.ToString();
                            }
                        }
                        else
                        {
                            AllowedVerificationMobileStatus = EnrollmentAllowedUserVerificationStatus.Unverified.ToString();
                        }

                        // Once both statuses are settled, recomputes label visibility and the
                        // edit-mode enabling of the verify buttons.
                        CheckVerificationStatus();
                        CheckStatusForVerifyButton();
                    }
                }
            }

            catch (Exception ex)
            {
                Utils.Logging.LogException(ex);
            }
        }

        /// <summary>
        /// Rechecks the Next button when the page is shown again, for example on return from the
        /// next step, because NextButtonClicked leaves it disabled.
        /// </summary>
        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            CheckForAllRequiredFieldsEntered();
        }

        /// <summary>
        /// Wraps CheckForValidation, which also sets or clears ErrorText as a side effect.
        /// </summary>
        public void CheckForAllRequiredFieldsEntered()
        {
            IsNextButtonEnabled = CheckForValidation();
        }

        /// <summary>
        ///  Mobile Number Visibility
        /// </summary>
        private void SetMobileNumberVisibility()
        {
            try
            {
                // The setting is converted to Int16 and then to Boolean, so any non-zero number
                // enables verification and 0 disables it. A value that cannot convert throws, is
                // logged, and leaves the flag and the visibility properties as they were.
                IsAllowMobileVerification = Convert.ToBoolean(Convert.ToInt16(AppSettingsService.LocationDetails.is_allow_email_mobile_verification));
                if (IsAllowMobileVerification)
                {
                    IsVerifyMobileNumberVisible = true;
                    IsVerifyEmailButtonVisible = true;
                    // The country picker is shown only when verification is enabled.
                    IsPickerVisible = true;
                }
                else
                {
                    IsVerifyMobileNumberVisible = false;
                    IsVerifyEmailButtonVisible = false;
                    IsPickerVisible = false;

                }
                CheckStatusForVerifyButton();
            }
            catch (Exception e)
            {
                Utils.Logging.LogException(e);
            }
        }

        /// <summary>
        /// Sets both verify buttons from the stored state alone, and enables them only in edit mode
        /// while the device is online. Mobile also needs the feature flag, an Unverified status and
        /// a selected country with is_verification set. Email needs only an Unverified status.
        /// </summary>
        public void CheckStatusForVerifyButton()
        {
            try
            {
                if (_deviceInfoHelper.IsDeviceConnected)
                {
                    if (IsAllowMobileVerification && AllowedVerificationMobileStatus == EnrollmentAllowedUserVerificationStatus.Unverified.ToString() && _userEnrolmentService.IsEditModeActive && PickerSelectedItem != null && PickerSelectedItem.is_verification)
                    {
                        EnableDisableVerifyButton(1, true);
                    }
                    else
                    {
                        EnableDisableVerifyButton(1, false);
                    }

                    if (AllowedVerificationEmailStatus == EnrollmentAllowedUserVerificationStatus.Unverified.ToString() && _userEnrolmentService.IsEditModeActive)
                    {
                        EnableDisableVerifyButton(2, true);
                    }
                    else
                    {
                        EnableDisableVerifyButton(2, false);
                    }
                }
                else
                {
                    EnableDisableVerifyButton(1, false);
                    EnableDisableVerifyButton(2, false);
                }
            }
            catch (Exception ex)
            {
                Utils.Logging.LogException(ex);
            }
        }

        /// <summary>
        /// A status label shows when its field is non-empty and either verification is enabled
        /// (button visible) or the value is verified (green). A verified value therefore still
        /// shows its status when the feature is off.
        /// </summary>
        public void CheckVerificationStatus()
        {
            IsEmailVerificationStatusVisible = ((IsVerifyEmailButtonVisible || AllowedVerificationEmailColor == Color.Green) && !string.IsNullOrEmpty(EmailAddress));
            IsMobileVerificationStatusVisible = ((IsVerifyMobileNumberVisible || AllowedVerificationMobileColor == Color.Green) && !string.IsNullOrEmpty(Mobile));
        }

        protected override async Task NextButtonClicked()
        {
            try
            {
                // Next is disabled on entry and not re-enabled in this method. If validation fails
                // it stays disabled until a field setter or OnNavigatedTo reruns the check.
                IsNextButtonEnabled = false;
                if (CheckForValidation())
                {
                    if (_userEnrolmentService.IsEditModeActive)
                    {
                        // Saves changed contact details first. It returns normally whether or not
                        // the save succeeded, so the verification sends and NavigateBack below
                        // still run.
                        await UpdateUserInfo();
                        IsDataNotReady = true;
                        IsLoading = true;
                        if (isToSendMobileApi && _deviceInfoHelper.IsDeviceConnected)
                        {
                            if (IsClientCreditNotExceeded)
                            {
                                // The mobile request takes its client id and alpha-2 country code
                                // from the selected country.
                                MobileVerificationRequestModel request = new MobileVerificationRequestModel { country_code = PickerSelectedItem.country_code_alpha2, mobile_number = Mobile, client_id = PickerSelectedItem.client_id.ToString() };
                                // One generated guid is kept on the enrolment service and reused
                                // by the email request below, so both requests carry the same
                                // user_guid.
                                if (string.IsNullOrEmpty(_userEnrolmentService.TempUserGuid))
                                {
                                    _userEnrolmentService.TempUserGuid = Guid.NewGuid().ToString();
                                }
                                request.user_guid = _userEnrolmentService.TempUserGuid;
                                request.first_name = FirstName;
                                var mobileResult = await _restService.VerificationForMobile(request);
                                if (mobileResult != null)
                                {
                                    if (!mobileResult.isSuccess)
                                    {
                                        // The service's error text is preferred, with its message
                                        // as the fallback.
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
                        if (isToSendEmailApi && _deviceInfoHelper.IsDeviceConnected)
                        {
                            // The email request takes its client id from local storage, not from
                            // the selected country. Unlike mobile, it does not check client
                            // credit.
                            EmailVerificationRequestModel request = new EmailVerificationRequestModel { email = EmailAddress, client_id = _localStorageService.GetClientId().ToString() };
                            if (string.IsNullOrEmpty(_userEnrolmentService.TempUserGuid))
                            {
                                _userEnrolmentService.TempUserGuid = Guid.NewGuid().ToString();
                            }
                            request.user_guid = _userEnrolmentService.TempUserGuid.ToString();
                            request.first_name = FirstName;

                            var emailResult = await _restService.VerificationForEmail(request);
                            // The loading flags are cleared as soon as the email call returns,
                            // before any alert. When no email is sent they stay set until after
                            // NavigateBack.
                            IsLoading = false;
                            IsDataNotReady = false;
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
                        await NavigateBack();
                        IsDataNotReady = false;
                        IsLoading = false;
                    }
                    else
                    {
                        // In add mode the entries move into the enrolment service and step
                        // counting begins.
                        SetDataToRepository();
                        _userEnrolmentService.CurrentStep = 1;
                        // Sensor enrolment has 7 steps and manual has 6, and facial recognition
                        // adds one, so sensor plus facial gives 8.
                        if (_userEnrolmentService.IsEnrolUsingSensorNotManual)
                        {
                            _userEnrolmentService.TotalSteps = 7;
                        }
                        else
                        {
                            _userEnrolmentService.TotalSteps = 6;
                        }
                        if (AppSettingsService.IsFacialRecognition)
                        {
                            ++_userEnrolmentService.TotalSteps;
                        }
                        var navigationParameters = new NavigationParameters { { "Page", "Enrolment" } };
                        // The "Page" parameter tells the next page which flow it belongs to.
                        await NavigateToPage("DataProtectionStatementPage", navigationParameters);
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.Logging.LogException(ex);
            }
        }
        /// <summary>
        /// Update User Info in Edit
        /// </summary>
        private async Task UpdateUserInfo()
        {
            try
            {
                bool isUpdated = false;
                string query = "";
                if (!string.Equals(_userEnrolmentService.Mobile, Mobile))
                {
                    if (isUpdated)
                    {
                        query += ", ";
                    }
                    query += " mobile = '" + Mobile?.Replace("'", "''") + "'";
                    isUpdated = true;
                }
                if (!string.Equals(_userEnrolmentService.Email, EmailAddress))
                {
                    if (isUpdated)
                    {
                        query += ", ";
                    }
                    query += " email = '" + EmailAddress?.Replace("'", "''") + "'";

                    isUpdated = true;
                }
                if (!string.Equals(_userEnrolmentService.MobileCountryId, MobileCountryId))
                {
                    if (isUpdated)
                    {
                        query += ", ";
                    }
                    query += " mobile_country_id = '" + MobileCountryId?.Replace("'", "''") + "'";
                    isUpdated = true;
                }
                if (isUpdated)
                {
                    // The fragment and the user id go to UpdateMobile, which writes all changed
                    // columns, not just mobile.
                    bool success = await _userQueries.UpdateMobile(_userEnrolmentService.UserID, query);
                    if (success)
                    {
                        // On success the local database is flagged as changed and the cached
                        // values are updated. Later comparisons here and in
                        // CheckFieldsFor*Verification then treat the new values as saved.
                        _localStorageService.SaveDBHasChanges(true);
                        await PageDialogService.DisplayAlertAsync("Message", "User Information has been saved successfully.", "OK");
                        _userEnrolmentService.Email = EmailAddress;
                        _userEnrolmentService.MobileCountryId = MobileCountryId;
                        _userEnrolmentService.Mobile = Mobile;
                    }
                    else
                    {
                        await PageDialogService.DisplayAlertAsync("Alert", "Something went wrong. Please try again later.", "OK");
                        // If the update reports failure, the user is sent back to the root page.
                        await NavigateBackToRoot();
                    }
                }
                else
                {
                    // The "nothing updated" message appears only when no field changed and no
                    // verification request is queued.
                    if (!isToSendEmailApi && !isToSendMobileApi)
                    {
                        await PageDialogService.DisplayAlertAsync("Message", "No information has been updated.", "OK");
                    }
                }

            }
            catch (Exception ex)
            {
                Utils.Logging.LogException(ex);
            }
        }

        /// <summary>
        /// Check For all validation
        /// </summary>
        private bool CheckForValidation()
        {
            // Requires a first name, a last name and at least one of mobile or email. The checks
            // then run in order, and the first failure sets the error text.
            if (!string.IsNullOrEmpty(FirstName) && !string.IsNullOrEmpty(LastName) && (!string.IsNullOrEmpty(Mobile) || !string.IsNullOrEmpty(EmailAddress)))
            {
                if (!IsName())
                {
                    ErrorText = "Name should contain only alphabetical characters.";
                    IsErrorVisible = true;
                    return false;
                }
                else if (!string.IsNullOrEmpty(EmailAddress) && !IsEmail())
                {
                    ErrorText = "Please enter a valid email address.";
                    IsErrorVisible = true;
                    return false;
                }
                else if (!string.IsNullOrEmpty(Mobile) && PickerSelectedItem == null)
                {
                    return false;
                }
                else
                {
                    ErrorText = null;
                    IsErrorVisible = false;
                    return true;
                }
            }
            else
            {
                return false;
            }
        }

        private bool IsEmail()
        {
            if (Regex.IsMatch(EmailAddress, "^([a-zA-Z0-9_\\-\\.]+)@((\\[[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}\\.)|(([a-zA-Z0-9\\-]+\\.)+))([a-zA-Z]{2,}|[0-9]{1,3})(\\]?)$"))
                return true;
            return false;
        }

        /// <summary>
        /// Both names may contain only ASCII letters, spaces and hyphens, so an apostrophe or an
        /// accented letter fails. Empty names would pass here, but CheckForValidation has already
        /// rejected them.
        /// </summary>
        private bool IsName()
        {
            if (Regex.IsMatch(FirstName, "^[a-zA-Z -]*$") && Regex.IsMatch(LastName, "^[a-zA-Z -]*$"))
                return true;
            return false;
        }

        /// <summary>
        /// In edit mode, a mobile or country that differs from the saved values resets the status
        /// to Unverified. Matching values restore the stored status, so editing the number and
        /// typing it back shows Pending again if it was pending. In add mode the status is left
        /// alone.
        /// </summary>
        public bool CheckFieldsForMobileVerification()
        {
            if (_userEnrolmentService != null)
            {
                if (_userEnrolmentService.IsEditModeActive)
                {
                    if (_userEnrolmentService.Mobile != Mobile || _userEnrolmentService.MobileCountryId != (PickerSelectedItem != null ? PickerSelectedItem.country_id.ToString() : null))
                    {
                        AllowedVerificationMobileStatus = EnrollmentAllowedUserVerificationStatus.Unverified.ToString();
                    }
                    else
                    {
                        if (mobileVerificationStatus != null)
                        {
                            if (mobileVerificationStatus.status_name == EnrollmentAllowedUserVerificationStatus.Pending.ToString())
                            {
                                AllowedVerificationMobileStatus = EnrollmentAllowedUserVerificationStatus.Pending.ToString();
                            }
                            else if (mobileVerificationStatus.status_name == EnrollmentAllowedUserVerificationStatus.Unverified.ToString())
                            {
                                AllowedVerificationMobileStatus = EnrollmentAllowedUserVerificationStatus.Unverified.ToString();
                            }
                            else if (mobileVerificationStatus.status_name == "Verified via link")
                            {
                                AllowedVerificationMobileStatus = EnrollmentAllowedUserVerificationStatus.Verified.ToString();
                            }

                        }
                        else
                        {
                            AllowedVerificationMobileStatus = EnrollmentAllowedUserVerificationStatus.Unverified.ToString();
                        }
                    }
                }
            }
            // Enables the mobile button and returns true only for a non-empty mobile, with
            // verification enabled, an Unverified status and a country that supports verification.
            if (!string.IsNullOrEmpty(Mobile) && IsAllowMobileVerification && AllowedVerificationMobileStatus == EnrollmentAllowedUserVerificationStatus.Unverified.ToString() && PickerSelectedItem != null && PickerSelectedItem.is_verification)
            {
                EnableDisableVerifyButton(1, true);
                return true;
            }
            else
            {
                EnableDisableVerifyButton(1, false);
                return false;
            }

        }
        /// <summary>
        /// Applies the same edit-mode status rule to email. Unlike the mobile method, it never
        /// enables the button itself; the EmailAddress setter does that from the returned value.
        /// </summary>
        public bool CheckFieldsForEmailVerification()
        {
            if (_userEnrolmentService != null)
            {
                if (_userEnrolmentService.IsEditModeActive)
                {
                    if (_userEnrolmentService.Email != EmailAddress)
                    {
                        AllowedVerificationEmailStatus = EnrollmentAllowedUserVerificationStatus.Unverified.ToString();
                    }
                    else
                    {
                        if (emailVerificationStatus != null)
                        {
                            if (emailVerificationStatus.status_name == EnrollmentAllowedUserVerificationStatus.Pending.ToString())
                            {
                                AllowedVerificationEmailStatus = EnrollmentAllowedUserVerificationStatus.Pending.ToString();
                            }
                            else if (emailVerificationStatus.status_name == EnrollmentAllowedUserVerificationStatus.Unverified.ToString())
                            {
                                AllowedVerificationEmailStatus = EnrollmentAllowedUserVerificationStatus.Unverified.ToString();
                            }
                            else if (emailVerificationStatus.status_name == "Verified via link")
                            {
                                AllowedVerificationEmailStatus = EnrollmentAllowedUserVerificationStatus.Verified.ToString();
                            }
                        }
                        else
                        {
                            AllowedVerificationEmailStatus = EnrollmentAllowedUserVerificationStatus.Unverified.ToString();
                        }
                    }
                }
            }
            // True only for a non-empty, well-formed email, with verification enabled and the
            // status Unverified.
            return (!string.IsNullOrEmpty(EmailAddress) && IsAllowMobileVerification && IsEmail() && AllowedVerificationEmailStatus == EnrollmentAllowedUserVerificationStatus.Unverified.ToString());
        }
        private void SetDataToRepository()
        {
            _userEnrolmentService.FirstName = FirstName;
            _userEnrolmentService.LastName = LastName;
            _userEnrolmentService.Mobile = Mobile;
            _userEnrolmentService.Email = EmailAddress;
            _userEnrolmentService.MobileCountryId = MobileCountryId;
            // UserID -1 marks a new user; GetUserVerificationData skips its lookups for that
            // value.
            _userEnrolmentService.UserID = -1;
            _userEnrolmentService.IsSendEmailVerification = isToSendEmailApi;
            _userEnrolmentService.IsSendMobileVerification = isToSendMobileApi;

        }
        /// <summary>
        /// Starts as exceeded and becomes not exceeded only when usage is at most the total. Usage
        /// 100 of 100 passes and 101 of 100 does not. A null record or an exception leaves it
        /// false.
        /// </summary>
        private async Task GetClientCreditLimits()
        {
            try
            {
                IsClientCreditNotExceeded = false;
                ClientsModel getClientData = await _deviceQueries.GetClientCreditLimits();
                if (getClientData != null)
                {
                    if (getClientData.credit_usage <= getClientData.total_credit)
                    {
                        IsClientCreditNotExceeded = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.Logging.LogException(ex);
            }
        }
        /// <summary>
        /// Source order: CardModel initial (capitalized), then SkillGuardModel first name as given,
        /// then the enrolment service's stored first name (capitalized).
        /// </summary>
        private void SetFirstName()
        {
            if (_userEnrolmentService.CardModel != null)
            {
                FirstName = CommonUtil.GetCaptilizedName(_userEnrolmentService.CardModel.Initial);
            }
            else
            if (_userEnrolmentService.SkillGuardModel != null)
            {
                FirstName = _userEnrolmentService.SkillGuardModel.FirstName;
            }
            else
            {
                FirstName = CommonUtil.GetCaptilizedName(_userEnrolmentService.FirstName);
            }
            
        }
        /// <summary>
        /// Same order for the surname, but the stored last name is used only in edit mode.
        /// Otherwise LastName is left unchanged.
        /// </summary>
        private void SetSecondName()
        {
            if (_userEnrolmentService.CardModel != null)
            {
                LastName = CommonUtil.GetCaptilizedName(_userEnrolmentService.CardModel.Surname);
            }
            else if (_userEnrolmentService.SkillGuardModel != null) 
            {
                LastName = _userEnrolmentService.SkillGuardModel.Surname;
            }
            else if(_userEnrolmentService.IsEditModeActive)
            {
                LastName = CommonUtil.GetCaptilizedName(_userEnrolmentService.LastName);
            }
        }
        /// <summary>
        /// Selects the country before assigning Mobile, because the Mobile setter's checks need
        /// PickerSelectedItem. An empty or "0" stored id selects the default country.
        /// </summary>
        private void SetMobile()
        {
            if (CountryList.Any()) {
                if (!string.IsNullOrEmpty(_userEnrolmentService.MobileCountryId) && _userEnrolmentService.MobileCountryId != "0") {
                    PickerSelectedItem = CountryList.Where(x => x.country_id == Convert.ToInt64(_userEnrolmentService.MobileCountryId)).FirstOrDefault();
                }
                else
                {
                    PickerSelectedItem = CountryList.Where(x => x.is_default).FirstOrDefault();
                }
            }
            // Mobile is copied from the enrolment service only when CardModel exists or in edit
            // mode.
            if (_userEnrolmentService.CardModel != null)
            {
                Mobile = _userEnrolmentService.Mobile;
            }
            else if (_userEnrolmentService.IsEditModeActive)
            {
                Mobile = _userEnrolmentService.Mobile;
            }
        }
        private void SetEmail()
        {
            // Email follows the same rule as mobile: copied only with CardModel or in edit mode.
            if (_userEnrolmentService.CardModel != null)
            {
                EmailAddress = _userEnrolmentService.Email;
            }
            else if (_userEnrolmentService.IsEditModeActive)
            {
                EmailAddress = _userEnrolmentService.Email;
            }
        }
        /// <summary>
        /// Maps the mobile status to colour, button state and column. Unverified is red with the
        /// button enabled, Pending is orange with it disabled, and Verified is green, disabled, in
        /// column 0. An empty status gives a transparent colour.
        /// </summary>
        private void SetMobileVerificationStatusColor()
        {
            try
            {
                if (!string.IsNullOrEmpty(AllowedVerificationMobileStatus))
                {
                    if (AllowedVerificationMobileStatus == EnrollmentAllowedUserVerificationStatus.Unverified.ToString())
                    {
                        EnableDisableVerifyButton(1, true);
                        AllowedVerificationMobileColor = Color.Red;
                        VerifyMobileColumn = 1;

                    }
                    else if (AllowedVerificationMobileStatus == EnrollmentAllowedUserVerificationStatus.Pending.ToString())
                    {
                        EnableDisableVerifyButton(1, false);
                        AllowedVerificationMobileColor = Color.Orange;
                        VerifyMobileColumn = 1;
                    }
                    else if (AllowedVerificationMobileStatus == EnrollmentAllowedUserVerificationStatus.Verified.ToString())
                    {
                        // Replacing the status with a dated display string re-enters this method
                        // through the setter. The new text matches none of the three names, so
                        // that inner pass changes nothing. Because it no longer equals
                        // "Unverified", later checks keep the button disabled.
                        AllowedVerificationMobileStatus = "Verified via link on " + Convert.ToDateTime(_userEnrolmentService.MobileVerifiedDate).ToString();
                        AllowedVerificationMobileColor = Color.Green;
                        EnableDisableVerifyButton(1, false);
                        VerifyMobileColumn = 0;
                    }
                }
                else
                {
                    AllowedVerificationMobileColor = Color.Transparent;
                }
            }
            catch (Exception ex)
            {
                Utils.Logging.LogException(ex);
            }

        }
        /// <summary>
        /// Same mapping for email. A verified email also gets a dated message and moves to column
        /// 0.
        /// </summary>
        private void SetEmailVerificationStatusColor()
        {
            try
            {
                if (!string.IsNullOrEmpty(AllowedVerificationEmailStatus))
                {
                    if (AllowedVerificationEmailStatus == EnrollmentAllowedUserVerificationStatus.Unverified.ToString())
                    {
                        EnableDisableVerifyButton(2, true);
                        AllowedVerificationEmailColor = Color.Red;
                        VerifyEmailColumn = 1;
                    }
                    else if (AllowedVerificationEmailStatus == EnrollmentAllowedUserVerificationStatus.Pending.ToString())
                    {
                        EnableDisableVerifyButton(2, false);
                        AllowedVerificationEmailColor = Color.Orange;
                        VerifyEmailColumn = 1;
                    }
                    else if (AllowedVerificationEmailStatus == EnrollmentAllowedUserVerificationStatus.Verified.ToString())
                    {
                        AllowedVerificationEmailStatus = "Verified via link on " + Convert.ToDateTime(_userEnrolmentService.EmailVerifiedDate).ToString();
                        AllowedVerificationEmailColor = Color.Green;
                        EnableDisableVerifyButton(2, false);
                        VerifyEmailColumn = 0;
                    }
                }
                else
                {
                    AllowedVerificationEmailColor = Color.Transparent;
                }
            }
            catch (Exception ex)
            {
                Utils.Logging.LogException(ex);
            }

        }

        /// <summary>
        /// Handles the mobile verify button. It reruns the eligibility check and asks for
        /// confirmation only when online. On Send it queues the request and sets Pending, which
        /// disables the button. Nothing is sent here, and a tap while offline does nothing.
        /// </summary>
        private async void MobileVerificationClickedCommandEvent()
        {
            try
            {
                if (CheckFieldsForMobileVerification())
                {
                    if (_deviceInfoHelper.IsDeviceConnected)
                    {
                        var result = await PageDialogService.DisplayAlertAsync("Alert!", "Text Message will be sent to operative to verify their mobile number.", "Send", "Cancel");
                        if (result)
                        {
                            isToSendMobileApi = true;
                            AllowedVerificationMobileStatus = EnrollmentAllowedUserVerificationStatus.Pending.ToString();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Utils.Logging.LogException(ex);
            }
        }

        /// <summary>
        /// Handles the email verify button the same way. The queued request is sent by
        /// NextButtonClicked in edit mode or passed on through SetDataToRepository otherwise.
        /// </summary>
        private async void EmailVerificationClickedCommandEvent()
        {
            try
            {
                if (CheckFieldsForEmailVerification())
                {
                    if (_deviceInfoHelper.IsDeviceConnected)
                    {
                        var result = await PageDialogService.DisplayAlertAsync("Alert!", "An email will be sent to the operative to verify their email address.", "Send", "Cancel");
                        if (result)
                        {
                            isToSendEmailApi = true;
                            AllowedVerificationEmailStatus = EnrollmentAllowedUserVerificationStatus.Pending.ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.Logging.LogException(ex);
            }
        }
        /// <summary>
        /// Type 1 is the mobile button and type 2 the email button; any other value does nothing.
        /// An enabled button uses the normal text colour and a disabled one is grey.
        /// </summary>
        private void EnableDisableVerifyButton(int type, bool isEnable)
        {
            if (type == 1)
            {
                if (isEnable)
                {
                    IsVerifyMobileNumberEnabled = true;
                    VerifyMobileButtonTextColor = (Color)AppSettingsService.NormalTextColor;
                }
                else
                {
                    IsVerifyMobileNumberEnabled = false;
                    VerifyMobileButtonTextColor = (Color)AppSettingsService.GrayColor;
                }
            }
            else if (type == 2)
            {
                if (isEnable)
                {
                    IsVerifyEmailEnabled = true;
                    VerifyEmailButtonTextColor = (Color)AppSettingsService.NormalTextColor;
                }
                else
                {
                    IsVerifyEmailEnabled = false;
                    VerifyEmailButtonTextColor = (Color)AppSettingsService.GrayColor;
                }
            }
        }
    }
}
