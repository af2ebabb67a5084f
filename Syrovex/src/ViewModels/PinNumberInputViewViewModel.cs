/*
 * View model for a PIN keypad page. Digit presses and backspace build up a PIN of up to seven
 * characters, and NextButtonClicked uses _fromPageName to pick one of three checks. The Home check
 * looks up a user by PIN in the database. The Sign in/Sign out check compares the PIN with the
 * user already held in SignInSignOutRepository. The admin check tests the admin password, counts
 * wrong attempts in local storage and locks the PIN in the device config table after three misses,
 * with an optional timed unlock. After each check the entry is cleared.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using Syrovex.Database;
using Syrovex.Database.Interfaces;
using Syrovex.Services;
using Syrovex.Utils;
using Syrovex.ViewModels.Base;
using Syrovex.Models;
using Xamarin.Forms;

namespace Syrovex.ViewModels
{
    public class PinNumberInputViewViewModel : BaseNavigationViewModel
    {

        /// <summary>
        /// Upper bound on the entry. NumberButtonClicked ignores presses once PinLength reaches
        /// seven, so a PIN built from the keypad has at most seven characters.
        /// </summary>
        private const int MaxLength = 7;
        #region -- Public properties --

        /// <summary>
        /// Colours for the keypad indicator dots. They are read from the application resource
        /// dictionary each time the property is read.
        /// </summary>
        public Color InactiveColour => (Color)App.Current.Resources["GreyCircleColor"];

        public Color ActiveColour => (Color)App.Current.Resources["SelectionColor"];

        private string _retryMessage = string.Empty;
        public string RetryMessage
        {
            get => _retryMessage;
            set => SetProperty(ref _retryMessage, value);
        }

        /// <summary>
        /// PIN typed so far. It changes only through SetInputPinNumber, so PinLength notifications
        /// stay in step with it.
        /// </summary>
        private string _inputPinNumber = string.Empty;
        public void SetInputPinNumber(string value = "")
        {
            // The notified name is "PinLength" because the field has no public property of its
            // own. Bindings on PinLength refresh after each digit, backspace or clear. Setting the
            // same value again raises no notification.
            SetProperty(ref _inputPinNumber, value, "PinLength");
        }

        public int PinLength => _inputPinNumber.Length;

        private string _pinText = "Enter Passcode";
        public string PinText
        {
            get => _pinText;
            set => SetProperty(ref _pinText, value);
        }

        public DelegateCommand<string> NumberButtonCommand { get; set; }
        public DelegateCommand BackSpaceCommand { get; set; }

        #endregion

        #region -- Overrides --

        /// <summary>
        /// Origin key that selects the branch in both CancelButtonClicked and NextButtonClicked. A
        /// value that matches no case in NextButtonClicked runs no check, and the entry is still
        /// cleared.
        /// </summary>
        protected string _fromPageName;
        /// <summary>
        /// Set in NextButtonClicked just before ActionForAdmin, and read in GotoAdminNextPage to
        /// choose where a correct admin PIN leads.
        /// </summary>
        private AdminAccessPinFor _adminAccessPinFor;
        /// <summary>
        /// Assigned at the start of NextButtonClicked. ActionFormHome, ActionForAdmin and
        /// GotoInOutNextPage all use it, so they depend on that assignment running first.
        /// </summary>
        private DatabaseManager _database;
        private readonly IDeviceQueries _deviceQueries;

        public PinNumberInputViewViewModel(
            INavigationService navigationService,
            IPageDialogService pageDialogService,
            IAppSettingsService appSettingsService,
            IDeviceQueries deviceQueries)
           : base(navigationService, null, pageDialogService, null, appSettingsService)
        {
            _deviceQueries = deviceQueries;
            NumberButtonCommand = new DelegateCommand<string>(NumberButtonClicked);
            BackSpaceCommand = new DelegateCommand(BackSpaceClicked);
        }

        /// <summary>
        /// Origins that are evacuation lists or the manual user search pages go back one page.
        /// Every other origin returns to the navigation root.
        /// </summary>
        protected override async Task CancelButtonClicked()
        {
            switch (_fromPageName)
            {
                case "EvacuationUserListPage":
                case "ManualUserSearchPage?Page=Evacuation":
                case "ManualUserSearchPage?Page=FailedReport":
                case "ManualUserSearchPage?Page=FailedReportVerify":
                case "EvacuationAllUserListPage":
                    await NavigateBack();
                    break;
                default:
                    await NavigateBackToRoot();
                    break;
            }
        }

        /// <summary>
        /// An empty entry only shows an alert and runs no check.
        /// </summary>
        protected override async Task NextButtonClicked()
        {
            // Must run before the switch, because each action method reads _database.
            _database = DatabaseManager.GetInstance();

            if (_inputPinNumber.Length > 0)
            {
                switch (_fromPageName)
                {
                    case "Home":
                        await ActionFormHome();
                        break;
                    case "Sign in":
                    case "Sign out":
                        await ActionFormSignInOut();
                        break;
                    case "Settings":
                        _adminAccessPinFor = AdminAccessPinFor.AdminOptions;
                        await ActionForAdmin();
                        break;

                    case "Enrol":
                        _adminAccessPinFor = AdminAccessPinFor.Enrolment;
                        await ActionForAdmin();
                        break;

                    case "OnSite":
                        _adminAccessPinFor = AdminAccessPinFor.OnSite;
                        await ActionForAdmin();
                        break;

                    case "SignInDetails":
                        _adminAccessPinFor = AdminAccessPinFor.OnSiteDetails;
                        await ActionForAdmin();
                        break;

                    case "FailedReport":
                    case "ManualUserSearchPage?Page=FailedReport":
                        _adminAccessPinFor = AdminAccessPinFor.FPFailedReport;
                        await ActionForAdmin();
                        break;

                    case "Identification": //Sign in with expiry Qualifications
                        _adminAccessPinFor = AdminAccessPinFor.SignInWithExpiredQualification;
                        await ActionForAdmin();
                        break;
                    case "EvacuationUserListPage":
                        _adminAccessPinFor = AdminAccessPinFor.Evacuation;
                        await ActionForAdmin();
                        break;
                    case "ManualUserSearchPage?Page=Evacuation":
                        _adminAccessPinFor = AdminAccessPinFor.EvacuationConfirmation;
                        await ActionForAdmin();
                        break;
                    case "ManualUserSearchPage?Page=FailedReportVerify":
                        _adminAccessPinFor = AdminAccessPinFor.FPFailedReportVerify;
                        await ActionForAdmin();
                        break;
                    case "EvacuationAllUserListPage":
                        _adminAccessPinFor = AdminAccessPinFor.EvacuationAllUsers;
                        await ActionForAdmin();
                        break;
                }

                // Runs after every branch, whether it succeeded, failed or matched nothing, so the
                // next attempt starts from an empty entry.
                SetInputPinNumber("");
            }
            else
            {
                await PageDialogService.DisplayAlertAsync("Alert", "Please enter valid pin", "OK");
            }
        }

        /// <summary>
        /// Checks the lock first, and tests the password only while the stored retry count is below
        /// 3. Example: counts go 0→1 with the "2 more chances" alert, 1→2 with the "1 last chance"
        /// alert, and 2→3 locks the PIN and returns to root.
        /// </summary>
        private async Task ActionForAdmin()
        {
            if (await IsAdminPinUnLocked())
            {
                int retryCount = LocalPropertiesStorage.GetSavedAdminPinRetryCount();
                if (retryCount < 3)
                {
                    bool isCorrect = await _database.IsAdminPasswordCorrect(_inputPinNumber);
                    if (isCorrect)
                    {
                        // A correct PIN resets the counter, so earlier misses do not count against
                        // later sessions.
                        LocalPropertiesStorage.SaveAdminPinRetryCountReset();
                        await GotoAdminNextPage();
                    }
                    else
                    {
                        // The counter is re-read after the increment because the stored value, not
                        // a local copy, decides between locking and warning.
                        LocalPropertiesStorage.SaveAdminPinRetryCountIncrement();
                        int count = LocalPropertiesStorage.GetSavedAdminPinRetryCount();
                        if (count == 3)
                        {
                            // ApplyPinLock also resets the counter. Its bool result is ignored
                            // here, and navigation to root happens either way.
                            await ApplyPinLock();
                            await NavigateBackToRoot();
                        }
                        else
                        {
                            await ShowPinRetryMessage();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The text depends on the count stored after the increment: 1 gives "2 more chances", 2
        /// gives "1 last chance", and any other value gets the generic wording.
        /// </summary>
        private Task ShowPinRetryMessage()
        {
            int retryCount = LocalPropertiesStorage.GetSavedAdminPinRetryCount();
            var message = "You have entered the wrong pin. Please provide the correct pin.";
            switch (retryCount)
            {
                case 1:
                    message = "You have entered the wrong pin. You have 2 more chances to try. Please provide the correct pin.";
                    break;
                case 2:
                    message = "You have entered the wrong pin. You have 1 last chance to try. Please provide the correct pin.";
                    break;
            }
            return PageDialogService.DisplayAlertAsync("Alert", message, "OK");
        }

        /// <summary>
        /// Returns true when the admin PIN is not locked. When it is locked and
        /// AdminAutoUnlockDelay is positive, it compares the delay with the minutes since the saved
        /// lock time. Example: a delay of 10 with 4 minutes elapsed gives waitingTime 6 and "wait 6
        /// minutes". With 10 or more minutes elapsed, ApplyPinUnlock runs and its result is
        /// returned. A delay of zero or less means only an administrator can unlock it.
        /// </summary>
        private async Task<bool> IsAdminPinUnLocked()
        {
            bool isPinLocked = AppSettingsRepository.GetInstance().AdminPinLocked;
            int delayInMinute = AppSettingsRepository.GetInstance().AdminAutoUnlockDelay;
            if (isPinLocked)
            {
                if (delayInMinute > 0)
                {
                    string pinLockedTime = LocalPropertiesStorage.GetSavedLastAdminRetryDateTime();
                    if (!string.IsNullOrEmpty(pinLockedTime))
                    {
                        int minute = AppDateTime.GetDateTimeMinutesDifferenceFromCurrent(pinLockedTime);
                        int waitingTime = delayInMinute - minute;
                        if (waitingTime <= 0)
                        {
                            return await ApplyPinUnlock();
                        }
                        else
                        {
                            string waitingMessage = string.Format("Sorry the Admin PIN has been entered incorrectly 3 consecutive times, wait {0} minute{1} to unlock this",
                                                                waitingTime, waitingTime == 1 ? string.Empty : "s");
                            await PageDialogService.DisplayAlertAsync("Alert", waitingMessage, "OK");
                        }
                    }
                    else
                    {
                        // A lock with no stored time starts the wait from now. It still returns
                        // false, so later attempts count down from this moment.
                        LocalPropertiesStorage.SaveLastAdminRetryDateTime();
                    }
                }
                else
                {
                    await PageDialogService.DisplayAlertAsync("Alert", "Sorry the Admin PIN has been entered incorrectly 3 consecutive times, ask your administrator to unlock this.", "OK");
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Records the lock time, resets the counter so it starts from 0 after an unlock, logs a
        /// device event and writes AdminPinLocked=1 to the device config. If the write succeeds,
        /// the result is whatever IsAdminPinUnLocked returns at that point. If it fails, an error
        /// alert is shown and false is returned.
        /// </summary>
        private async Task<bool> ApplyPinLock()
        {
            LocalPropertiesStorage.SaveLastAdminRetryDateTime();
            LocalPropertiesStorage.SaveAdminPinRetryCountReset();
            await CommonUtil.UpdateDeviceLogesTable((int)DeviceLogsTable.Events.MFAInvalid, "Admin Retry", "Admin retry count exceeded by " + 3);
            Dictionary<string, string> keyValues = new Dictionary<string, string> { { "AdminPinLocked", "1" } };
            bool setPinLockedSuccessful = await _deviceQueries.UpdateConfigSettingInDeviceTable(keyValues);
            // Sets the stored has-changes flag after the config write, as ApplyPinUnlock also
            // does.
            LocalPropertiesStorage.SaveIsDBHasChanges(true);
            Logging.LogEvent("Admin pin auto locked: " + setPinLockedSuccessful.ToString());
            if (setPinLockedSuccessful)
            {
                return await IsAdminPinUnLocked();
            }
            await PageDialogService.DisplayAlertAsync("Alert", "Unexpected Error Occurred", "OK");
            return false;
        }

        /// <summary>
        /// Resets the counter and writes AdminPinLocked=0. The write result becomes
        /// IsAdminPinUnLocked's answer, so a failed write keeps the admin entry refused even after
        /// the delay has passed.
        /// </summary>
        private async Task<bool> ApplyPinUnlock()
        {
            LocalPropertiesStorage.SaveAdminPinRetryCountReset();
            Dictionary<string, string> keyValues = new Dictionary<string, string> { { "AdminPinLocked", "0" } };
            bool setPinUnlockedSuccessful = await _deviceQueries.UpdateConfigSettingInDeviceTable(keyValues);
            LocalPropertiesStorage.SaveIsDBHasChanges(true);
            Logging.LogEvent("Admin pin auto unlocked: " + setPinUnlockedSuccessful.ToString());
            return setPinUnlockedSuccessful;
        }
        /// <summary>
        /// In single-user mode, or when ManualSignin is 2 or 4, the PIN must equal the held user's
        /// UserID as text. In every other case it must equal the held TokenNumber. Both comparisons
        /// are exact and case-sensitive.
        /// </summary>
        private async Task ActionFormSignInOut()
        {
            if ((AppSettingsRepository.GetInstance().IsSingleUserMode == 1 || AppSettingsRepository.GetInstance().ManualSignin == 2)
                || AppSettingsRepository.GetInstance().ManualSignin == 4)
            {
                if (_inputPinNumber.Equals(SignInSignOutRepository.GetInstance().UserID.ToString() ?? ""))
                {
                    await GotoInOutNextPage();
                }
                else
                {
                    await InCorrectPinMessage();
                }
            }
            else if (_inputPinNumber.Equals(SignInSignOutRepository.GetInstance().TokenNumber))
            {
                await GotoInOutNextPage();
            }
            else
            {
                await InCorrectPinMessage();
            }
        }

        private Task InCorrectPinMessage()
        {
            return PageDialogService.DisplayAlertAsync("Alert", "Please enter correct passcode.", "OK");
        }

        /// <summary>
        /// Takes the first user returned for the PIN. A null or empty result shows the not-found
        /// alert. An inactive user gets an alert and the page is left through CancelButtonClicked.
        /// A negative supplier_id is logged and reported, and the page stays open.
        /// </summary>
        private async Task ActionFormHome()
        {
            var list = await _database.GetManualUserByPin(_inputPinNumber);
            if (list?.Count > 0)
            {
                OperativeDetailModel user = list[0];
                if (!user.is_active)
                {
                    await PageDialogService.DisplayAlertAsync("Alert", "Sorry for PIN token is disabled, please see site manager", "OK");
                    await CancelButtonClicked();
                    return;
                }

                if (user.supplier_id < 0)
                {
                    Logging.LogEvent("PIN: Error in getting User info userId=" + user.user_id + " supplierId=" + user.supplier_id);
                    await PageDialogService.DisplayAlertAsync("Alert", "Error Retrieving User Information. Please try again", "OK");
                    return;
                }
                // Must come before GotoInOutNextPage, which reads UserID from this repository.
                SignInSignOutRepository.GetInstance().SetData(user);
                await GotoInOutNextPage();
            }
            else
            {
                await PageDialogService.DisplayAlertAsync("Alert", "Sorry no matching PIN token found, please try again", "OK");
            }
        }

        /// <summary>
        /// Maps the chosen admin purpose to a destination. AdminOptions and Enrolment set
        /// IsAdminAccessToViewMoreUserDetails. OnSiteDetails and SignInWithExpiredQualification set
        /// no flag. The rest set IsAdminAccessForViewMoreDetailSigninList before navigating, and
        /// OnSite returns to root instead of opening a page.
        /// </summary>
        private async Task GotoAdminNextPage()
        {
            switch (_adminAccessPinFor)
            {
                case AdminAccessPinFor.AdminOptions:
                    UserEnrolmentRepository.GetInstance().IsAdminAccessToViewMoreUserDetails = true;
                    await NavigateToPage("AdminOptionsPage");
                    break;
                case AdminAccessPinFor.Enrolment:
                    UserEnrolmentRepository.GetInstance().IsAdminAccessToViewMoreUserDetails = true;
                    await NavigateToPage("SearchOperativePage");
                    break;
                case AdminAccessPinFor.OnSite:
                    AppSettingsRepository.GetInstance().IsAdminAccessForViewMoreDetailSigninList = true;
                    await NavigateBackToRoot();
                    break;
                case AdminAccessPinFor.OnSiteDetails:
                    await NavigateToPage("SigninDetailPage");
                    break;
                case AdminAccessPinFor.FPFailedReport:
                    AppSettingsRepository.GetInstance().IsAdminAccessForViewMoreDetailSigninList = true;
                    await NavigateToPage("ManualUserSearchPage?Page=FailedReport");
                    break;
                case AdminAccessPinFor.SignInWithExpiredQualification:
                    CommonUtil.SigninNextPage(NavigationService);
                    break;
                case AdminAccessPinFor.Evacuation:
                    AppSettingsRepository.GetInstance().IsAdminAccessForViewMoreDetailSigninList = true;
                    await NavigateToPage("EvacuationUserListPage");
                    break;
                case AdminAccessPinFor.EvacuationConfirmation:
                    AppSettingsRepository.GetInstance().IsAdminAccessForViewMoreDetailSigninList = true;
                    await NavigateToPage("ManualUserSearchPage?Page=Evacuation");
                    break;
                case AdminAccessPinFor.FPFailedReportVerify:
                    AppSettingsRepository.GetInstance().IsAdminAccessForViewMoreDetailSigninList = true;
                    await NavigateToPage("ManualUserSearchPage?Page=FailedReportVerify");
                    break;
                case AdminAccessPinFor.EvacuationAllUsers:
                    AppSettingsRepository.GetInstance().IsAdminAccessForViewMoreDetailSigninList = true;
                    await NavigateToPage("EvacuationAllUserListPage");
                    break;
            }
        }

        /// <summary>
        /// With facial recognition turned on, the user must already hold a facial recognition
        /// token. Otherwise an alert is shown and navigation returns to root. In every other case
        /// the flow continues to IdentificationPage.
        /// </summary>
        private async Task GotoInOutNextPage()
        {
            if (AppSettingsRepository.GetInstance().IsFacialRecognition && 
                !await _database.IsUserHasToken(SignInSignOutRepository.GetInstance().UserID, (int)TokenType.FacialRecognitionToken))
            {
                await PageDialogService.DisplayAlertAsync("Alert", "Facial Recognition is turned on, please enrol a Face Template and try again. Contact your system admin", "OK");
                await NavigateBackToRoot();
            }
            else
            {
                await NavigateToPage("IdentificationPage");
            }
        }

        #endregion

        #region -- Private helpers --

        /// <summary>
        /// The early return matters because Remove(-1) on an empty string throws
        /// ArgumentOutOfRangeException. Otherwise the last character is dropped, so "1234" becomes
        /// "123".
        /// </summary>
        private void BackSpaceClicked()
        {
            if (PinLength == 0)
            {
                return;
            }
            SetInputPinNumber(_inputPinNumber.Remove(_inputPinNumber.Length - 1));
        }

        /// <summary>
        /// The button parameter is appended as given. Once seven characters are held, further
        /// presses leave the entry unchanged.
        /// </summary>
        private void NumberButtonClicked(string number)
        {
            if (PinLength >= MaxLength)
            {
                return;
            }
            SetInputPinNumber(_inputPinNumber + number);
        }

        /// <summary>
        /// TryGetValue leaves name null when the parameter is missing, so the back button is hidden
        /// only on arrival from FaceRecognitionSignInOutPage. The entry is cleared on every
        /// arrival, so a PIN typed on an earlier visit is never shown.
        /// </summary>
        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            parameters.TryGetValue("NavigatedFromPage", out string name);
            if (name == "FaceRecognitionSignInOutPage")
            {
                IsBackButtonVisible = false;
            }
            base.OnNavigatedTo(parameters);
            SetInputPinNumber(string.Empty);
        }

        #endregion
    }
}
