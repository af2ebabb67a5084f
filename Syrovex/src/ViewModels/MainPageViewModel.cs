/*
 * Prepares the home page by logging the configured owner and project with their counts and the
 * last sync time, setting IsMCDIR when more than one client exists, remapping stored device model
 * ids, and saving a changed push token to the device table. InitializeAsync then resets the sign
 * in/out, enrolment, evacuation and failed-report services, so each flow started from here begins
 * empty. OnAppearing resets the failed-report service again on every appearance and shows an intro
 * alert only on the first open.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Syrovex.Database.Interfaces;
using Syrovex.Services;
using Syrovex.Utils;
using Syrovex.ViewModels.Base;
using Prism.AppModel;
using Prism.Navigation;
using Prism.Services;

namespace Syrovex.ViewModels
{
    public class MainPageViewModel : Base.BaseViewModel, IInitializeAsync, IPageLifecycleAware
    {
        private readonly ILocationQueries _locationQueries;
        private readonly ILocalStorageService _localStorageService;
        private readonly IDeviceQueries _deviceQueries;
        private readonly ISignInSignOutService _signInOutService;
        private readonly IUserEnrolmentService _userEnrolmentService;
        private readonly IEvacuationService _evacuationService;
        private readonly IReportFailedSignInOutService _reportFailedSignInOutService;

        public MainPageViewModel(INavigationService navigationService, IPageDialogService pageDialogService, 
                ILocationQueries locationQueries, ILocalStorageService localStorageService, 
                IDeviceQueries deviceQueries, ISignInSignOutService signInSignOutService,
                IUserEnrolmentService userEnrolmentService, IEvacuationService evacuationService, 
                IReportFailedSignInOutService reportFailedSignInOutService, IAppSettingsService appSettingsService)
            : base(navigationService, null, pageDialogService, null, appSettingsService)
        {
            _locationQueries = locationQueries;
            _localStorageService = localStorageService;
            _deviceQueries = deviceQueries;
            _signInOutService = signInSignOutService;
            _userEnrolmentService = userEnrolmentService;
            _evacuationService = evacuationService;
            _reportFailedSignInOutService = reportFailedSignInOutService;
        }

        /// <summary>
        /// Skipped entirely when LocationDetails is null; any query failure is logged so
        /// InitializeAsync carries on.
        /// </summary>
        private async Task MakeEntryInLogFile()
        {
            try
            {
                if (AppSettingsService.LocationDetails != null)
                {
                    int clientId = AppSettingsService.LocationDetails.client_id;
                    int clientsCount = await _locationQueries.GetClientsCount();

                    int locationId = AppSettingsService.LocationDetails.location_id;
                    int locationsCount = await _locationQueries.GetLocationsCount();

                    string lastSyncDateTime = _localStorageService.GetSavedLastSyncDateTime();

                    Logging.LogEvent($"MainPageViewModel -> Owner: {clientId} ({clientsCount}), Project: {locationId} ({locationsCount}), last sync: {lastSyncDateTime}");

                    // Two or more clients set IsMCDIR to true; one or zero set it to false.
                    AppSettingsService.IsMCDIR = clientsCount > 1;
                }
            }
            catch (System.Exception e)
            {
                Logging.LogException(e);
            }
        }

        private async Task UpdateDeviceModelId()
        {
            try
            {
                int updatedModelId = 0;
                bool isUpdateRequired = false;
                int deviceModelId = await _deviceQueries.GetDeviceModelId(_localStorageService.GetDeviceId());
                // Stored id 5 becomes 1 and 6 becomes 2; any other value leaves the record as it
                // is, with no update call.
                switch (deviceModelId)
                {
                    case 5:
                        updatedModelId = 1;
                        isUpdateRequired = true;
                        break;
                    case 6:
                        updatedModelId = 2;
                        isUpdateRequired = true;
                        break;
                    default:
                        isUpdateRequired = false;
                        break;
                }

                if (isUpdateRequired)
                {
                    await _deviceQueries.UpdateDeviceModelId(updatedModelId, _localStorageService.GetDeviceId());
                }
            }
            catch (System.Exception e)
            {
                Logging.LogException(e);
            }
        }

        public async Task InitializeAsync(INavigationParameters parameters)
        {
            await MakeEntryInLogFile();
            await UpdateDeviceModelId();

            var dbPushKitToken = AppSettingsService.PushKitToken;

            // The token is saved only when the app has a non-empty token that differs from the
            // stored one; an empty token never overwrites the stored value.
            if (!string.IsNullOrEmpty(App.PushToken) && App.PushToken != dbPushKitToken)
            {
                var keyValues = new Dictionary<string, string>
                {
                    {"PushKitToken", App.PushToken}
                };

                // Called without await, so InitializeAsync continues to the resets at once.
                _deviceQueries.UpdateConfigSettingInDeviceTable(keyValues);
            }

            // The resets follow the awaited steps above, so they happen after logging and the
            // model id update finish.
            _signInOutService.Reset();
            _userEnrolmentService.Reset();
            _evacuationService.Reset();
            _reportFailedSignInOutService.Reset();
        }

        public async void OnAppearing()
        {
            // A failed report given up comes back here, and its state must not reach the next photo.
            _reportFailedSignInOutService.Reset();
            // The first-open flag is saved only after the alert is closed.
            if (_localStorageService.GetIsFirstOpen())
            {
                await PageDialogService.DisplayAlertAsync("Syrovex Workplace", "The Syrovex Workplace® App is an application developed by Syrovex, which allows you to accurately capture your workforce’s data at the point of location entry and exit.", "Close");
                _localStorageService.SaveIsFirstOpen();
            }
        }

        public void OnDisappearing()
        {

        }
    }
}
