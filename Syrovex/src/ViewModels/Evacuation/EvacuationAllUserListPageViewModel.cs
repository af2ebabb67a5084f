/*
 * Runs the evacuation roll-call screen, where the user builds a list of accounted-for operatives
 * by searching or by fingerprint scans and then confirms it. Typing into the search box fires a
 * throttled reactive pipeline. It queries the user database on the Find tab, or filters the local
 * selection on the Selected tab, and then refreshes the displayed list with images. Selected
 * operatives are kept in a dictionary keyed by user id; on confirmation its keys are handed to the
 * evacuation service before moving to verification. A single flag, isDeInitCalled, tracks whether
 * the fingerprint sensor is released, and every start or stop goes through InitialiseSensor and
 * DeinitialiseSensor. Navigation callbacks, the app lifecycle and the fingerprint messages all
 * drive the sensor through these two methods.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Syrovex.Database.Interfaces;
using LantaTra;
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

namespace Syrovex.ViewModels.Evacuation
{
    /// <summary>
    /// Prism calls Initialize with the navigation parameters, then OnNavigatedTo; the sensor and
    /// message subscriptions are only set up in OnNavigatedTo.
    /// </summary>
    public class EvacuationAllUserListPageViewModel : BaseNavigationViewModel, IInitialize
    {
        #region Properties
        private readonly IEvacuationService _evacuationService;
        private readonly ILocalStorageService _localStorageService;
        private readonly IMessagingCenterService _messagingCenterService;
        private readonly IUserQueries _userQueries;
        private readonly IDeviceInfoHelper _deviceInfoHelper;

        /// <summary>
        /// True while the sensor is released (or must be started next); false while it is running.
        /// InitialiseSensor only acts when this is true and DeinitialiseSensor only when it is
        /// false, so repeated calls do nothing.
        /// </summary>
        private bool isDeInitCalled;
        /// <summary>
        /// Set by DisplayAlert for the duration of an awaited dialog, so that a foreground event
        /// does not restart the sensor while the user is still reading an alert.
        /// </summary>
        public bool IsAlertVisible { get; set; } = false;

        /// <summary>
        /// Set by a successful fingerprint match so that AddOperativeToList shows a confirmation
        /// naming the operative; cleared once that dialog is dismissed.
        /// </summary>
        bool isOperativeAddedThroughFingerprint = false;

        private readonly IFingerprintIdentifyService _fingerprintIdentifyService;
        private readonly IFileManager _fileManager;

        /// <summary>
        /// Keyed by user_id, so an operative can be selected at most once. Its count feeds
        /// SelectedOperativesCount and its keys become the ids to insert.
        /// </summary>
        private Dictionary<int, OperativeDetailModel> _selectedOperativesDict = new Dictionary<int, OperativeDetailModel>();

        /// <summary>
        /// Remembers the user's choice on the sensor switch. Tab changes start and stop the sensor
        /// without overwriting it, so returning to the Find tab can restore the user's choice.
        /// </summary>
        private bool isFPSensorSwitchOn;

        private int _selectedOperativesCount;
        public int SelectedOperativesCount
        {
            get { return _selectedOperativesCount; }
            set => SetProperty(ref _selectedOperativesCount, value);
        }

        private bool _isFindOperativesTabActive;
        public bool IsFindOperativesTabActive
        {
            get { return _isFindOperativesTabActive; }
            set => SetProperty(ref _isFindOperativesTabActive, value);
        }

        private bool _isSelectedOperativesTabActive;
        public bool IsSelectedOperativesTabActive
        {
            get { return _isSelectedOperativesTabActive; }
            set => SetProperty(ref _isSelectedOperativesTabActive, value);
        }

        private ObservableCollection<OperativeDetailModel> _evacuationUserList;
        public ObservableCollection<OperativeDetailModel> EvacuationUserList
        {
            get { return _evacuationUserList; }
            set => SetProperty(ref _evacuationUserList, value);
        }

        private bool _isFingerprintSensorAvaliable = false;
        public bool IsFingerprintSensorAvaliable
        {
            get { return _isFingerprintSensorAvaliable; }
            set => SetProperty(ref _isFingerprintSensorAvaliable, value);
        }

        private bool _isFingerprintSensorOn = false;
        public bool IsFingerprintSensorOn
        {
            get { return _isFingerprintSensorOn; }
            set
            {
                // The toggle handler runs before the backing field changes. It only runs when the
                // value actually differs, so setting the same value does not start or stop the
                // sensor.
                if (IsFingerprintSensorOn != value)
                {
                    FingerprintOnOffToggled(value, true);
                }
                SetProperty(ref _isFingerprintSensorOn, value);
            }
        }

        private bool _showTelephoneDetails = false;
        public bool ShowTelephoneDetails
        {
            get => _showTelephoneDetails;
            set
            {
                // Reacts only to a real change. OnNavigatedTo writing the same value back
                // therefore does not re-trigger the PIN navigation.
                if (_showTelephoneDetails != value)
                {
                    SetProperty(ref _showTelephoneDetails, value);
                    ShowUserTelephoneDetails();
                }
            }
        }


        bool _telephoneDetailsVisible = false;
        public bool TelephoneDetailsVisible
        {
            get => _telephoneDetailsVisible;
            set => SetProperty(ref _telephoneDetailsVisible, value);
        }

        private string _searchText = "";
        public string SearchText
        {
            get => _searchText;
            set
            {
                // Any edit immediately marks the page as loading. The actual search happens later
                // through the throttled pipeline in RxSearchEvent, which ends in UpdateList.
                if (!_searchText.Equals(value))
                {
                    IsDataNotReady = true;
                    IsLoading = true;
                    LoadingMessage = "";
                }
                SetProperty(ref _searchText, value);
            }
        }

        public DelegateCommand SearchCommand { get; set; }
        public DelegateCommand TextChangedCommand { get; set; }
        public DelegateCommand<string> TabTappedCommand { get; set; }
        public Command<OperativeDetailModel> UserListItemTappedCommand { get; set; }
        #endregion

        public EvacuationAllUserListPageViewModel(INavigationService navigationService,
                                      IPageDialogService pageDialogService,
                                      IFingerprintIdentifyService fingerprintIdentifyService,
                                      IFileManager fileManager,
                                      IAppSettingsService appSettingsService,
                                      IEvacuationService evacuationService,
                                      ILocalStorageService localStorageService,
                                      IMessagingCenterService messagingCenterService,
                                      IUserQueries userQueries,
                                      IDeviceInfoHelper deviceInfoHelper) :
                                       base(navigationService, null, pageDialogService, null, appSettingsService)
        {
            _fingerprintIdentifyService = fingerprintIdentifyService;
            _fileManager = fileManager;
            _evacuationService = evacuationService;
            _localStorageService = localStorageService;
            _messagingCenterService = messagingCenterService;
            _userQueries = userQueries;
            _deviceInfoHelper = deviceInfoHelper;

            TabTappedCommand = new DelegateCommand<string>(TabChanged);
            // SearchCommand and TextChangedCommand are never assigned here; searching is driven
            // solely by SearchText change notifications.
            UserListItemTappedCommand = new Command<OperativeDetailModel>(OnOperativeSelected);
        }

        //IInitialize
        public void Initialize(INavigationParameters parameters)
        {
            NavTitle = _evacuationService.EvacuationTypeName;
            SubTitle = "Confirmation";

            // The stored sensor-present flag sets the switch position and the toggle's visibility.
            // Assigning IsFingerprintSensorOn runs FingerprintOnOffToggled, which starts the
            // sensor only if isDeInitCalled is already true.
            isFPSensorSwitchOn = _localStorageService.GetIsSensorPresent();
            IsFingerprintSensorOn = isFPSensorSwitchOn;
            IsFingerprintSensorAvaliable = isFPSensorSwitchOn;

            // Starts every visit with an empty selection and an empty list, so a re-initialised
            // page never carries over earlier choices.
            _selectedOperativesDict = new Dictionary<int, OperativeDetailModel>();
            EvacuationUserList = new ObservableCollection<OperativeDetailModel>();

            SetupUI();
            // Must run after the collections exist, because the pipeline's results are written to
            // EvacuationUserList.
            RxSearchEvent();
        }

        void SetupUI()
        {
            ErrorMessage("Search operatives by name, id, mobile\nor contractor.");

            IsFindOperativesTabActive = true;
            IsSelectedOperativesTabActive = false;
            SelectedOperativesCount = _selectedOperativesDict.Count;
        }

        protected override async Task BackButtonClicked()
        {
            // Before leaving, the sensor is released and fingerprint messages are unsubscribed, so
            // the next page does not receive identify results meant for this one.
            if (_localStorageService.GetIsSensorPresent())
            {
                if (!isDeInitCalled)
                    DeinitialiseSensor(true);

                _messagingCenterService.Unsubscribe<FingerPrintCaptureMessage>(this, "FINGERPRINT_MESSAGE");
            }

            // Clearing the admin flag hides telephone details again the next time a list page is
            // opened.
            AppSettingsService.IsAdminAccessForViewMoreDetailSigninList = false;
            await NavigateToPage("EvacuationTypePage", null, false, false);
        }

        protected override async Task CancelButtonClicked()
        {
            // Resets the evacuation state before the cancel navigation, discarding the type chosen
            // earlier.
            _evacuationService.Reset();

            if (_localStorageService.GetIsSensorPresent())
            {
                if (!isDeInitCalled)
                    DeinitialiseSensor(true);

                _messagingCenterService.Unsubscribe<FingerPrintCaptureMessage>(this, "FINGERPRINT_MESSAGE");
            }

            await base.CancelButtonClicked();
        }

        private void ShowUserTelephoneDetails()
        {
            //when user toggles show telephone, go to password input page
            if (ShowTelephoneDetails && !AppSettingsService.IsAdminAccessForViewMoreDetailSigninList)
            {
                if (_localStorageService.GetIsSensorPresent())
                {
                    if (!isDeInitCalled)
                        DeinitialiseSensor(true);

                    _messagingCenterService.Unsubscribe<FingerPrintCaptureMessage>(this, "FINGERPRINT_MESSAGE");
                }
                // Not awaited, so ShowUserTelephoneDetails returns before the navigation finishes.
                NavigateToPage("PinNumberInputPage?Page=EvacuationAllUserListPage", null, false, false);
            }
            else if (!ShowTelephoneDetails && AppSettingsService.IsAdminAccessForViewMoreDetailSigninList)
            {
                AppSettingsService.IsAdminAccessForViewMoreDetailSigninList = false;
                TelephoneDetailsVisible = false;

            }
        }

        protected override async Task NextButtonClicked()
        {
            if (IsNextButtonEnabled)
            {
                // For example, with three operatives selected the prompt reads "You have accounted
                // for 3 operatives..."; pressing Cancel keeps the user here with the selection
                // unchanged.
                var msg = string.Format("You have accounted for {0} operatives. Are you sure you wish to continue?", SelectedOperativesCount);

                var result = await PageDialogService.DisplayAlertAsync("Confirmation", msg, "OK", "Cancel");
                if (result == true)
                {
                    // Copies the keys into a new list, so later changes to the dictionary do not
                    // alter what the service inserts.
                    _evacuationService.EvacuationUserIdsToInsert =
                        new List<int>(_selectedOperativesDict.Keys);

                    await GotoNextPage();
                }               
            }
        }

        /// <summary>
        /// With a sensor present, the user is sent to fingerprint verification after the sensor is
        /// released; without one, they go to manual search. The same "Evacuation" page parameter is
        /// passed either way.
        /// </summary>
        async Task GotoNextPage()
        {
            if (_localStorageService.GetIsSensorPresent())
            {
                if (!isDeInitCalled)
                    DeinitialiseSensor(true);

                _messagingCenterService.Unsubscribe<FingerPrintCaptureMessage>(this, "FINGERPRINT_MESSAGE");
                await NavigateToPage("FPUserVerifyPage?Page=Evacuation", null, false, false);
            }
            else
            {
                await NavigateToPage("ManualUserSearchPage?Page=Evacuation", null, false, false);
            }
        }

        /// <summary>
        /// isBySwitch is true only from the IsFingerprintSensorOn setter. Calls from tab changes
        /// pass false, so they switch the sensor without changing the stored user choice.
        /// </summary>
        private void FingerprintOnOffToggled(bool value, bool isBySwitch)
        {
            if(isBySwitch)
                isFPSensorSwitchOn = value;

            if (value)
            {
                // Starts the sensor only when it is currently released. Turning the switch on
                // while it is already running does nothing.
                if(isDeInitCalled)
                    InitialiseSensor(false);
            }
            else
            {
                DeinitialiseSensor(true);
            }
        }

        void TabChanged(string selectedTab)
        {
            // "1" selects the Find tab and any other number the Selected tab. A non-numeric
            // parameter makes int.Parse throw.
            var tab = int.Parse(selectedTab);
            if (tab == 1)
            {
                FindOperativesTabClicked();
            }
            else
            {
                SelectedOperativesTabClicked();
            }

            // Clearing the search re-runs the throttled search for the new tab if the text was
            // non-empty. If it was already empty, no change notification fires and the list stays
            // as the tab handler set it.
            SearchText = "";
        }

        async void FindOperativesTabClicked()
        {
            IsFindOperativesTabActive = true;
            IsSelectedOperativesTabActive = false;

            var filteredDetailModels = new ObservableCollection<OperativeDetailModel>();
            // The Find tab starts empty; results only appear once search text is entered.
            // UpdateList shows the search prompt for the empty list.
            UpdateList(filteredDetailModels);

            if (_localStorageService.GetIsSensorPresent()) //fingerprint initial stage
            {
                IsFingerprintSensorAvaliable = true;
            }

            // The sensor restart runs on a background task. It happens only when a sensor exists
            // and the user had left the switch on.
            await Task.Run(() =>
            {
                if (_localStorageService.GetIsSensorPresent() && isFPSensorSwitchOn) //fingerprint initial stage
                {
                    FingerprintOnOffToggled(true, false);
                }
            });
        }

        private void SelectedOperativesTabClicked()
        {
            IsFindOperativesTabActive = false;
            IsSelectedOperativesTabActive = true;
            // The sensor toggle is hidden on this tab because tapping a row here removes an
            // operative rather than adding one.
            IsFingerprintSensorAvaliable = false;

            var updatedDetailModels = new ObservableCollection<OperativeDetailModel>(_selectedOperativesDict.Values.ToList());
            UpdateList(updatedDetailModels);

            if (_localStorageService.GetIsSensorPresent())
            {
                IsFingerprintSensorAvaliable = false;
                // Stops the sensor without changing isFPSensorSwitchOn, so
                // FindOperativesTabClicked can restart it later.
                if (isFPSensorSwitchOn)
                {
                    FingerprintOnOffToggled(false, false);
                }
            }
        }

        void RxSearchEvent()
        {
            // Listens to this view model's own PropertyChanged events and keeps only SearchText
            // changes. It waits until 700 ms pass with no further change before searching, so fast
            // typing triggers a single query.
            Observable.FromEventPattern<PropertyChangedEventArgs>(this, "PropertyChanged")
                    .Where(x => x.EventArgs.PropertyName == "SearchText")
                    .Throttle(TimeSpan.FromMilliseconds(700))
                    .Select(_ => Observable.FromAsync(async arg =>
                    {
                        // The query is started on the main thread, and each new search replaces
                        // the previous one through Switch. A result whose subscription has been
                        // cancelled is replaced by an empty list.
                        var myList = await Device.InvokeOnMainThreadAsync(() => GetOperativeDetailModels(SearchText)).ConfigureAwait(false);
                        if (arg.IsCancellationRequested)
                        {
                            // Tidy up 
                            return new ObservableCollection<OperativeDetailModel>();
                        }
                        return myList;
                    }))
                    .Switch()
                    .Subscribe(mydata => Device.BeginInvokeOnMainThread(() => UpdateList(mydata)));
        }

        async Task<ObservableCollection<OperativeDetailModel>> GetOperativeDetailModels(string searchStr)
        {
            var operatives = new ObservableCollection<OperativeDetailModel>();

            searchStr = searchStr.Trim();

            // On the Find tab, empty or whitespace-only text returns an empty list without
            // querying the database. On the Selected tab, the search stays local to the
            // dictionary.
            if (IsFindOperativesTabActive)
            {
                if (!string.IsNullOrEmpty(searchStr))
                {
                    operatives = await _userQueries.FindOperatives(searchStr, true, false);
                }
            }
            else
            {
                operatives = SearchInSelectedOperatives(searchStr);
            }
            return operatives;
        }

        ObservableCollection<OperativeDetailModel> SearchInSelectedOperatives(string searchString)
        {
            var objects = new ObservableCollection<OperativeDetailModel>();
            
            if (!string.IsNullOrEmpty(searchString))
            {
                // Digit-only input is matched as a substring of mobile or user_id. For example,
                // "07" matches mobile "07700900123" and also user id 1207. Any other input is
                // matched case-insensitively against supplier_name or FullName.
                if (CommonUtil.IsHasOnlyNumeric(searchString))
                {
                    foreach (var item in _selectedOperativesDict.Values)
                    {
                        if (item.mobile.Contains(searchString) || item.user_id.ToString().Contains(searchString))
                        {
                            objects.Add(item);
                        }
                    }
                }
                else
                {
                    foreach (var item in _selectedOperativesDict.Values)
                    {
                        if (item.supplier_name.ToLower().Contains(searchString.ToLower()) ||
                            item.FullName.ToString().ToLower().Contains(searchString.ToLower()))
                        {
                            objects.Add(item);
                        }
                    }
                }
            }
            else
            {
                // Empty search text shows the whole selection.
                objects = new ObservableCollection<OperativeDetailModel>(_selectedOperativesDict.Values);
            }

            return objects;
        }

        void UpdateList(ObservableCollection<OperativeDetailModel> operativeDetailModels)
        {
            // The list shown is the collection returned by the file manager for the given models,
            // not the passed collection itself.
            EvacuationUserList = _fileManager.GetImagesForOperativeList(operativeDetailModels);
                       
            if (EvacuationUserList.Count > 0)
            {
                StartLoading(false);
            }
            else
            {
                // For an empty list, the message depends on context. Any search text gives "No
                // operatives found". With no text, the Selected tab also gives "No operatives
                // found" while the Find tab shows the search hint.
                if (!string.IsNullOrEmpty(SearchText))
                {
                    ErrorMessage("No operatives found");
                }
                else
                {
                    ErrorMessage(IsSelectedOperativesTabActive
                    ? "No operatives found"
                    : "Search operatives by name, id, mobile\nor contractor.");
                }
            }
        }

        public void OnOperativeSelected(OperativeDetailModel itemModel)
        {
            // The same tap means add on the Find tab and remove on the Selected tab. Fingerprint
            // matches also come through here, so they follow the active tab too.
            if (IsFindOperativesTabActive)
            {
                itemModel.IsSelected = true;
                AddOperativeToList(itemModel);
            }
            else
            {
                RemoveOperativeFromList(itemModel.user_id);
            }

            // AddOperativeToList updates the count before its first await for a new operative, so
            // this check already sees the new total.
            IsNextButtonEnabled = SelectedOperativesCount > 0;
        }

        private async void AddOperativeToList(OperativeDetailModel itemModel)
        {
            // A duplicate only raises an alert; the existing entry and the count stay as they are.
            if (_selectedOperativesDict.ContainsKey(itemModel.user_id))
            {
                await PageDialogService.DisplayAlertAsync("Message",
                    "Operative has been added already.", "OK");
            }
            else
            {
                _selectedOperativesDict.Add(itemModel.user_id, itemModel);
                SelectedOperativesCount = _selectedOperativesDict.Count;
                if (isOperativeAddedThroughFingerprint)
                {
                    await PageDialogService.DisplayAlertAsync("Message", $"{itemModel.FullName} has been added successfully.", "OK");
                    isOperativeAddedThroughFingerprint = false;
                }
            }

            // After any tap or match, the sensor is restarted if it was released. IdentifyUserId
            // sets isDeInitCalled before calling here, so scanning resumes only after the success
            // dialog is dismissed.
            if (_localStorageService.GetIsSensorPresent())
            {
                if (isDeInitCalled)
                    InitialiseSensor(false);

            }
        }

        private void RemoveOperativeFromList(int userId)
        {
            // Unknown ids are ignored. After a removal the displayed list shows the whole
            // remaining selection, whatever the current search text.
            if (_selectedOperativesDict.ContainsKey(userId))            
            {
                _selectedOperativesDict.Remove(userId);
                var updatedDetailModels = new ObservableCollection<OperativeDetailModel>(_selectedOperativesDict.Values.ToList());
                UpdateList(updatedDetailModels);
                SelectedOperativesCount = _selectedOperativesDict.Count;
            }
        }

        #region LifeCycle Methods
        public void RegisterLifeCycleMessagingCenter()
        {
            // On return to the foreground, a released sensor is restarted unless an alert is
            // showing. The switch is also forced on, and its setter records that choice in
            // isFPSensorSwitchOn. Going to the background releases the sensor if it is running.
            _messagingCenterService.Subscribe<AppLifeCycleMessage>(this, "AppLifeCycleMessage", (AppLifeCycleMessage message) =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    switch (message.AppLifeCycleState)
                    {
                        case AppLifeCycleState.FORGROUND:
                            if (!IsAlertVisible && isDeInitCalled)
                            {
                                InitialiseSensor(false);

                                if (!IsFingerprintSensorOn)
                                {
                                    IsFingerprintSensorOn = true;
                                }
                            }
                            break;
                        case AppLifeCycleState.BACKGROUND:
                            if (!isDeInitCalled)
                            {
                                DeinitialiseSensor(true);
                            }
                            break;
                    }

                });
            });
        }
        #endregion
        //FingerprintMessagingCenter
        public void RegisterFingerprintMessagingCenter()
        {
            // Only IdentifyUserId statuses are acted on, and they are handled on the main thread;
            // every other capture status is ignored.
            _messagingCenterService.Subscribe<FingerPrintCaptureMessage>(this, "FINGERPRINT_MESSAGE", (FingerPrintCaptureMessage message) =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    switch (message.fingerPrintStatus)
                    {
                        case FingerPrintStatus.IdentifyUserId:
                            IdentifyUserId(message.result, message.sensorId);
                            break;
                        default:
                            break;
                    }
                });
            });
        }

        /// <summary>
        /// Each outcome decides whether scanning resumes. For example, result 0 with a known
        /// sensorId adds the matched operative. Not-found, timeout, the 229 case and unlisted codes
        /// restart the sensor. -11 releases it and returns to the root page. -26 leaves the sensor
        /// as it is.
        /// </summary>
        public async void IdentifyUserId(int result, string sensorId)
        {
            try
            {
                switch (result)
                {
                    case 0:
                        var user = await _userQueries.GetUserFromFingerprint(sensorId, false);
                        if (!(user is null))
                        {
                            isOperativeAddedThroughFingerprint = true;
                            // Marks the sensor as released so that AddOperativeToList restarts it
                            // after the operative is handled.
                            isDeInitCalled = true;
                            OnOperativeSelected(user);
                        }
                        break;
                    // Restarts the sensor without any alert; the result is only written to the
                    // local log.
                    case 229: //Unknown issue
                        _localStorageService.WriteInLocalLog($"EvacuationUserListPageViewModel -> IdentifyUserId -> Unknown Issue -> result: {result}, sensorId: {sensorId}");
                        InitialiseSensor(false);
                        break;
                    // After the alert, fingerprint messages are unsubscribed before leaving,
                    // because the page exits without BackButtonClicked running.
                    case -11: //Database Empty
                        await DisplayAlert("Alert", "Fingerprint sensor appears empty, please sync device and try again", "OK");
                        if (!isDeInitCalled)
                            DeinitialiseSensor(true);
                        _messagingCenterService.Unsubscribe<FingerPrintCaptureMessage>(this, "FINGERPRINT_MESSAGE");
                        await NavigateBackToRoot(null, false);
                        break;
                    case -8:
                    case -46:
                        // The sensor is restarted only after the alert is dismissed, because
                        // DisplayAlert is awaited.
                        await DisplayAlert("Alert", "Operative not found", "OK");
                        InitialiseSensor(false);
                        break;
                    case -19: //TimeOut
                        await DisplayAlert("Sensor TimeOut", "Fingerprint sensor timed out. Press Ok to rescan", "OK");
                        InitialiseSensor(false);
                        break;
                    case -26:
                        break;
                    default:
                        // Unlisted codes are written to both AppCenter and the local log before
                        // the sensor is restarted.
                        AppCenterLogging.LogEvent($"EvacuationUserListPageViewModel -> IdentifyUserId -> Error -> result: {result}, sensorId: {sensorId}");
                        _localStorageService.WriteInLocalLog($"EvacuationUserListPageViewModel -> IdentifyUserId -> Error -> result: {result}, sensorId: {sensorId}");
                        InitialiseSensor(false);
                        break;
                }
            }
            catch (Exception e)
            {
                _localStorageService.WriteInLocalLog($"EvacuationAllUserListPageViewModel -> IdentifyUserId() -> {e.Message} - {e.StackTrace}");
                await DisplayAlert("Alert", "Something went wrong, please try again.", "OK");
                // Any exception ends the flow as a cancel: the evacuation state is reset, the
                // sensor is released and the base cancel navigation runs.
                await CancelButtonClicked();
            }
        }

        async Task DisplayAlert(string title, string message, string cancelButton)
        {
            IsAlertVisible = true;
            await PageDialogService.DisplayAlertAsync(title, message, cancelButton);
            IsAlertVisible = false;
        }


        #region OnNavigation
        /// <summary>
        /// On a tablet set to auto orientation, rotation is locked while this page is shown and
        /// unlocked again in OnNavigatedFrom.
        /// </summary>
        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            if (IsTablet && AppSettingsService.Orientation == (int)OrientationType.Auto)
            {
                _deviceInfoHelper.AllowRotation(false);
            }

            IsNextButtonEnabled = false;

            if (_localStorageService.GetIsSensorPresent())
            {
                // Forces the released state so that the InitialiseSensor guard passes and the
                // sensor starts on every arrival at the page.
                isDeInitCalled = true;
                RegisterFingerprintMessagingCenter();
                RegisterLifeCycleMessagingCenter();
                InitialiseSensor(false);
            }

            // Copying the admin flag back covers the return from the PIN page; it also resets the
            // toggle when access was not granted.
            ShowTelephoneDetails = AppSettingsService.IsAdminAccessForViewMoreDetailSigninList;
            TelephoneDetailsVisible = ShowTelephoneDetails;
        }

        public override void OnNavigatedFrom(INavigationParameters parameters)
        {
            if (IsTablet && AppSettingsService.Orientation == (int)OrientationType.Auto)
            {
                _deviceInfoHelper.AllowRotation(true);
            }

            // Only the lifecycle subscription is dropped here. The fingerprint subscription is
            // removed on each exit path, and re-registered in OnNavigatedTo.
            if (_localStorageService.GetIsSensorPresent())
            {
                _messagingCenterService.Unsubscribe<AppLifeCycleMessage>(this, "AppLifeCycleMessage");
            }
        }
        #endregion
        public void InitialiseSensor(bool isDeinit)
        {
            if (isDeInitCalled)
            {
                // Callers pass false, which marks the sensor as running. Passing true would start
                // the sensor but keep the released state.
                isDeInitCalled = isDeinit;
                _fingerprintIdentifyService.InitSensor();
            }
        }
        public void DeinitialiseSensor(bool Deinit)
        {
            if (!isDeInitCalled)
            {
                // Callers pass true, which marks the sensor as released. The matching
                // InitialiseSensor call is then allowed to start it again.
                isDeInitCalled = Deinit;
                _fingerprintIdentifyService.DeInitSensor();
            }
        }
    }
}
