/*
 * Lets the user move the device to another project location, optionally choosing one of its zones.
 * On navigation it subscribes to "BackgroundSync" messages, shows the current project name, loads
 * the location list from the server and marks the current location and zone. The user expands a
 * location, and may tick a zone, in a searchable expandable list. Update checks that the choice
 * differs from the current one, asks for confirmation, sends it to the server and, if that
 * succeeds, starts a database sync. _isShowSyncStatus covers the time between the server update
 * and the sync result, and the sync message decides how the page finishes.
 */
using Xamarin.Essentials;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using Syrovex.Database;
using Syrovex.Database.Tables;
using Syrovex.Messages;
using Syrovex.Core;
using LantaTra;
using Syrovex.Models;
using Syrovex.Network;
using Syrovex.Services;
using Syrovex.ViewModels.Base;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Linq;
using Syrovex.Utils;

namespace Syrovex.ViewModels
{
    public class ChangeProjectPageViewModel : BaseNavigationViewModel, IInitialize
    {
        private readonly IRestService _restService;
        private readonly IDeviceInfoHelper _deviceInfoHelper;
        private readonly IDatabaseSyncHelper _databaseSyncHelper;
        /// <summary>
        /// Location of the expanded list row; null when no row is expanded, in which case Update
        /// does nothing.
        /// </summary>
        private LocationApiResultModel _selecetdLocation;
        /// <summary>
        /// Zone ticked under the expanded location; cleared on every location tap.
        /// </summary>
        private ZonesModel _selectedZone;
        private string _currentProjectName;
        private string _searchString;
        private ObservableCollection<ExpendableParentModel> _expendableList;
        /// <summary>
        /// Set only after the server accepts the change and cleared when the sync reports back.
        /// While it is true, Update and Cancel are ignored, and only then do OnSuccess and
        /// OnFailure act.
        /// </summary>
        private bool _isShowSyncStatus = false;
        private bool _isUpdateButtonEnable = false;
        /// <summary>
        /// The last tapped rows are kept so that tapping a different one can collapse or untick the
        /// previous row.
        /// </summary>
        private ExpendableParentModel _oldSelectedLocation;
        private ExpendableChildModel _oldSelectedZone;

        public string CurrentProjectName
        {
            get => _currentProjectName;
            set => SetProperty(ref _currentProjectName, value);
        }

        public string SearchString
        {
            get => _searchString;
            set => SetProperty(ref _searchString, value);
        }

        /// <summary>
        /// The full server list. ExpendableList is rebuilt from it on each search, so filtering
        /// never changes it.
        /// </summary>
        public List<LocationApiResultModel> LocationsList { get; set; }

        public ObservableCollection<ExpendableParentModel> ExpendableList
        {
            get => _expendableList;
            set => SetProperty(ref _expendableList, value);
        }

        public bool IsUpdateButtonEnable
        {
            get => _isUpdateButtonEnable;
            set => SetProperty(ref _isUpdateButtonEnable, value);
        }

        public Command<ExpendableParentModel> LocationSelectedCommand { get; set; }

        public Command<ExpendableChildModel> ZoneSelectedCommand { get; set; }  

        public DelegateCommand TextChangedCommand { get; set; }

        public DelegateCommand UpdateCommand { get; set; }

        public ChangeProjectPageViewModel(
            INavigationService navigationService,
            IPageDialogService pageDialogService,
            IAppSettingsService appSettingsService,
            IRestService restService,
            IDeviceInfoHelper deviceInfoHelper,
            IDatabaseSyncHelper databaseSyncHelper
            ) : base(navigationService, null, pageDialogService, null, appSettingsService)
        {
            _restService = restService;
            _deviceInfoHelper = deviceInfoHelper;
            _databaseSyncHelper = databaseSyncHelper;
            LocationSelectedCommand = new Command<ExpendableParentModel>(item => ExecuteLocationCommand(item));
            ZoneSelectedCommand = new Command<ExpendableChildModel>(item => ExecuteZoneCommand(item));
            TextChangedCommand = new DelegateCommand(TextChanged);
            UpdateCommand = new DelegateCommand(UpdateClicked);
            _expendableList = new ObservableCollection<ExpendableParentModel>();
            ExpendableList = new ObservableCollection<ExpendableParentModel>();
        }

        public void Initialize(INavigationParameters parameters)
        {
            NavTitle = "Change Project";
        }

        private void UpdateClicked()
        {
            // IsUpdateButtonEnable turns true only after a location tap since the last list
            // rebuild.
            if (IsUpdateButtonEnable && !_isShowSyncStatus)
            {
                if (_selecetdLocation != null)
                {
                    if (_selectedZone != null)
                    {
                        // StartLoading(true) is paired with StartLoading(false) further on the
                        // update path, on its cancel, duplicate, error and sync-result branches.
                        StartLoading(true);
                        UpdateProject(true);
                    }
                    else
                    {
                        StartLoading(true);
                        UpdateProject(false);
                    }
                }
            }
        }

        private void TextChanged()
        {
            // Whitespace-only search text counts as empty and shows the whole list.
            var filter = this.SearchString.Trim();
            if(!string.IsNullOrEmpty(filter))
            {
                LoadExpendableListData(filter);
            }
            else
            {
                LoadExpendableListData(null);
            }
        }

        private void ExecuteZoneCommand(ExpendableChildModel childModel)
        {
            // Tapping the ticked zone again unticks it, and tapping another zone moves the tick,
            // so at most one zone row is ticked through this command.
            if (_oldSelectedZone == childModel)
            {
                childModel.IsSelected = !childModel.IsSelected;
            }
            else
            {
                if (_oldSelectedZone != null) _oldSelectedZone.IsSelected = false;
                childModel.IsSelected = true;
            }
            _oldSelectedZone = childModel;
            // _selectedZone follows the tick state, so unticking leaves a location-only change.
            if (childModel.IsSelected) {
                _selectedZone = childModel.Zone;
            }
            else
            {
                _selectedZone = null;
            }
        }

        private void ExecuteLocationCommand(ExpendableParentModel item)
        {
            // Tapping the expanded location collapses it. Tapping another location collapses the
            // previous one and clears its zone ticks.
            if(_oldSelectedLocation == item)
            {
                item.Expanded = !item.Expanded;
            }
            else
            {
                if (_oldSelectedLocation != null)
                {
                    _oldSelectedLocation.Expanded = false;
                    _oldSelectedLocation.ResetChildSelection();
                }
                item.Expanded = true;
            }
            _oldSelectedLocation = item;
            // The zone is reset on every location tap, so a zone chosen earlier is never sent with
            // a different location.
            _selectedZone = null;
            if (item.Expanded)
            {
                _selecetdLocation = item.Location;
                IsUpdateButtonEnable = true;
            }
            else
            {
                _selecetdLocation = null;
                IsUpdateButtonEnable = true;
            }
        }

        private void LoadExpendableListData(string filter = null)
        {
            try
            {
                // The finally block also runs on this early return, so IsBusy ends false and
                // Update is disabled either way.
                if (IsBusy)
                    return;
                IsBusy = true;
                ExpendableList.Clear();
                if (LocationsList != null && LocationsList.Count > 0)
                {
                    foreach (var item in LocationsList)
                    {
                        if(string.IsNullOrEmpty(filter))
                        {
                            ExpendableList.Add(new ExpendableParentModel(item));
                        }
                        else
                        {
                            // Matching is a case-insensitive substring test, so the filter "yard"
                            // keeps "North Yard".
                            if(item.location_name.ToLower().Contains(filter.ToLower()))
                            {
                                ExpendableList.Add(new ExpendableParentModel(item));
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                IsBusy = false;
            }
            finally
            {
                IsBusy = false;
                // Each rebuild disables Update, so the user must tap a location in the new list
                // before updating.
                IsUpdateButtonEnable = false;
            }
        }

        protected override async Task CancelButtonClicked()
        {
            // Leaving is blocked while a project change is waiting for its sync result.
            if(!_isShowSyncStatus)
                 await NavigateBackToRoot();
        }

        /// <summary>
        /// async void: the list loads in the background after OnNavigatedTo returns, and exceptions
        /// from the REST call are not observed by the caller.
        /// </summary>
        private async void GetLocationsList()
        {
            LocationsList = await _restService.GetLocationsListApiAsync();
            // Runs before the list is built so the current location and zone carry IsCurrent when
            // rows are created from them.
            FindCurrentProject();

            if (LocationsList != null && LocationsList.Count > 0)
            {
                LoadExpendableListData();
                StartLoading(false);
            }
            else
            {
                ErrorMessage("No project found");
            }
        }

        private void FindCurrentProject()
        {
            if (LocationsList != null && LocationsList.Count > 0)
            {
                foreach (var item in LocationsList)
                {
                    // Matches by location_id against the stored LocationDetails, then by zone_id
                    // among that location's zones.
                    if(item.location_id == AppSettingsService.LocationDetails.location_id)
                    {
                        item.IsCurrent = true;
                        if (item.Zones != null && item.Zones.Count > 0)
                        { 
                            foreach (var by in item.Zones)
                            {
                                if(by.zone_id == AppSettingsService.LocationDetails.zone_id)
                                {
                                    by.IsCurrent = true;
                                }
                            }
                        }
                    }
                }
            }
        }

        private async void UpdateSelectedLocationZone(bool isZone)
        {

            string message;
            if (isZone)
                message = "Do you want to change project to '" + _selecetdLocation.location_name + "' with zone '"+ _selectedZone.zone_name + "' ?";
            else
                message = "Do you want to change project to '" + _selecetdLocation.location_name + "' ?";

            // Choosing "No" ends the loading state and keeps the current selection.
            bool result = await PageDialogService.DisplayAlertAsync("Alert", message, "Yes", "No");
            if (result)
            {
                UpdateLocationAndZoneToServer(isZone);

            }
            else
            {
                StartLoading(false);
            }
        }

        private async void UpdateLocationAndZoneToServer(bool isZone)
        {
            UpdateLocationZoneToServerModel data = new UpdateLocationZoneToServerModel();
            data.location_id = _selecetdLocation.location_id;
            // The device id is read before the connection check, so it is fetched even when
            // offline.
            data.device_unique_id = await _deviceInfoHelper.GetUniqueDeviceId();
            if (isZone)
                data.zone_id = _selectedZone.zone_id;

            bool conn = _deviceInfoHelper.IsDeviceConnected;
            
            if (conn)
            {
                bool result = await _restService.UpdateLocationApiAsync(data);
                if (result)
                {
                    // Set before StartSync so that OnSuccess and OnFailure act on the result
                    // message this sync produces.
                    _isShowSyncStatus = true;
                    LoadingMessage = "Setting up new project...";
                    await _databaseSyncHelper.StartSync("Manual sync request", null);
                }
                else
                {
                    StartLoading(false);
                    await PageDialogService.DisplayAlertAsync("Alert", "Unable to update project please try again.", "OK");
                }
            }
            else
            {
                StartLoading(false);
                await PageDialogService.DisplayAlertAsync("Alert", "Unable to connect to server. Please check internet connection.", "OK");
            }
        }

        /// <summary>
        /// After a successful sync, a stored DeviceModel means the new project's data is present;
        /// without one the error page is shown.
        /// </summary>
        private async void ValidateSyncData()
        {
            DeviceModel deviceModel = await DatabaseManager.GetInstance().GetDeviceModel();

            if (deviceModel != null)
            {
                // CancelButtonClicked navigates only when _isShowSyncStatus is false, and
                // OnSuccess clears that flag right after calling this method, so reordering
                // OnSuccess changes whether this navigation happens.
                await CancelButtonClicked();
            }
            else
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await NavigateToPage("ErrorMessagePage?tag=DataNotFound", null);
                });
            }
        }

        /// <summary>
        /// A request is rejected as a duplicate when the location matches the current one and
        /// either no zone is chosen or the zone matches. For example, with current location 7 and
        /// zone 3, choosing location 7 with no zone is reported as already selected, while location
        /// 7 with zone 4 goes on to confirmation.
        /// </summary>
        private async void UpdateProject(bool isZones)
        {
            // With no stored LocationDetails, nothing is sent and no dialog appears.
            if(AppSettingsService.LocationDetails != null)
            {
                if (AppSettingsService.LocationDetails.location_id == _selecetdLocation.location_id)
                {
                    if (isZones)
                    {
                        if (AppSettingsService.LocationDetails.zone_id == _selectedZone.zone_id)
                        {
                            await PageDialogService.DisplayAlertAsync("Alert", "You have already selected '" + _selecetdLocation.location_name
                                + "' with zone '" + _selectedZone.zone_name + "'.", "OK");
                            StartLoading(false);
                        }
                        else
                        {
                            UpdateSelectedLocationZone(isZones);
                        }
                    }
                    else
                    {
                        await PageDialogService.DisplayAlertAsync("Alert", "You have already selected '" + _selecetdLocation.location_name
                                   + "'.", "OK");
                        StartLoading(false);
                    }
                }
                else
                {
                    UpdateSelectedLocationZone(isZones);
                }
            }
        }

        /// <summary>
        /// Runs only for a sync this page started. It clears the stored sign-in state before
        /// checking the synced data.
        /// </summary>
        public void OnSuccess()
        {
            if (_isShowSyncStatus)
            {
                SignInSignOutRepository.GetInstance().Reset();
                ValidateSyncData();
                StartLoading(false);
                _isShowSyncStatus = false;
            }
        }

        /// <summary>
        /// The error code and message are not used; the user always sees the same alert.
        /// </summary>
        public async void OnFailure(SignInOutError errorEnum, string message)
        {
            if (_isShowSyncStatus)
            {
                await PageDialogService.DisplayAlertAsync("Alert", "Unable to update project please try again.", "OK");
                StartLoading(false);
                _isShowSyncStatus = false;
            }
        }

        private void RegisterMessagingCenterForSync()
        {
            // InProcess messages are ignored. Only CompletedOnSuccess and StopOnError change the
            // page.
            MessagingCenter.Subscribe<SyncStatusMessage>(this, "BackgroundSync", (message) =>             
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    switch (message.syncStatus)
                    {
                        case SyncResultStatus.CompletedOnSuccess:
                            OnSuccess();
                            break;
                        case SyncResultStatus.InProcess:
                            break;
                        case SyncResultStatus.StopOnError:
                            OnFailure(SignInOutError.NOT_FOUND, "Try again");
                            break;
                        default:
                            break;
                    }
                });
            });
        }

        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            // The page subscribes before loading, so a sync result is received later. Nothing in
            // this class unsubscribes.
            RegisterMessagingCenterForSync();
            // LocationDetails is read here without a null check.
            CurrentProjectName = AppSettingsService.LocationDetails.location_name;
            GetLocationsList();
        }
    }
}
