/*
 * Runs the device registration screen, which offers two ways to activate the app. A full
 * registration posts name, company and mobile to the server and keeps them locally. A
 * pre-registration code is formatted as the user types and then exchanged for sync parameters.
 * Both ways end in the first-sync helper's CheckForSync, keyed by the device id fetched in
 * OnNavigatedTo, and the helper reports back through the ISyncProcessCallback methods ShowMessage
 * and MoveToNextPage. The Is...Enable flags lock buttons and tab switching while a request or sync
 * runs, and are released on failure or by the callback.
 */
using System;
using System.ComponentModel;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Syrovex.Database.Interfaces;
using Syrovex.Events;
using LantaTra;
using Syrovex.Models;
using Syrovex.Network;
using Syrovex.Services;
using Syrovex.Utils;
using Syrovex.ViewModels.Base;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;

namespace Syrovex.ViewModels
{
    public class DeviceRegistrationPageViewModel : Base.BaseViewModel, ISyncProcessCallback, IInitialize
    {

        private readonly ILocalLogsService _localLogsService;
        private readonly IRestService _restService;
        private readonly IDeviceQueries _deviceQueries;
        private readonly IDeviceInfoHelper _deviceInfoHelper;
        private readonly ILocalStorageService _localStorageService;
        private readonly IFirstSyncHelper _firstSyncHelper;

        /// <summary>
        /// Command parameter that selects the check path in RegistrationClicked; any other
        /// parameter is handled as a new registration.
        /// </summary>
        private const string CHECK_REGISTRATION = "Check Registration";

        /// <summary>
        /// Set to true by ShowMessage once the sync-in-progress text arrives and never set back to
        /// false in this class.
        /// </summary>
        private bool _isSyncRunning = false;
        /// <summary>
        /// Code length seen on the previous update, so UpdatePreRegCode can tell typing (length
        /// grew) from deleting (length shrank).
        /// </summary>
        private int oldCodeLength = 0;
        /// <summary>
        /// Filled by the await in OnNavigatedTo and passed to every CheckForSync call; it is null
        /// until that await completes.
        /// </summary>
        private string _uniqueDeviceId;
        private string _name;
        private string _company;
        private string _mobile;
        private string _serialNumber;
        private string _preRegisterCode;
        private string _clientId;
        private string _regMsg = "Thank you for registering the Syrovex application on this device. " +
            "Your registration details have been successfully sent to Syrovex and you will be notified" +
            " shortly when the registration is complete. For now you may close the application and when" +
            " notified click on the \'Check Registration\' button above.";
        private bool _isLoading = false;
        private bool _isRegisterButtonEnable = true;
        private bool _isCheckRegisterButtonEnable = false;
        private bool _isPreRegisterButtonEnable = false;
        private bool _isCheckRegisterButtonVisible = false;
        private bool _isLastRegisterDateVisible = false;
        private bool _isShowMessage = false;
        /// <summary>
        /// The page opens on the pre-registration tab; ScreenChanged flips these two flags
        /// together.
        /// </summary>
        private bool _isRegistrationTabActive = false;
        private bool _isPreRegistrationTabActive = true;
        private bool _isChangeScreenButtonEnable = true;
        private string _lastRegistrationDate;
        private double _phoneButtonWidth;


        public string Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }

        public string Company
        {
            get => _company;
            set => SetProperty(ref _company, value);
        }

        public string Mobile
        {
            get => _mobile;
            set => SetProperty(ref _mobile, value);
        }

        public string SerialNumber
        {
            get => _serialNumber;
            set => SetProperty(ref _serialNumber, value);
        }

        public string PreRegisterCode
        {
            get => _preRegisterCode;
            set => SetProperty(ref _preRegisterCode, value);
        }

        public string ClientId
        {
            get => _clientId;
            set => SetProperty(ref _clientId, value);
        }

        public string RegMsg
        {
            get => _regMsg;
            set => SetProperty(ref _regMsg, value);
        }

        public bool IsLoading
        {
            get => _isLoading;
            set => SetProperty(ref _isLoading, value);
        }

        public bool IsRegisterButtonEnable
        {
            get => _isRegisterButtonEnable;
            set => SetProperty(ref _isRegisterButtonEnable, value);
        }

        public bool IsCheckRegisterButtonEnable
        {
            get => _isCheckRegisterButtonEnable;
            set => SetProperty(ref _isCheckRegisterButtonEnable, value);
        }

        public bool IsPreRegisterButtonEnable
        {
            get => _isPreRegisterButtonEnable;
            set => SetProperty(ref _isPreRegisterButtonEnable, value);
        }

        public bool IsCheckRegisterButtonVisible
        {
            get => _isCheckRegisterButtonVisible;
            set => SetProperty(ref _isCheckRegisterButtonVisible, value);
        }

        public bool IsLastRegisterDateVisible
        {
            get => _isLastRegisterDateVisible;
            set => SetProperty(ref _isLastRegisterDateVisible, value);
        }

        public bool IsShowMessage
        {
            get => _isShowMessage;
            set => SetProperty(ref _isShowMessage, value);
        }

        public bool IsRegistrationTabActive
        {
            get => _isRegistrationTabActive;
            set => SetProperty(ref _isRegistrationTabActive, value);
        }

        public bool IsPreRegistrationTabActive
        {
            get => _isPreRegistrationTabActive;
            set => SetProperty(ref _isPreRegistrationTabActive, value);
        }

        public bool IsChangeScreenButtonEnable
        {
            get => _isChangeScreenButtonEnable;
            set => SetProperty(ref _isChangeScreenButtonEnable, value);
        }

        public string LastRegistrationDate
        {
            get => _lastRegistrationDate;
            set => SetProperty(ref _lastRegistrationDate, value);
        }

        public double PhoneButtonWidth
        {
            get => _phoneButtonWidth;
            set => SetProperty(ref _phoneButtonWidth, value);
        }

        public DelegateCommand<string> RegisterCommand { get; set; }
        public DelegateCommand<string> TabTappedCommand { get; set; }
        public DelegateCommand PreRegisterCommand { get; set; }
       
        public DeviceRegistrationPageViewModel(
            INavigationService navigationService,
            IPageDialogService pageDialogService,
            ILocalLogsService localLogsService,
            IAppSettingsService appSettingsService,
            IDeviceQueries deviceQueries,
            IDeviceInfoHelper deviceInfoHelper,
            IRestService restService,
            ILocalStorageService localStorageService,
            IFirstSyncHelper firstSyncHelper) : base(navigationService, null, pageDialogService, null, appSettingsService, 0)
        {
            _localLogsService = localLogsService;
            _deviceQueries = deviceQueries;
            _deviceInfoHelper = deviceInfoHelper;
            _restService = restService;
            _localStorageService = localStorageService;
            _firstSyncHelper = firstSyncHelper;
            RegisterCommand = new DelegateCommand<string>(RegistrationClicked);
            // Tab taps are refused while IsChangeScreenButtonEnable is false, which the request
            // and sync paths use to keep the user on the current tab.
            TabTappedCommand = new DelegateCommand<string>(ScreenChanged, _ => IsChangeScreenButtonEnable);
            // ObservesProperty raises CanExecuteChanged whenever IsPreRegisterButtonEnable
            // changes, so the button turns on as soon as UpdatePreRegCode sees a full 36-character
            // code.
            PreRegisterCommand = new DelegateCommand(PreRegistrationClicked, () => IsPreRegisterButtonEnable).ObservesProperty(() => IsPreRegisterButtonEnable);
        }

        public void Initialize(INavigationParameters parameters)
        {
            // Two buttons share the width with a margin, e.g. a 400-unit display gives 400 / 2 -
            // 40 = 160.
            PhoneButtonWidth = _deviceInfoHelper.DisplayScreenWidth / 2 - 40;
            // Code formatting only starts after Initialize, because the PropertyChanged
            // subscription is created here.
            RxPreRegisterCodeEvent();
        }

        private void ScreenChanged(string tabIndex)
        {
            // Any parameter other than "Register" shows the pre-registration tab, and hides the
            // message and the date line.
            if ("Register".Equals(tabIndex))
            {
                IsRegistrationTabActive = true;
                IsPreRegistrationTabActive = false;
                IsShowMessage = true;
                IsLastRegisterDateVisible = true;
            }
            else
            {
                IsRegistrationTabActive = false;
                IsPreRegistrationTabActive = true;
                IsShowMessage = false;
                IsLastRegisterDateVisible = false;
            }
        }

        private async void RegistrationClicked(string param)
        {
            if (CHECK_REGISTRATION.Equals(param))
            {
                // The flag acts as the gate because RegisterCommand has no CanExecute; it is false
                // until a registration has been sent or restored.
                if (IsCheckRegisterButtonEnable)
                {
                    IsLoading = true;
                    IsCheckRegisterButtonEnable = false;
                    IsRegisterButtonEnable = false;
                    IsChangeScreenButtonEnable = false;
                    // A null third argument means no pre-registration parameters. The buttons stay
                    // locked until the helper calls MoveToNextPage.
                    await _firstSyncHelper.CheckForSync(_uniqueDeviceId, this, null);
                }
                else
                    await PageDialogService.DisplayAlertAsync("Alert", "Please Register first.", "OK");
            }
            else
            {
                if (IsRegisterButtonEnable)
                {
                    if (!String.IsNullOrEmpty(Name) && !String.IsNullOrEmpty(Company) && !String.IsNullOrEmpty(Mobile))
                    {
                        // Name and Company may be at most 30 characters and Mobile at most 15; the
                        // strict less-than checks enforce exactly those limits.
                        if (Name.Length < 31 && Company.Length < 31 && Mobile.Length < 16)
                        {
                            // Not awaited; the method sets and clears its own loading and button
                            // flags.
                            CallRegisterDeviceSoap();
                        }
                        else
                        {
                            await PageDialogService.DisplayAlertAsync("Alert", "Please enter valid details. Name and Company upto 30 characters, Mobile upto 15 characters", "OK");
                        }
                    }
                    else
                    {
                        await PageDialogService.DisplayAlertAsync("Alert", "Please enter name, company and mobile number mandatory fields", "OK");
                    }
                }
            }
        }

        private async void CallRegisterDeviceSoap()
        {
            IsLoading = true;
            IsCheckRegisterButtonEnable = false;
            IsChangeScreenButtonEnable = false;
            if (_deviceInfoHelper.IsDeviceConnected)
            {
                // The flag is cleared before the await, so a second tap during the request finds
                // it false and sends nothing.
                if (IsRegisterButtonEnable)
                {
                    IsRegisterButtonEnable = false;
                    
                    RegistrationDetailsModel registrationDetailsModel = new RegistrationDetailsModel
                    {
                        Company = Company,
                        Name = Name,
                        Mobile = Mobile,
                        SerialNumber = SerialNumber,
                        DateTime = AppDateTime.GetCurrentDateTimeString("dd/MM/yy @ HH:mm:ss")
                    };

                    bool result = await _restService.RegisterDeviceApi(registrationDetailsModel);
                    if (result)
                    {
                        // Saved details let OnNavigatedTo refill the form and show the check
                        // button on the next visit.
                        _localStorageService.SaveRegistrationDetails(registrationDetailsModel);
                        IsShowMessage = true;
                        LastRegistrationDate = "Registration sent successfully at " + registrationDetailsModel.DateTime;
                        IsCheckRegisterButtonEnable = true;
                        IsCheckRegisterButtonVisible = true;
                    }
                    else
                    {
                        // A false result from the API is reported to the user as a duplicate
                        // request.
                        await PageDialogService.DisplayAlertAsync("Alert", "Device register request already sent. Please try later...", "OK");
                    }
                    IsRegisterButtonEnable = true;
                }
            }
            else
            {
                IsRegisterButtonEnable = true;
                await PageDialogService.DisplayAlertAsync("Network Issue", "You have little or no web connectivity, please wait until you have a connection and try again", "OK");
            }
            // These closing lines run on every path, including the offline path and the one where
            // nothing was sent.
            IsLoading = false;
            IsCheckRegisterButtonEnable = true;
            IsChangeScreenButtonEnable = true;
        }

        private void RxPreRegisterCodeEvent()
        {
            // Each PreRegisterCode change starts an inner observable that reads the current
            // length, and Switch keeps only the newest one. Because UpdatePreRegCode itself
            // assigns PreRegisterCode, its edits feed back through this same pipeline.
            Observable.FromEventPattern<PropertyChangedEventArgs>(this, "PropertyChanged")
                .Where(x => x.EventArgs.PropertyName == "PreRegisterCode")
                .Select(_ =>
                    Observable.FromAsync(async (arg) =>
                    {
                        return PreRegisterCode.Length;
                    })
                )
                .Switch()
                .Subscribe((codeLength) => UpdatePreRegCode(codeLength));
        }

        /// <summary>
        /// Uppercases and reshapes the code into dash-separated groups of 8-4-4-4-12 characters (36
        /// in all) and enables the button only at full length. Typing "ABCDEFGH" gives length 8, so
        /// a dash is appended. The new length of 9 then re-enters with the dash already at index 8,
        /// so nothing more changes.
        /// </summary>
        private void UpdatePreRegCode(int codeLength)
        {
            // The code is shown in upper case; PreRegistrationClicked lowercases it again before
            // sending.
            this.PreRegisterCode = this.PreRegisterCode.ToUpper();
            // A longer input, such as a 40-character paste, is cut to its first 36 characters.
            if (codeLength > 36)
            {
                this.PreRegisterCode = this.PreRegisterCode.Substring(0, 36);
                IsPreRegisterButtonEnable = true;
            }
            else if (codeLength == 36)
            {
                IsPreRegisterButtonEnable = true;
            }
            else
            {
                // Dashes are added only while the length grows, so backspacing over a dash does
                // not put it straight back.
                if (oldCodeLength < codeLength)
                {
                    if (codeLength == 8 || codeLength == 13 || codeLength == 18 || codeLength == 23)
                    {
                        this.PreRegisterCode += "-";
                    }
                    else if ((codeLength == 9 || codeLength == 14 || codeLength == 19 || codeLength == 24)
                        && !this.PreRegisterCode[codeLength - 1].Equals('-'))
                    {
                        this.PreRegisterCode = this.PreRegisterCode.Insert(codeLength - 1, "-");
                    }
                }
                IsPreRegisterButtonEnable = false;
            }
            oldCodeLength = codeLength;
        }

        private async void PreRegistrationClicked()
        {
            if (!_deviceInfoHelper.IsDeviceConnected)
            {
                await PageDialogService.DisplayAlertAsync("Error", "No internet. Please try again!", "OK");
                return;
            }

            // Only the length is validated here; the server decides whether the code is valid.
            string regCode = this.PreRegisterCode.ToLower();
            if (regCode.Length != 36)
            {
                await PageDialogService.DisplayAlertAsync("Error", "Invalid registration code. Please try again!", "OK");
                return;
            }

            IsLoading = true;
            IsPreRegisterButtonEnable = false;
            IsChangeScreenButtonEnable = false;

            var paramsResponse = await _restService.PreRegisterDeviceApi(regCode, SerialNumber);
            // A null response is treated as a rejected code, and the UI is unlocked for another
            // attempt.
            if (paramsResponse != null)
            {
                IsLastRegisterDateVisible = true;
                // On success the buttons stay locked; the sync helper's callbacks decide what
                // happens next.
                await _firstSyncHelper.CheckForSync(_uniqueDeviceId, this, paramsResponse);
            }
            else
            {
                await PageDialogService.DisplayAlertAsync("Error", "Invalid registration code. Please try again!", "OK");
                IsLoading = false;
                IsPreRegisterButtonEnable = true;
                IsChangeScreenButtonEnable = true;
            }
        }

        public async override void OnNavigatedTo(INavigationParameters parameters)
        {
            // The id is awaited before the stored details are read, so the fields below fill in
            // only after the lookup returns.
            _uniqueDeviceId = await _deviceInfoHelper.GetUniqueDeviceId();

            RegistrationDetailsModel registrationDetailsModel = _localStorageService.GetRegistrationDetails();
            // Restored details bring back the check button; the serial number is not restored.
            if (registrationDetailsModel != null)
            {
                Name = registrationDetailsModel.Name;
                Company = registrationDetailsModel.Company;
                Mobile = registrationDetailsModel.Mobile;
                LastRegistrationDate = "Registration sent successfully at " + registrationDetailsModel.DateTime;

                IsCheckRegisterButtonEnable = true;
                IsCheckRegisterButtonVisible = true;
            }
            else
            {
                IsCheckRegisterButtonEnable = false;
                IsCheckRegisterButtonVisible = false;
            }
        }

        /// <summary>
        /// Messages are ignored until the sync-in-progress text arrives. From then on every message
        /// replaces the date line, and the separate message panel is hidden.
        /// </summary>
        public void ShowMessage(string message)
        {
            if ("Data sync in progress... please wait.".Equals(message))
            {
                _isSyncRunning = true;
                IsShowMessage = false;
            }
            if (_isSyncRunning)
            {
                LastRegistrationDate = message;
            }
        }

        /// <summary>
        /// Called by the sync helper when it finishes. Loading is cleared first on every path, and
        /// an empty pageName does nothing else.
        /// </summary>
        public async Task MoveToNextPage(string pageName, string pageUrl)
        {
            IsLoading = false;
            if (!String.IsNullOrEmpty(pageName))
            {
                if (pageName.Equals("MainPage"))
                {
                    // The leading slash makes this an absolute Prism navigation, which replaces
                    // the navigation stack with the main page.
                    await NavigateToPage("/NavigationPage/MainPage", null, false, false);
                }
                else if (pageName.Equals("DeviceRegistrationPage"))
                {
                    // Returning to this page keeps the user here and unlocks every button so
                    // registration can be retried.
                    GotoRegistration();
                }
                else
                {
                    if (!String.IsNullOrEmpty(pageUrl))
                    {
                        await NavigateToPage(pageUrl, null, false, false);
                    }
                }
            }
        }

        private void GotoRegistration()
        {
            IsLoading = false;
            IsRegisterButtonEnable = true;
            IsCheckRegisterButtonEnable = true;
            IsChangeScreenButtonEnable = true;
        }

        public void ShowProgress(float progress, bool isProgressVisible)
        {
        }
    }
}
