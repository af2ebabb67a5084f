/*
 * Runs a data-protection consent step that is reached either during user enrolment or from the
 * camera sign-in flow; OnNavigatedTo reads the "Page" navigation parameter to choose which. Three
 * view flags (accept, send-to-email, sent-successfully) switch the page between panels, and each
 * handler sets one flag and derives the other two from it, so only one panel shows at a time.
 * Ticking the agreement through IsAccepted also enables Next, and NextButtonClicked then locks
 * navigation and hands off to GotoNextPage. GotoNextPage picks the next page from the enrolment or
 * sign-in service state and app settings. The statement text is loaded from the location queries
 * each time the page is shown.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Syrovex.Database.Interfaces;
using LantaTra;
using Syrovex.Network;
using Syrovex.Services;
using Syrovex.Utils;
using Syrovex.ViewModels.Base;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;

namespace Syrovex.ViewModels
{
    public class DataProtectionStatementPageViewModel : BaseNavigationViewModel, IInitialize
    {
        #region Property
        /// <summary>
        /// Filled in OnNavigatedTo with the enrolment service's current and total steps; for
        /// example CurrentStep 3 and TotalSteps 7 give "Step 3 of 7 - Data Protection".
        /// </summary>
        private const string SUB_TITLE_FORMAT = "Step {0} of {1} - Data Protection";
        private readonly IRestService _restService;
        private readonly IUserEnrolmentService _userEnrolmentService;
        private readonly ILocationQueries _locationQueries;
        private readonly IDeviceQueries _deviceQueries;
        private readonly IDeviceInfoHelper _deviceInfoHelper;
        private readonly ILocalStorageService _localStorageService;
        private readonly ISignInSignOutService _signInOutService;

        /// <summary>
        /// Holds the statement text after the angle-bracket decoding in OnNavigatedTo, or a retry
        /// message when no text was returned.
        /// </summary>
        private string _hsDescription;
        public string Description { get => _hsDescription; set => SetProperty(ref _hsDescription, value); }

        private string _agreeMessage = "I agree to my personal data being used in this way.";
        public string AgreeMessage { get => _agreeMessage; set => SetProperty(ref _agreeMessage, value); }

        private string _fullName;
        public string FullName { get => _fullName; set => SetProperty(ref _fullName, value); }

        private string _email;
        public string Email { get => _email; set => SetProperty(ref _email, value); }

        private string _sendToMailInstruction = "A copy of the data protection statement will be sent to your email address. Please enter details below.";
        public string SendToMailInstruction { get => _sendToMailInstruction; set => SetProperty(ref _sendToMailInstruction, value); }

        private string _errorText;
        public string Errortext { get => _errorText; set => SetProperty(ref _errorText, value); }

        private string _dSPSentSuccessfullyText = "A copy of the data protection statement has been sent to your email address.";
        public string DSPSentSuccessfullyText { get => _dSPSentSuccessfullyText; set => SetProperty(ref _dSPSentSuccessfullyText, value); }

        /// <summary>
        /// Set only when the "Page" parameter is present, and read by GotoNextPage to choose
        /// between the enrolment route and the sign-in route.
        /// </summary>
        private bool _isEnrolment;
        public bool IsEnrolment { get => _isEnrolment; set => SetProperty(ref _isEnrolment, value); }

        private bool _isErrorVisible;
        public bool IsErrorVisible { get => _isErrorVisible; set => SetProperty(ref _isErrorVisible, value); }

        /// <summary>
        /// One of three panel flags; after Initialize the handlers keep exactly one of
        /// IsDPSAcceptView, IsDPSSendToMailView and IsDSPSentSuccessfullyView true.
        /// </summary>
        private bool _isDPSAcceptView;
        public bool IsDPSAcceptView { get => _isDPSAcceptView; set => SetProperty(ref _isDPSAcceptView, value); }

        private bool _isDPSSendToMailView;
        public bool IsDPSSendToMailView { get => _isDPSSendToMailView; set => SetProperty(ref _isDPSSendToMailView, value); }

        private bool _isDSPSentSuccessfullyView;
        public bool IsDSPSentSuccessfullyView { get => _isDSPSentSuccessfullyView; set => SetProperty(ref _isDSPSentSuccessfullyView, value); }

        private bool _isAccepted = false;
        /// <summary>
        /// The setter copies the value into IsNextButtonEnabled before storing it, so unticking the
        /// agreement disables Next at once and ticking it enables Next.
        /// </summary>
        public bool IsAccepted { get { return _isAccepted; } set { IsNextButtonEnabled = value; SetProperty(ref _isAccepted, value); } }

        public DelegateCommand CheckboxButtonCommand { get; set; }
        public DelegateCommand GetACopyCommand { get; set; }
        public DelegateCommand CancelGetACopyCommand { get; set; }
        public DelegateCommand SendCommand { get; set; }
        public DelegateCommand CloseCommand { get; set; }
        #endregion Property

        #region Constructor

        /// <summary>
        /// Stores the injected services and binds the copy, cancel, send and close commands to
        /// their handlers.
        /// </summary>
        public DataProtectionStatementPageViewModel(INavigationService navigationService, IPageDialogService pageDialogService, IAppSettingsService appSettingsService, IRestService restService, IUserEnrolmentService userEnrolmentService, ILocationQueries locationQueries, IDeviceInfoHelper deviceInfoHelper, ILocalStorageService localStorageService, ISignInSignOutService signInSignOutService, IDeviceQueries deviceQueries) : base(navigationService, null, pageDialogService, null, appSettingsService)
        {
            _restService = restService;
            _userEnrolmentService = userEnrolmentService;
            _locationQueries = locationQueries;
            _deviceInfoHelper = deviceInfoHelper;
            _localStorageService = localStorageService;
            _signInOutService = signInSignOutService;
            _deviceQueries = deviceQueries;

            GetACopyCommand = new DelegateCommand(GetACopyOfDSPClicked);
            CancelGetACopyCommand = new DelegateCommand(CancelGetACopyClicked);
            SendCommand = new DelegateCommand(SendClicked);
            CloseCommand = new DelegateCommand(CloseClicked);
        }
        #endregion Constructor

        #region Method
        /// <summary>
        /// Resets the page to the accept panel with no error; setting IsAccepted to false also
        /// disables Next, so the user must tick the agreement again.
        /// </summary>
        public void Initialize(INavigationParameters parameters)
        {
            IsAccepted = false;
            IsErrorVisible = false;
            IsDPSAcceptView = true;
            IsDPSSendToMailView = IsDSPSentSuccessfullyView = !IsDPSAcceptView;
        }

        /// <summary>
        /// Disables Next and Back before awaiting navigation, so a second tap during GotoNextPage
        /// fails the guard and is ignored; OnNavigatedTo re-enables both when the page is shown
        /// again.
        /// </summary>
        protected override async Task NextButtonClicked()
        {
            if (IsNextButtonEnabled)
            {
                IsNextButtonEnabled = false;
                IsBackButtonEnabled = false;
                await GotoNextPage();
            }
        }

        /// <summary>
        /// Opens the email panel with empty name and email fields and no error, so details typed on
        /// an earlier visit are not reused.
        /// </summary>
        private void GetACopyOfDSPClicked()
        {
            IsDPSSendToMailView = true;
            IsDPSAcceptView = IsDSPSentSuccessfullyView = !IsDPSSendToMailView;
            FullName = null;
            Email = null;
            IsErrorVisible = false;
        }
        
        /// <summary>
        /// Returns to the accept panel and leaves the typed name and email in place;
        /// GetACopyOfDSPClicked clears them on the next visit.
        /// </summary>
        private void CancelGetACopyClicked()
        {
            IsDPSAcceptView = true;
            IsDPSSendToMailView = IsDSPSentSuccessfullyView = !IsDPSAcceptView;
        }

        /// <summary>
        /// Checks connectivity first, then that both fields are filled, then the email format, and
        /// calls the REST service only when all three pass; each failure sets Errortext and keeps
        /// the email panel open. For example, Email "x@y" fails the format check and shows the
        /// valid-address message.
        /// </summary>
        private async void SendClicked()
        {
            IsErrorVisible = false;
            if (_deviceInfoHelper.IsDeviceConnected)
            {
                if (string.IsNullOrEmpty(FullName) || string.IsNullOrEmpty(Email))
                {
                    Errortext = "Please enter all the details.";
                    IsErrorVisible = true;
                    return;
                }
                if (!IsValidEmail(Email))
                {
                    Errortext = "Please enter a valid email address.";
                    IsErrorVisible = true;
                    return;
                }

                // Only Email is sent; FullName is checked for presence but is not passed on. A
                // false result keeps the email panel open with a retry message.
                bool result = await _restService.SendDSPToEmail(Email);
                if (!result)
                {
                    Errortext = "Something went wrong. Please try again.";
                    IsErrorVisible = true;
                }
                else
                {
                    // On success the sent panel replaces the email panel, and CloseClicked leads
                    // back to the accept panel.
                    IsDSPSentSuccessfullyView = true;
                    IsDPSAcceptView = IsDPSSendToMailView = !IsDSPSentSuccessfullyView;
                }
            }
            else
            {
                Errortext = "**No internet connection.";
                IsErrorVisible = true;
            }
        }

        private bool IsValidEmail(string email)
        {
            if (!string.IsNullOrEmpty(email))
                return Regex.IsMatch(email, @"\A(?:[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?)\Z", RegexOptions.IgnoreCase);
            else
                return false;
        }

        /// <summary>
        /// Leaves the sent-successfully panel for the accept panel and derives the other two flags
        /// in the same way as CancelGetACopyClicked.
        /// </summary>
        private void CloseClicked()
        {
            IsDPSAcceptView = true;
            IsDPSSendToMailView = IsDSPSentSuccessfullyView = !IsDPSAcceptView;
        }
        /// <summary>
        /// Marks IsUpdateDataProtection on the enrolment or sign-in service and then chooses one
        /// next page. On the enrolment route the checks run in this order: sensor present with no
        /// fingerprint that is in the database but missing from the sensor, then facial
        /// recognition, then photo capture. A UserID of zero or less goes to contractor search
        /// instead.
        /// </summary>
        private async Task GotoNextPage()
        {
            if (IsEnrolment)
            {
                _userEnrolmentService.IsUpdateDataProtection = true;

                if (_userEnrolmentService.UserID > 0) //Update contractor
                {
                    if (_localStorageService.GetIsSensorPresent() && !_userEnrolmentService.IsFingerAvailableInDBNotInSensor)
                    {
                        // The step counter is advanced only on the fingerprint route; the face and
                        // photo routes navigate without changing it.
                        _userEnrolmentService.CurrentStep++;

                        await NavigateToPage(nameof(Views.UserEnrollment.UserGuide.FingerprintCaptureGuidePage));
                    }
                    else if (AppSettingsService.IsFacialRecognition)
                    {
                        await NavigateToPage(nameof(Views.UserEnrollment.FaceTemplate.FaceTemplatePage));
                    }
                    else
                    {
                        await NavigateToPage(nameof(Views.UserEnrollment.PhotoCapture.PhotoCapturePage));
                    }
                }
                else
                {
                    await NavigateToPage(nameof(Views.UserEnrollment.ContractorSearch.ContractorSearchPage));
                }
            }
            else  //from camera page
            {
                // The flag is set on the sign-in service here, not on the enrolment service as in
                // the branch above.
                _signInOutService.IsUpdateDataProtection = true;

                //check for HS page
                if (await _deviceQueries.IsHSPageVisible(_signInOutService.LocationOverride, AppSettingsService.LocationDetails, _signInOutService.UserID) || AppSettingsService.ShouldConfirmHealthAndSafety)
                {
                    // The health-and-safety check runs first, so the PPE query is not evaluated
                    // when this page is chosen; each check passes if its query returns true or its
                    // app setting is set.
                    await NavigateToPage(nameof(Views.HealthSafety.HealthAndSafetyPage));
                }
                //check for PPE page
                else if (await _deviceQueries.IsPPEPageVisible(AppSettingsService.IsConfirmPPEDaily, _signInOutService.UserID, _signInOutService.LocationOverride, AppSettingsService.LocationDetails) || AppSettingsService.ShouldConfirmPPE)
                {
                    // Reached only when health and safety is not shown; otherwise this route falls
                    // through to the camera sign-in page.
                    await NavigateToPage(nameof(Views.PPE.PPEPage));
                }
                else
                {
                    CommonUtil.GoToCameraSignInPage(NavigationService);
                }
            }
        }

        /// <summary>
        /// Runs on each arrival, including a return from a later page. It restores Back and sets
        /// Next from IsAccepted, which undoes the lock applied in NextButtonClicked.
        /// </summary>
        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            IsNextButtonEnabled = IsAccepted;
            IsBackButtonEnabled = true;

            Description = await _locationQueries.GetDataProtectionText();

            // A null or empty result leaves a retry message as the displayed statement.
            if (string.IsNullOrEmpty(Description))
            {
                Description = "Something went wrong. Please try again.";
            }
            else
            {
                // Only the encoded angle brackets are decoded; other entities are left as they
                // are. For example, "&lt;b&gt;" becomes "<b>".
                if (Description.Contains("&lt;"))
                {
                    Description = Description.Replace("&lt;", "<");
                }
                if (Description.Contains("&gt;"))
                {
                    Description = Description.Replace("&gt;", ">");
                }
            }
            try
            {
                // A null "Page" value leaves IsEnrolment and SubTitle as they were. Any exception
                // in this block is logged and not rethrown, so the page keeps the text already
                // loaded.
                string which = parameters["Page"]?.ToString();

                if (which != null)
                {
                    if ("Enrolment".Equals(which))
                    {
                        IsEnrolment = true;
                        _userEnrolmentService.CurrentStep++;
                        // The step counter rises on each arrival with "Enrolment"; for example
                        // step 2 becomes 3 before the subtitle is built.
                        SubTitle = string.Format(SUB_TITLE_FORMAT, _userEnrolmentService.CurrentStep, _userEnrolmentService.TotalSteps);
                    }
                    else
                    {
                        IsEnrolment = false;
                        SubTitle = "Data Protection";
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
        #endregion Method
    }
}
