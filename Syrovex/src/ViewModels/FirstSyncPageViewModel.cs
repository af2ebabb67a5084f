/*
 * Runs the first-launch startup screen. Once the page appears it records the device id, asks for
 * camera permission and waits for a location update over MessagingCenter before starting sync. An
 * authorised or unavailable location requests push permission, then resets data if the last sync
 * is more than 30 days old or a reset is flagged. It then passes itself to
 * IFirstSyncHelper.CheckForSync as the ISyncProcessCallback, through which the helper updates
 * Status, the progress bar and the next page. Denied or restricted location, or location switched
 * off when GPS is required, leads to an error page instead.
 */
using System;
using System.Threading.Tasks;
using Syrovex.Events;
using LantaTra;
using Syrovex.Messages;
using Syrovex.Network;
using Syrovex.Services;
using Syrovex.Utils;
using Syrovex.ViewModels.Base;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using Xamarin.Forms;

namespace Syrovex.ViewModels
{
    public class FirstSyncPageViewModel : Base.BaseViewModel, IInitializeAsync, ISyncProcessCallback
    {
        #region Fields

        /// <summary>
        /// The page starts with the spinner and "Loading..." showing and the progress bar hidden.
        /// </summary>
        string _status = "Loading...";
        bool _isLoading = true;
        bool _isProgressVisible = false;
        float _progress = 0.0f;

        readonly IGeoLocationService _geoLocationService;
        readonly IRequestPermission _requestPermission;
        
        readonly IDeviceInfoHelper _deviceInfoHelper;
        readonly ILocalStorageService _localStorageService;
        readonly IFirstSyncHelper _firstSyncHelper;
        readonly IResetDatabaseHelper _resetDatabaseHelper;

        /// <summary>
        /// Filled in OnNavigatedTo before the location subscription, so it is set by the time
        /// CheckForSync reads it.
        /// </summary>
        private string _uniqueDeviceId;

        #endregion

        #region Properties

        public string Status
        {
            get => _status;
            set => SetProperty(ref _status, value);
        }

        public bool IsLoading
        {
            get => _isLoading;
            set => SetProperty(ref _isLoading, value);
        }

        public bool IsProgressVisible
        {
            get => _isProgressVisible;
            set => SetProperty(ref _isProgressVisible, value);
        }

        public float Progress
        {
            get => _progress;
            set => SetProperty(ref _progress, value);
        }

        public DelegateCommand? RegisterCommand { get; set; }

        #endregion

        public FirstSyncPageViewModel(INavigationService navigationService,
            IPageDialogService pageDialogService, IGeoLocationService geoLocationService,
            IRequestPermission requestPermission, IAppSettingsService appSettingsService,
             IDeviceInfoHelper deviceInfoHelper, ILocalStorageService localStorageService,
            IFirstSyncHelper firstSyncHelper, IResetDatabaseHelper resetDatabaseHelper) : base(navigationService, null, pageDialogService, null, appSettingsService)
        {
            _requestPermission = requestPermission;
            _geoLocationService = geoLocationService;
            _deviceInfoHelper = deviceInfoHelper;
            _localStorageService = localStorageService;
            _firstSyncHelper = firstSyncHelper;
            _resetDatabaseHelper = resetDatabaseHelper;

            RegisterCommand = new DelegateCommand(GotoRegistration);
        }

        /// <summary>
        /// Only hands the device id to crash reporting; OnNavigatedTo fetches it again for the
        /// sync.
        /// </summary>
        public async Task InitializeAsync(INavigationParameters parameters)
        {
            string deviceId = await _deviceInfoHelper.GetUniqueDeviceId();

            Xamarin.Forms.DependencyService.Get<IDeviceInfoService>().SetDeviceUniqueIdInCrashlytics(deviceId);
        }

        /// <summary>
        /// Android uses an absolute path under NavigationPage, and other platforms use the app's
        /// URI scheme. Example: "ErrorMessagePage?tag=LocationOff" becomes
        /// "/NavigationPage/ErrorMessagePage?tag=LocationOff" on Android.
        /// </summary>
        private async Task GotoPage(string page)
        {
            if (IsAndroid)
            {
                await NavigateToPage("/NavigationPage/" + page);
            }
            else
            {
                await NavigateToPage("Syrovex:///" + page);
            }
        }

        private async void GotoRegistration()
        {
            await NavigateToPage("Syrovex:///DeviceRegistrationPage");
        }

        async Task GoToMainPage()
        {
            // Stops location messages first, so one arriving after this point does not start the
            // sync check again.
            MessagingCenter.Unsubscribe<LocationUpdateMessage>(this, LocationUpdateMessage.LOCATION_MESSAGE);

            await NavigateToPage("/NavigationPage/MainPage");
        }

        public void ShowMessage(string message)
        {
            Status = message;
        }

        /// <summary>
        /// Called by the sync helper. An empty pageName does nothing. "MainPage" ignores pageUrl,
        /// and any other name navigates to pageUrl only when it is non-empty. Both loading
        /// indicators are hidden before navigating.
        /// </summary>
        public async Task MoveToNextPage(string pageName, string pageUrl)
        {
            if (!string.IsNullOrEmpty(pageName))
            {
                IsProgressVisible = IsLoading = false;
                if (pageName.Equals("MainPage"))
                {
                    await GoToMainPage();
                }
                else
                {
                    if (!string.IsNullOrEmpty(pageUrl))
                    {
                        await GotoPage(pageUrl);
                    }
                }
            }
        }

        /// <summary>
        /// Keeps spinner and bar exclusive: showing the bar hides the spinner, and hiding the bar
        /// shows the spinner again.
        /// </summary>
        public void ShowProgress(float progress, bool isProgressVisible)
        {
            Progress = progress;
            IsProgressVisible = isProgressVisible;
            IsLoading = !isProgressVisible;
        }

        public void UnsubscribeLocationMessageEvent()
        {
            MessagingCenter.Unsubscribe<LocationUpdateMessage>(this, LocationUpdateMessage.LOCATION_MESSAGE);
        }

        #region Life Cycle Methods

        public override void OnNavigatedFrom(INavigationParameters? parameters)
        {
            UnsubscribeLocationMessageEvent();
        }

        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            // Subscribing before the Unavailable send below matters because MessagingCenter
            // delivers only to current subscribers. When GPS is required and on, nothing starts
            // here, and sync waits for a location message from elsewhere.
            _uniqueDeviceId = await _deviceInfoHelper.GetUniqueDeviceId();

            await _requestPermission.GetCameraPermission();

            Status = "Initialising application... please wait.";

            RegisterMessagingCenterForLocation();
            if (_localStorageService.IsReqGPS())
            {
               
                if (!_geoLocationService.IsLocationOn())
                {
                    // Location off leads to an error page, and sync starts only if a location
                    // message arrives later.
                    await GotoPage("ErrorMessagePage?tag=LocationOff");
                }
            }
            else
            {
                // Without GPS the page posts Unavailable to its own subscription, which handles it
                // like an authorised location and starts sync.
                LocationUpdateMessage message = new LocationUpdateMessage
                {
                    locationStatus = LocationStatus.Unavailable
                };

                MessagingCenter.Send(message, LocationUpdateMessage.LOCATION_MESSAGE);
            }
        }

        #endregion

        private void RegisterMessagingCenterForLocation()
        {
            MessagingCenter.Subscribe(this, LocationUpdateMessage.LOCATION_MESSAGE, (Action<LocationUpdateMessage>)(
                async (message) =>
                {
                    // Any status not listed is ignored, so the page keeps waiting.
                    switch (message.locationStatus)
                    {
                        case LocationStatus.Authorized:
                        case LocationStatus.AuthorizedWhenInUse:
                        case LocationStatus.Unavailable:
                            _requestPermission.GetPushNotificationPermission();
                            await IsAppReadyForSync();
                            break;

                        case LocationStatus.Restricted:
                        case LocationStatus.Denied:
                            await GotoPage("ErrorMessagePage?tag=LocationDenied");
                            break;
                    }
                }));
        }

        private async Task IsAppReadyForSync()
        {
            // An empty date skips the age check. Otherwise it is parsed as "dd/MM/yy @ HH:mm:ss";
            // 31 days triggers the reset call, 30 does not.
            string lastSyncDate = _localStorageService.GetSavedLastSyncDateTime();
            if (!string.IsNullOrEmpty(lastSyncDate))
            {
                // if last sync date is more than 30 days then reset database
                int days = AppDateTime.GetDateTimeDifferenceInDaysFromCurrent(lastSyncDate, "dd/MM/yy @ HH:mm:ss");
                if (days > 30)
                {
                    ServerType serverType = WebServerSettings.GetServerType();
                    await _resetDatabaseHelper.ClearDataAndRestartApp(serverType, false);
                }
            }
            // Runs even after the reset call above.
            await ReadyToSync();
        }

        private async Task ReadyToSync()
        {
            // A flagged reset runs first, and the sync check always follows it.
            if (_localStorageService.IsResetDB())
            {
                await _resetDatabaseHelper.PushNotificationResetData(false, false);
            }
            // Passes this instance as the callback, so the helper drives ShowMessage, ShowProgress
            // and MoveToNextPage.
            await _firstSyncHelper.CheckForSync(_uniqueDeviceId, this);
        }
    }
}
