/*
 * Drives the evacuation roll-call screen, where signed-in operatives are marked as accounted for
 * by tapping them in a list or by a fingerprint match. On each navigation to the page it loads the
 * signed-in users, attaches their images and keeps three views of them: the full list, the ones
 * not yet accounted for, and the bound list the page shows, which search text and the
 * "unaccountable only" switch narrow. The chosen user ids live in the evacuation service, so they
 * outlive this page and are later read by the signature step. The fingerprint sensor is started
 * and stopped through one guard flag, and it is driven by messages for scan results and app
 * foreground/background. Before leaving for another page, each exit path stops the sensor and
 * drops the fingerprint subscription.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Syrovex.Core;
using Syrovex.Database.Interfaces;
using Syrovex.Messages;
using Syrovex.Models;
using Syrovex.Services;
using Syrovex.Services.BlobItem;
using Syrovex.Services.Fingerprint;
using IFingerprintIdentifyService = Syrovex.Services.Fingerprint.IFingerprintIdentifyService;
using Syrovex.Utils;
using Syrovex.ViewModels.Base;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using Xamarin.Forms;
using LantaTra;

namespace Syrovex.ViewModels.Evacuation
{
    public class EvacuationUserListPageViewModel : BaseNavigationViewModel, IInitialize
    {
        private readonly IFileManager _fileManager;
        private readonly IEvacuationService _evacuationService;
        private readonly ILocalStorageService _localStorageService;
        private readonly IUserQueries _userQueries;
        private readonly IMessagingCenterService _messagingCenterService;
        private readonly IDeviceInfoHelper _deviceInfoHelper;
        private readonly IFingerprintIdentifyService _fingerprintIdentifyService;

        /// <summary>
        /// True when the sensor is taken to be stopped. InitialiseSensor and DeinitialiseSensor
        /// check and flip it, so repeated start or stop calls reach the fingerprint service only
        /// once per change.
        /// </summary>
        private bool isDeInitCalled;
        /// <summary>
        /// Every signed-in operative, with images attached; its count is the "of N" total and the
        /// target for the "all accounted for" check.
        /// </summary>
        private List<OperativeDetailModel> originalEvacuationUserList;
        /// <summary>
        /// Holds the same object references as the full list minus those already selected, so
        /// Remove by reference works on it.
        /// </summary>
        private List<OperativeDetailModel> unaccountableUsersList;

        private string _description = "";
        public string Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }

        /// <summary>
        /// The collection the page binds to; it is either replaced with a new collection or cleared
        /// and refilled by the search.
        /// </summary>
        private ObservableCollection<OperativeDetailModel> _evacuationUserList;
        public ObservableCollection<OperativeDetailModel> EvacuationUserList
        {
            get => _evacuationUserList;
            set => SetProperty(ref _evacuationUserList, value);
        }

        private string _accountedUsers = "";
        public string AccountedUsers
        {
            get => _accountedUsers;
            set => SetProperty(ref _accountedUsers, value);
        }

        private bool _isEnabled = false;
        public bool IsEnabled
        {
            get => _isEnabled;
            set => SetProperty(ref _isEnabled, value);
        }

        public bool IsAlertVisible { get; set; } = false;

        private bool _isFingerprintSensorAvaliable = false;
        public bool IsFingerprintSensorAvaliable
        {
            get => _isFingerprintSensorAvaliable;
            set => SetProperty(ref _isFingerprintSensorAvaliable, value);
        }

        private bool _isFingerprintSensorOn = false;
        public bool IsFingerprintSensorOn
        {
            get => _isFingerprintSensorOn;
            set
            {
                // The toggle runs before the field changes, so FingerprintOnOffToggled gets the
                // new value while the getter still returns the old one.
                if (IsFingerprintSensorOn != value) FingerprintOnOffToggled(value);
                SetProperty(ref _isFingerprintSensorOn, value);
            }
        }

        private bool _areUnaccountableUsersOnly = false;
        private bool _showTelephoneDetails = false;
        public bool ShowTelephoneDetails
        {
            get => _showTelephoneDetails;
            set
            {
                // The check stops the PIN page from reopening when the same value is assigned
                // again, as OnNavigatedTo does.
                if(_showTelephoneDetails != value)
                {
                    SetProperty(ref _showTelephoneDetails, value);
                    ShowUserTelephoneDetails();
                }
            }
        }

        private bool _telephoneDetailsVisible = false;
        public bool TelephoneDetailsVisible
        {
            get => _telephoneDetailsVisible;
            set => SetProperty(ref _telephoneDetailsVisible, value);
        }

        public bool AreUnaccountableUsersOnly
        {
            get => _areUnaccountableUsersOnly;
            set
            {
                SetProperty(ref _areUnaccountableUsersOnly, value);
                UnaccountableUsersOnlyToggled();
            }
        }

        public DelegateCommand SearchCommand { get; set; }
        public DelegateCommand TextChangedCommand { get; set; }
        public DelegateCommand ResetCommand { get; set; }
        public Command<OperativeDetailModel> UserListItemTappedCommand { get; set; }
        public EvacuationUserListPageViewModel(INavigationService navigationService, IPageDialogService pageDialogService, IFingerprintIdentifyService fingerprintIdentifyService, IFileManager fileManager, IEvacuationService evacuationService, IDynamicAlertService dynamicAlert,
            IAppSettingsService appSettingsService, ILocalStorageService localStorageService, IUserQueries userQueries, IMessagingCenterService messagingCenterService, IDeviceInfoHelper deviceInfoHelper)
            : base(navigationService, null, pageDialogService, dynamicAlert, appSettingsService)
        {
            _fingerprintIdentifyService = fingerprintIdentifyService;
            _fileManager = fileManager;
            _evacuationService = evacuationService;
            _localStorageService = localStorageService;
            _userQueries = userQueries;
            _messagingCenterService = messagingCenterService;
            _deviceInfoHelper = deviceInfoHelper;

            SearchCommand = new DelegateCommand(TextChanged);
            TextChangedCommand = new DelegateCommand(TextChanged);
            // The CanExecute delegate reads IsEnabled, and ResetClicked checks it again itself.
            ResetCommand = new DelegateCommand(ResetClicked, () => { return IsEnabled; });
            UserListItemTappedCommand = new Command<OperativeDetailModel>(OnOperativeSelected);

            originalEvacuationUserList = new List<OperativeDetailModel>();
            unaccountableUsersList = new List<OperativeDetailModel>();
            EvacuationUserList = new ObservableCollection<OperativeDetailModel>();
        }

        public void Initialize(INavigationParameters parameters)
        {
            NavTitle = _evacuationService.EvacuationTypeName;
            SubTitle = "Confirmation";

            // This starts each visit to the page with no one accounted for, except a return from
            // the admin PIN page.
            if (!IsReturnFromPin(parameters)) _evacuationService.EvacuationUserIdsToInsert = new List<int>();
            // Assigning IsFingerprintSensorOn here goes through its setter, so a change starts or
            // stops the sensor at once.
            IsFingerprintSensorAvaliable = IsFingerprintSensorOn = _localStorageService.GetIsSensorPresent();
            AreUnaccountableUsersOnly = false;
        }

        protected override async Task BackButtonClicked()
        {
            if (_localStorageService.GetIsSensorPresent())
            {
                // Stopping the sensor and unsubscribing before leaving means no scan result
                // arrives for a page that is no longer shown.
                if (!isDeInitCalled) DeinitialiseSensor();
                _messagingCenterService.Unsubscribe<FingerPrintCaptureMessage>(
                                        this, "FINGERPRINT_MESSAGE");
            }
            AppSettingsService.IsAdminAccessForViewMoreDetailSigninList = false;
            await NavigateToPage("EvacuationTypePage", null, false, false);
        }
        protected override async Task CancelButtonClicked()
        {
            _evacuationService.Reset();
            if (_localStorageService.GetIsSensorPresent())
            {
                if (!isDeInitCalled) DeinitialiseSensor();
                _messagingCenterService.Unsubscribe<FingerPrintCaptureMessage>(
                                        this, "FINGERPRINT_MESSAGE");
            }
            await base.CancelButtonClicked();
        }
        private void FingerprintOnOffToggled(bool value)
        {
            // Switching on starts the sensor only if it is marked stopped, and switching off stops
            // it only if it is running; both limits come from the guard flag.
            if (value) { if (isDeInitCalled) InitialiseSensor(); }
            else DeinitialiseSensor();
        }

        private void UnaccountableUsersOnlyToggled()
        {
            // The list is rebuilt only when there is no search text. With a search active, the
            // search is cleared instead, and the shown list stays as it is until the next rebuild.
            if (String.IsNullOrEmpty(Description))
                EvacuationUserList = new ObservableCollection<OperativeDetailModel>
                    (AreUnaccountableUsersOnly ? unaccountableUsersList : originalEvacuationUserList);
            else Description = null;
        }

        private void ShowUserTelephoneDetails()
        {
            // Turning the switch on without admin access stops the sensor and opens the PIN page.
            // Turning it off while access is granted takes the access away and hides the details.
            if(ShowTelephoneDetails == true && AppSettingsService.IsAdminAccessForViewMoreDetailSigninList == false)
            {
                if (_localStorageService.GetIsSensorPresent())
                {
                    if (!isDeInitCalled) DeinitialiseSensor();
                    _messagingCenterService.Unsubscribe<FingerPrintCaptureMessage>(
                                            this, "FINGERPRINT_MESSAGE");
                }
                 // This navigation is not awaited, because the property setter that calls it
                 // cannot await.
                 NavigateToPage("PinNumberInputPage?Page=EvacuationUserListPage", null, false, false);
            }
            else if(ShowTelephoneDetails == false && AppSettingsService.IsAdminAccessForViewMoreDetailSigninList == true)
            {
                AppSettingsService.IsAdminAccessForViewMoreDetailSigninList = false;
                TelephoneDetailsVisible = false;
            }
        }

        /// <summary>
        /// Runs as async void, so callers carry on before the load finishes. Example: 5 operatives
        /// signed in, and ids 3 and 7 already in the service list; those two are marked selected
        /// and taken out of the unaccountable list, which leaves 3 there, the Reset/Next buttons
        /// enabled and "(2 of 5)" shown.
        /// </summary>
        private async void GetEvacuationUserList()
        {
            try
            {
                StartLoading(true);
                EvacuationUserList = await _userQueries.GetSignedInUsers();
                if (EvacuationUserList != null && EvacuationUserList.Count > 0)
                {
                    originalEvacuationUserList = _fileManager.GetImagesForOperativeList(EvacuationUserList).ToList();
                    unaccountableUsersList = new List<OperativeDetailModel>(originalEvacuationUserList);
                    // Those already accounted for are marked again.
                    foreach (OperativeDetailModel item in originalEvacuationUserList.Where(u => _evacuationService.EvacuationUserIdsToInsert.Contains(u.user_id)))
                    {
                        item.IsSelected = true;
                        unaccountableUsersList.Remove(item);
                    }
                    IsEnabled = _evacuationService.EvacuationUserIdsToInsert.Count > 0;
                    StartLoading(false);
                    // The sensor starts only when it is marked stopped, which OnNavigatedTo sets
                    // before calling this.
                    if (_localStorageService.GetIsSensorPresent() && isDeInitCalled)
                    {
                        InitialiseSensor();
                        IsFingerprintSensorOn = true;
                    }
                }
                else
                {
                    // With no users or a failed load, the unaccountable list is emptied, so the
                    // foreground and fingerprint handlers will not restart the sensor.
                    unaccountableUsersList = new List<OperativeDetailModel>();
                    ErrorMessage("No signed-in operatives");
                }
            }
            catch (Exception e)
            {
                Logging.LogException(e);
                unaccountableUsersList = new List<OperativeDetailModel>();
                ErrorMessage("Something went wrong. Please try again.");
                Logging.LogException(e);
            }
            // Runs on every path, including errors, so the counter always matches the current
            // lists.
            UpdateAccountedUsers();
        }

        private void UpdateAccountedUsers()
        {
            // The count comes from the service's id list and the total from the full list, for
            // example "(3 of 7)".
            AccountedUsers =
                "(" + _evacuationService.EvacuationUserIdsToInsert.Count.ToString() +
                " of " + originalEvacuationUserList.Count.ToString() + ")";
        }

        /// <summary>
        /// The match is a case-insensitive substring on FullName, and it searches only the
        /// unaccountable users when that switch is on. Example: "ann" matches "Joanne Smith". Empty
        /// text restores the unfiltered list for the current switch state.
        /// </summary>
        private void TextChanged()
        {
            StartLoading(true);

            // The bound collection is emptied and refilled in place, so the page sees item
            // removals and additions rather than a new collection.
            EvacuationUserList.Clear();

            string searchText = Description;

            if (!string.IsNullOrEmpty(searchText))
            {
                if (AreUnaccountableUsersOnly)
                {
                    foreach (OperativeDetailModel item in unaccountableUsersList)
                    {
                        if (item.FullName.ToLower().Contains(searchText.ToLower()))
                            EvacuationUserList.Add(item);
                    }
                }
                else
                {
                    foreach (OperativeDetailModel item in originalEvacuationUserList)
                    {
                        if (item.FullName.ToLower().Contains(searchText.ToLower()))
                            EvacuationUserList.Add(item);
                    }
                }
            }
            else
            {
                UnaccountableUsersOnlyToggled();
            }

            StartLoading(false);
        }
        private void ResetClicked()
        {
            if (IsEnabled)
            {
                // Clearing the service's id list and reloading shows everyone as not yet accounted
                // for again.
                IsEnabled = false;
                _evacuationService.EvacuationUserIdsToInsert.Clear();
                GetEvacuationUserList();
                AreUnaccountableUsersOnly = false;
            }
        }

        protected override async Task NextButtonClicked()
        {
            if (IsEnabled)
            {
                string msg = "";
                // The message depends on whether the selected count equals the total, for example
                // "All 5 ..." against "only accounted for 3 out of 5".
                if (originalEvacuationUserList.Count == _evacuationService.EvacuationUserIdsToInsert.Count)
                {
                    msg = $"All {_evacuationService.EvacuationUserIdsToInsert.Count} signed in personnel accounted for. Continue?";
                }
                else
                {
                    msg = $"You have only accounted for {_evacuationService.EvacuationUserIdsToInsert.Count} out of {originalEvacuationUserList.Count}. Are you sure you wish to continue?";
                }
                var result = await PageDialogService.DisplayAlertAsync("Confirmation", msg, "OK", "Cancel");
                if (result)
                {
                    await GotoNextPage();
                }
                
            }
        }
        private async Task GotoNextPage()
        {
            // When a sensor is present, the authorising user is verified by fingerprint; otherwise
            // they are chosen by manual search. Either page is opened with Page=Evacuation.
            if (_localStorageService.GetIsSensorPresent())
            {
                if (!isDeInitCalled) DeinitialiseSensor();
                _messagingCenterService.Unsubscribe<FingerPrintCaptureMessage>(
                                        this, "FINGERPRINT_MESSAGE");
                await NavigateToPage("FPUserVerifyPage?Page=Evacuation", null, false, false);
            }
            else
                await NavigateToPage("ManualUserSearchPage?Page=Evacuation", null, false, false);
        }
        /// <summary>
        /// A tap (isManual true) toggles an operative, while a fingerprint match (false) only ever
        /// selects. Deselecting puts the operative back at the end of the unaccountable list.
        /// Selecting removes them from the shown list only in the "unaccountable only" view,
        /// because the full view keeps selected rows.
        /// </summary>
        private void ActionOnSelectItem(OperativeDetailModel itemModel, bool isManual)
        {
            if (itemModel != null)
            {
                if (itemModel.IsSelected)
                {
                    if (isManual)
                    {
                        itemModel.IsSelected = false;
                        unaccountableUsersList.Add(itemModel);
                        _evacuationService.EvacuationUserIdsToInsert.Remove(itemModel.user_id);
                    }
                }
                else
                {
                    itemModel.IsSelected = true;
                    unaccountableUsersList.Remove(itemModel);
                    if (AreUnaccountableUsersOnly)
                        EvacuationUserList.Remove(itemModel);
                    _evacuationService.EvacuationUserIdsToInsert.Add(itemModel.user_id);
                }
                UpdateAccountedUsers();

                IsEnabled = _evacuationService.EvacuationUserIdsToInsert.Count > 0 ? true : false;

                // With the switch on, the sensor stops once every operative is accounted for and
                // restarts otherwise. Example: at 5 of 5 it stops, and tapping one off (4 of 5)
                // starts it again.
                if (_localStorageService.GetIsSensorPresent() && IsFingerprintSensorOn)
                {
                    if (_evacuationService.EvacuationUserIdsToInsert.Count == originalEvacuationUserList.Count)
                    { if (!isDeInitCalled) DeinitialiseSensor();}
                    else { if (isDeInitCalled) InitialiseSensor();}
                }
            }
        }

        public void OnOperativeSelected(OperativeDetailModel itemModel)
        {
            ActionOnSelectItem(itemModel, true);
        }
        public void RegisterLifeCycleMessagingCenter()
        {
            _messagingCenterService.Subscribe<AppLifeCycleMessage>(this,
                                                                   "AppLifeCycleMessage",
                                                                   (message) =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    switch (message.AppLifeCycleState)
                    {
                        case AppLifeCycleState.FORGROUND:
                            // On return to the foreground, scanning resumes only if no alert is
                            // open, the switch is on and someone is still unaccounted for. Going
                            // to the background always stops the sensor.
                            if (IsAlertVisible == false && IsFingerprintSensorOn && unaccountableUsersList.Count > 0) InitialiseSensor();
                            break;
                        case AppLifeCycleState.BACKGROUND:
                            DeinitialiseSensor();
                            break;
                    }
                });
            });
        }
        public void RegisterFingerprintMessagingCenter()
        {
            _messagingCenterService.Subscribe<FingerPrintCaptureMessage>(this,
                                                                         "FINGERPRINT_MESSAGE",
                                                                         (message) =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    switch (message.fingerPrintStatus)
                    {
                        case FingerPrintStatus.IdentifyUserId:
                            // && binds tighter than ||, so any message that carries a sensor id is
                            // handled; a message without one is handled only while users remain,
                            // the switch is on and the app is in the foreground.
                            if (!string.IsNullOrEmpty(message.sensorId) ||
                                unaccountableUsersList.Count > 0 && IsFingerprintSensorOn && App.IsAppInForground)
                                IdentifyUserId(message.result, message.sensorId);
                            else DeinitialiseSensor();
                            break;
                    }
                });
            });
        }
        public async void IdentifyUserId(int result, string sensorId)
        {
            try
            {
                switch (result)
                {
                    case -46:
                    case -11:
                    case -8:
                        // Only -11 shows the empty-sensor alert, drops the subscription and
                        // returns to the root page. -46 and -8 report "Operative not found" and
                        // scan again.
                        if (result == -11)
                        {
                            await DisplayAlert("Alert", "Fingerprint sensor appears empty, please sync device and try again", "OK");
                            DeinitialiseSensor();
                            _messagingCenterService.Unsubscribe<FingerPrintCaptureMessage>(
                                                    this, "FINGERPRINT_MESSAGE");
                            await NavigateBackToRoot(null, false);
                        }
                        else
                        {
                            // The sensor is stopped while an alert is shown and restarted after it
                            // is dismissed; the same pattern is used for the timeout and
                            // not-signed-in cases.
                            DeinitialiseSensor();
                            await DisplayAlert("Alert", "Operative not found", "OK");
                            InitialiseSensor();
                        }
                        break;
                    case -19:
                        DeinitialiseSensor();
                        await DisplayAlert("Sensor TimeOut", "Fingerprint sensor timed out. Press Ok to rescan", "OK");
                        InitialiseSensor();
                        break;
                    case -26:
                        DeinitialiseSensor();
                        break;
                    case 0:
                        OperativeDetailModel user = await _userQueries.GetUserFromFingerprint(sensorId);
                        if (user != null)
                        {
                            OperativeDetailModel matchedUser = originalEvacuationUserList.Find(
                                item => item.user_id == user.user_id);
                            if (matchedUser != null)
                            {
                                // When a search or the unaccountable filter hides rows, the full
                                // list is shown again, so the matched operative can be moved to
                                // the top.
                                if (originalEvacuationUserList.Count > EvacuationUserList.Count)
                                {
                                    Description = null;
                                    EvacuationUserList = new ObservableCollection<OperativeDetailModel>(
                                    originalEvacuationUserList);
                                }
                                EvacuationUserList.Remove(matchedUser);
                                EvacuationUserList.Insert(0, matchedUser);
                                // Marking the sensor stopped lets ActionOnSelectItem's
                                // InitialiseSensor call start a new scan, or, when everyone is now
                                // accounted for, turns its DeinitialiseSensor call into a no-op.
                                isDeInitCalled = true;
                                ActionOnSelectItem(matchedUser, false);
                            }
                            else
                            {
                                DeinitialiseSensor();
                                await DisplayAlert("Alert", "Operative not signed in", "OK");
                                InitialiseSensor();
                            }
                        }
                        break;
                    case 229:
                        _localStorageService.WriteInLocalLog("EvacuationUserListPageViewModel -> IdentifyUserId -> Unknown Issue -> result: " + result + " sensorId: " + sensorId);
                        InitialiseSensor();
                        break;
                    default:
                        _localStorageService.WriteInLocalLog("EvacuationUserListPageViewModel -> IdentifyUserId -> Error -> result: " + result + " sensorId: " + sensorId);
                        InitialiseSensor();
                        break;
                }
            }
            catch (Exception e)
            {
                AppCenterLogging.LogCrash(e);
                _localStorageService.WriteInLocalLog("Exception thrown in EvacuationUserListPageVM (IdentifyUserId) -> " + e.Message + " - " + e.StackTrace);
                await DisplayAlert("Alert", "Something went wrong, please try again.", "OK");
                // On any exception the evacuation is abandoned through the same path as the Cancel
                // button, which also resets the evacuation service.
                await CancelButtonClicked();
            }
        }

        private async Task DisplayAlert(string title, string message, string cancelButton)
        {
            // The flag is set while the dialog is open, so the foreground handler does not restart
            // the sensor under it.
            IsAlertVisible = true;
            await PageDialogService.DisplayAlertAsync(title, message, cancelButton);
            IsAlertVisible = false;
        }

        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            // On tablets with an orientation setting of 0, rotation is locked while this page is
            // open and allowed again in OnNavigatedFrom.
            if (IsTablet && AppSettingsService.Orientation == 0) _deviceInfoHelper.AllowRotation(false);

            IsEnabled = false;
            // Marking the sensor as stopped lets the sensor start inside GetEvacuationUserList.
            isDeInitCalled = true;
            HeaderText = "Select operatives for " + _evacuationService.EvacuationTypeName.ToLower();
            GetEvacuationUserList();
            if (_localStorageService.GetIsSensorPresent())
            {
                RegisterFingerprintMessagingCenter();
                RegisterLifeCycleMessagingCenter();
            }
            originalEvacuationUserList = new List<OperativeDetailModel>();
            EvacuationUserList = new ObservableCollection<OperativeDetailModel>();
            if (!IsReturnFromPin(parameters)) _evacuationService.EvacuationUserIdsToInsert = new List<int>();
            // Assigning through the setter opens the PIN page only if the value changes from the
            // current field.
            ShowTelephoneDetails = AppSettingsService.IsAdminAccessForViewMoreDetailSigninList;
            TelephoneDetailsVisible = ShowTelephoneDetails;
        }

        /// <summary>
        /// The admin PIN page, opened by the telephone-details switch, comes back here (as a new
        /// page after a right PIN) with the evacuation in progress kept.
        /// </summary>
        private static bool IsReturnFromPin(INavigationParameters parameters) =>
            parameters.TryGetValue("NavigatedFromPage", out string page) && page == "PinNumberInputPage";

        public override void OnNavigatedFrom(INavigationParameters parameters)
        {
            if (IsTablet && AppSettingsService.Orientation == 0) DeviceInfoHelper.GetInstance.AllowRotation(true);
            // Only the lifecycle subscription is dropped here; the fingerprint subscription is
            // removed by the navigation handlers before they leave.
            if (_localStorageService.GetIsSensorPresent())
            {
                _messagingCenterService.Unsubscribe<AppLifeCycleMessage>(
                                this, "AppLifeCycleMessage");
            }
        }
        public void InitialiseSensor()
        {
            if (isDeInitCalled)
            {
                isDeInitCalled = false;
                _fingerprintIdentifyService.InitSensor();
            }
        }
        public void DeinitialiseSensor()
        {
            if (!isDeInitCalled)
            {
                isDeInitCalled = true;
                _fingerprintIdentifyService.DeInitSensor();
            }
        }
    }

}
