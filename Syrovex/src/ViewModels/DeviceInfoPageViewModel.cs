/*
 * Builds a list of device diagnostics for display: app and database details, location, sync state,
 * connectivity, server, optional sensor user counts, the pending-item count and configuration
 * key/value rows. Each load fills a private buffer while holding a one-slot semaphore and then
 * copies it into a new InfoList, so only one load fills the buffer at a time. On iOS the rows are
 * gathered on the calling context; on other platforms they are gathered on a background task and
 * published on the main thread, where tablets also split them into two columns. A load starts on
 * each navigation to the page and on each location-changed message while the page is shown, and
 * leaving the page removes that subscription. On construction, for a particular device type,
 * sensor details are requested and firmware fields are written to the device store.
 */
using Syrovex.Database.Interfaces;
using LantaTra;
using Syrovex.Messages;
using Syrovex.Models;
using Syrovex.Services;
using Syrovex.Services.Fingerprint;
using IFingerprintSyncService = Syrovex.Services.Fingerprint.IFingerprintSyncService;
using Syrovex.Utils;
using Syrovex.ViewModels.Base;
using Prism.Commands;
using Prism.Navigation;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace Syrovex.ViewModels
{
    public class DeviceInfoPageViewModel : BaseNavigationViewModel
    {
        #region Property
        private readonly IDeviceQueries _deviceQueries;
        private readonly IDeviceInfoHelper _deviceInfoHelper;
        private readonly ILocalStorageService _localStorageService;
        private readonly IFingerprintSyncService _fingerprintSyncService;
        private readonly IWebServerSettingsService _webServerSettingsService;
        private readonly IMessagingCenter _messagingCenter;

        public ICommand LoadLogsCommand { get; set; }

        /// <summary>
        /// Working buffer for the load in progress; it is cleared only after the lock is taken and
        /// is copied, not bound, so the view never sees a half-filled list.
        /// </summary>
        List<DeviceInfoModel> _localInfoList { get; set; }
        // One load at a time fills and publishes the private list.
        private readonly SemaphoreSlim _loadLock = new SemaphoreSlim(1, 1);

        private ObservableCollection<DeviceInfoModel> _infoList;
        public ObservableCollection<DeviceInfoModel> InfoList { get { return _infoList; } set => SetProperty(ref _infoList, value); }

        /// <summary>
        /// InfoListOne and InfoListTwo are assigned only by DivideIntoTwoLists, which only the
        /// non-iOS path calls.
        /// </summary>
        private ObservableCollection<DeviceInfoModel> _infoListOne;
        public ObservableCollection<DeviceInfoModel> InfoListOne { get { return _infoListOne; } set => SetProperty(ref _infoListOne, value); }

        private ObservableCollection<DeviceInfoModel> _infoListTwo;
        public ObservableCollection<DeviceInfoModel> InfoListTwo { get { return _infoListTwo; } set => SetProperty(ref _infoListTwo, value); }

        
        #endregion Property

        #region Constructor
        /// <summary>
        /// InfoList starts as an empty collection, so the Count checks in the load methods find no
        /// rows and show the loading indicator on the first load.
        /// </summary>
        public DeviceInfoPageViewModel(ILocalLogsService localLogsService, INavigationService navigationService, IDeviceQueries deviceQueries, IAppSettingsService appSettingsService, IDeviceInfoHelper deviceInfoHelper, ILocalStorageService localStorageService, IWebServerSettingsService webServerSettingsService, IMessagingCenter messagingCenter) : base(navigationService, localLogsService, null, null, appSettingsService)
        {
            LoadLogsCommand = new DelegateCommand(async () => await LoadLogsClicked());

            _localInfoList = new List<DeviceInfoModel>();
            InfoList = new ObservableCollection<DeviceInfoModel>();

            // Resolved through Xamarin.Forms DependencyService rather than the constructor, so the
            // platform's registered implementation is used.
            _fingerprintSyncService = DependencyService.Get<IFingerprintSyncService>();
            _deviceQueries = deviceQueries;
            _deviceInfoHelper = deviceInfoHelper;
            _localStorageService = localStorageService;
            _webServerSettingsService = webServerSettingsService;
            _messagingCenter = messagingCenter;

            //assuming that after rebuild the device info page won't be visited
            if (_deviceInfoHelper.IsIdemiaDevice && !AppSettingsService.IsRebuildRunning)
            {
                //get firmware details
                _fingerprintSyncService.GetSensorDetails();

                //update firmware details
                UpdateFirmwareInformation();
            }
        }
        #endregion Constructor

        #region Method

        /// <summary>
        /// Passes four firmware values from app settings to the device queries, reading them right
        /// after GetSensorDetails in the constructor. Exceptions are logged and swallowed, so
        /// construction still completes.
        /// </summary>
        private void UpdateFirmwareInformation()
        {
            try
            {
                var os = AppSettingsService.OS;
                var hardware = AppSettingsService.Hardware;
                var version = AppSettingsService.SensorVersion;
                var build = AppSettingsService.DeviceBuildVersion;

                _deviceQueries.UpdateFirmwareInformation(os, hardware, version, build);
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
            }
        }
        /// <summary>
        /// Removes the location handler so that location changes no longer trigger reloads while
        /// the page is not shown.
        /// </summary>
        public override void OnNavigatedFrom(INavigationParameters parameters)
        {
            UnSubscribeFromLocationChangedEvent();
        }

        /// <summary>
        /// Subscribes before loading and rebuilds the whole list on every arrival, choosing the
        /// platform path from IsIOS.
        /// </summary>
        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            SubscribeForLocationChangedEvent();

            if (IsIOS)
            {
                LoadListForIOS();                
            }
            else
            {
                LoadListForAndroid();
            }
        }

        /// <summary>
        /// Shows the loading indicator only when the list is empty, so a refresh keeps the old rows
        /// visible until the new ones arrive. Rows are added in a fixed order of device info,
        /// pending count, then configuration, and the lock is released only after InfoList has been
        /// replaced. This path does not split the list into two columns.
        /// </summary>
        private async void LoadListForIOS()
        {
            if (InfoList == null || !(InfoList.Count > 0))
                StartLoading();

            await _loadLock.WaitAsync();
            _localInfoList.Clear();

            AddMobileInfoToList();

            await AddBlobItemsAwaitingProcessingToListAsync();

            await AddConfigSettingToListAsync();

            InfoList.Clear();

            InfoList = new ObservableCollection<DeviceInfoModel>(_localInfoList);
            StartLoading(false);
            _loadLock.Release();
        }

        /// <summary>
        /// The lock is taken inside the background task but released in the main-thread
        /// continuation. For example, when two location messages arrive together, the second load
        /// waits at WaitAsync until the first list has been published.
        /// </summary>
        private void LoadListForAndroid()
        {
            if (InfoList == null || !(InfoList.Count > 0))
                StartLoading();

            // Rows are gathered on a background task. The continuation runs whether the task
            // succeeded or faulted, so a failure still publishes, on the main thread, whatever
            // rows were added before it.
            Task.Run(async () =>
            {
                await _loadLock.WaitAsync();
                _localInfoList.Clear(); //for pull to refresh

                AddMobileInfoToList();

                await AddBlobItemsAwaitingProcessingToList();

                await AddConfigSettingToListAsync();
            }).ContinueWith((antecedent) => Device.BeginInvokeOnMainThread(() =>
            {
                InfoList.Clear();

                InfoList = new ObservableCollection<DeviceInfoModel>(_localInfoList);
                DivideIntoTwoLists();

                StartLoading(false);
                _loadLock.Release();
            }));
        }

        /// <summary>
        /// Adds eight fixed rows, plus two sensor rows when a sensor is present. Coordinates are
        /// rounded to six decimals, so 51.50735093 is shown as 51.507351; the database size gets a
        /// " KB" suffix and the sync frequency a " Mins" suffix.
        /// </summary>
        private void AddMobileInfoToList()
        {
            _localInfoList.Add(new DeviceInfoModel("Database Size", _deviceInfoHelper.DatabaseSize.ToString() + " KB"));
            _localInfoList.Add(new DeviceInfoModel("App Version", _deviceInfoHelper.AppVersionNo + " (" + _deviceInfoHelper.AppBuildNo + ")"));
            _localInfoList.Add(new DeviceInfoModel("Device ID", AppSettingsService.DeviceId.ToString()));
            _localInfoList.Add(new DeviceInfoModel("Location", Math.Round(AppSettingsService.CurrLatitude, 6).ToString() + "," + Math.Round(AppSettingsService.CurrLongitude, 6).ToString()));
            _localInfoList.Add(new DeviceInfoModel("Time Between Sync", AppSettingsService.SyncFrequency.ToString() + " Mins"));
            _localInfoList.Add(new DeviceInfoModel("Last Successful Sync", _localStorageService.GetSavedLastSyncDateTime()));
            _localInfoList.Add(new DeviceInfoModel("Connectivity", _deviceInfoHelper.IsDeviceConnected ? "Online" : "Offline"));
            _localInfoList.Add(new DeviceInfoModel("Server", CommonUtil.CapitalizeWord(_webServerSettingsService.GetCurrentServerName())));

            if (_localStorageService.GetIsSensorPresent())
            {
                _localInfoList.Add(new DeviceInfoModel("Sensor Maximum Users", AppSettingsService.FPMaxUsers));
                _localInfoList.Add(new DeviceInfoModel("Sensor Current Users", AppSettingsService.FPCurrentUsers));
            }
        }

        /// <summary>
        /// Opens the device logs page, where individual log files can be chosen.
        /// </summary>
        private async Task LoadLogsClicked()
        {
            await NavigateToPage(nameof(Views.DeviceLogsPage));
        }

        /// <summary>
        /// Used by the non-iOS path. A failure is only logged, so the pending-count row is left out
        /// and the rest of the load continues.
        /// </summary>
        private async Task AddBlobItemsAwaitingProcessingToList()
        {
            try
            {
                _localInfoList.Add(new DeviceInfoModel("Items Awaiting Processing", await _localStorageService.GetBlobItemsAwaitingProcessingCountAsync()));
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
            }
        }

        /// <summary>
        /// Same body as AddBlobItemsAwaitingProcessingToList, used by the iOS path; a failure drops
        /// only this row.
        /// </summary>
        private async Task AddBlobItemsAwaitingProcessingToListAsync()
        {
            try
            {
                _localInfoList.Add(new DeviceInfoModel("Items Awaiting Processing", await _localStorageService.GetBlobItemsAwaitingProcessingCountAsync()));
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
            }
        }

        /// <summary>
        /// Uses the device-level settings when they exist and are not empty, otherwise the global
        /// settings. In both cases the value of any key equal to "pushkittoken" in any letter case
        /// is shown as "Yes" rather than the token itself; other values are shown as stored.
        /// </summary>
        private async Task AddConfigSettingToListAsync()
        {
            Dictionary<string, string> configSettingValuePairs = await _deviceQueries.GetConfigSettingValuePairsAsync();
            if (configSettingValuePairs != null && configSettingValuePairs.Count > 0)
            {
                foreach (KeyValuePair<string, string> item in configSettingValuePairs)
                {
                    switch (item.Key.ToLower())
                    {
                        case "pushkittoken": { _localInfoList.Add(new DeviceInfoModel(item.Key, "Yes")); break; }                       
                        default: _localInfoList.Add(new DeviceInfoModel(item.Key, item.Value)); break;
                    }
                }
            }
            else
            {
                configSettingValuePairs = await _deviceQueries.GetGlobalConfigSettingValuePairs();
                foreach (KeyValuePair<string, string> item in configSettingValuePairs)
                {
                    switch (item.Key.ToLower())
                    {
                        case "pushkittoken": { _localInfoList.Add(new DeviceInfoModel(item.Key, "Yes")); break; }
                        default: _localInfoList.Add(new DeviceInfoModel(item.Key, item.Value)); break;
                    }
                }                
            }
        }

        /// <summary>
        /// Splits only on tablets. Half the row count is rounded away from zero, so 13 rows give 7
        /// and 12 rows give 6, and that number is passed to CommonUtil.DivideList as the split
        /// point.
        /// </summary>
        private void DivideIntoTwoLists()
        {
            if (IsTablet)
            {
                //get half all rounded away from zero
                int halfTotal = (int)Math.Round((InfoList.Count / 2.0), MidpointRounding.AwayFromZero);

                //Divide list in 2
                CommonUtil.DivideList(InfoList, out List<DeviceInfoModel> listOfOne, out List<DeviceInfoModel> listOfTwo, halfTotal);

                InfoListOne = new ObservableCollection<DeviceInfoModel>(listOfOne);
                InfoListTwo = new ObservableCollection<DeviceInfoModel>(listOfTwo);
            }
        }

        /// <summary>
        /// The handler picks the platform path from Device.RuntimePlatform and reloads the whole
        /// list. The message key must match the key the sender uses and the key in
        /// UnSubscribeFromLocationChangedEvent.
        /// </summary>
        private void SubscribeForLocationChangedEvent()
        {
            _messagingCenter.Subscribe<LocationChangedMessage>(this, "LOCATION_CHANGED_MESSAGE", (message) =>
            {
                if (Device.RuntimePlatform == Device.iOS)
                {
                    LoadListForIOS();
                }
                else
                {
                    LoadListForAndroid();
                }
            });
        }

        /// <summary>
        /// Must use the same message type, subscriber and key as the subscription, or the handler
        /// stays registered after the page is left.
        /// </summary>
        private void UnSubscribeFromLocationChangedEvent()
        {
            _messagingCenter.Unsubscribe<LocationChangedMessage>(this, "LOCATION_CHANGED_MESSAGE");
        }
        #endregion Method
    }
}
