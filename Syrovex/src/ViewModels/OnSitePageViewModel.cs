/*
 * A view model for the on-site page, which lists signed-in operatives filtered by zone and search
 * text. On each navigation it marks OnSite as the current flow, subscribes to background sync
 * messages and refreshes. The refresh shows the list, sets the subtitle count from an unfiltered
 * search and reloads the zones while keeping the chosen zone. Changes to SearchText or
 * ZoneSelectedIndex go through a 700 ms throttled reactive pipeline that keeps only the newest
 * query. The admin-view toggle and tapped operatives go through PIN entry unless the admin-view
 * flag in app settings is set, and a successful sync refreshes the page only while the flow is
 * still OnSite.
 */
using LantaTra;
using Prism.Services;
using Syrovex.Services;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Syrovex.Core;
using TypeOfFlow = Syrovex.Core.TypeOfFlow;
using Syrovex.Database;
using Syrovex.Database.Interfaces;
using Syrovex.Models;
using Syrovex.Services.BlobItem;
using Syrovex.Utils;
using Prism.Commands;
using Prism.Navigation;
using Xamarin.Forms;
using Syrovex.Messages;

namespace Syrovex.ViewModels
{
    public class OnSitePageViewModel : Base.BaseSyncViewModel
    {
        #region Fields

        private readonly IFileManager _fileManager;
        /// <summary>
        /// The button text names the action to switch views: "Operative Details" while the admin
        /// view is off and "Hide Details" while it is on.
        /// </summary>
        private const string ADMIN_VIEW_TEXT = "Operative Details";
        private const string DEFAULT_VIEW_TEXT = "Hide Details";
        /// <summary>
        /// For example, 1 gives "Currently 1 operative on site" and 3 gives "Currently 3 operatives
        /// on site".
        /// </summary>
        private const string OPERATIVES_COUNT_TEXT_FORMATE = "Currently {0} operative{1} on site";
        private readonly IUserQueries _userQueries;
        private readonly ILocationQueries _locationQueries;

        public OnSitePageViewModel(INavigationService navigationService,
                                   IPageDialogService pageDialogService,
                                   IDynamicAlertService dynamicAlert,
                                   IAppSettingsService appSettingsService,
                                   ISyncQueries syncQueries,
                                   IDatabaseSyncHelper databaseSyncHelper,
                                   IMessagingCenter messagingCenter,
                                   IFileManager fileManager,
                                   IUserQueries userQueries,
                                   ILocationQueries locationQueries)
            : base(navigationService, syncQueries, appSettingsService, databaseSyncHelper, null, pageDialogService, dynamicAlert, messagingCenter)
        {
            _fileManager = fileManager;
            _userQueries = userQueries;
            _locationQueries = locationQueries;

            EvacuationButtonClicked = new DelegateCommand(OnEvacuationButtonClicked);
            ToggledViewCommand = new Command(OnToggledViewCommand);
            UserListItemTappedCommand = new Command<OperativeDetailModel>(OnOperativeSelected);
            // Starts as an empty, non-null collection so the zone refresh in DisplayChanges runs
            // on the first visit.
            ZonesList = new ObservableCollection<LocationDetailsModel>();
            RxSearchEvent();
        }
        /// <summary>
        /// The fallback zone used when the earlier selection cannot be found in a newly loaded zone
        /// list.
        /// </summary>
        private readonly LocationDetailsModel AllZones = new LocationDetailsModel
        {
            zone_id = 0,
            location_id = 0,
            location_name = "All",
            zone_name = "Zones",
            description = ""
        };
        private int _noOfUserSignedIn;
        private string _searchText;
        private string _viewButtonText;
        private bool _viewButtonEnable;
        private bool _isAdminViewSelected;
        private int _ZoneSelectedIndex;
        #endregion

        private ObservableCollection<OperativeDetailModel> _signinSignoutItemModelList;
        private ObservableCollection<LocationDetailsModel> _zonesList;

        #region Properties

        public string SearchText
        {
            get { return _searchText; }
            set { SetProperty(ref _searchText, value); }
        }

        public string ViewButtonText
        {
            get { return _viewButtonText; }
            set { SetProperty(ref _viewButtonText, value); }
        }

        public bool ViewButtonEnable
        {
            get { return _viewButtonEnable; }
            set { SetProperty(ref _viewButtonEnable, value); }
        }

        public bool IsAdminViewSelected
        {
            get { return _isAdminViewSelected; }
            set
            {
                // The button text is updated before the value is stored, so it always describes
                // the opposite view.
                if (value == true)
                {
                    ViewButtonText = DEFAULT_VIEW_TEXT;
                }
                else
                {
                    ViewButtonText = ADMIN_VIEW_TEXT;
                }
                SetProperty(ref _isAdminViewSelected, value);
            }
        }

        public int ZoneSelectedIndex
        {
            get { return _ZoneSelectedIndex; }
            set { SetProperty(ref _ZoneSelectedIndex, value); }
        }

        public ObservableCollection<OperativeDetailModel> SigninSignoutItemModelList
        {
            get { return _signinSignoutItemModelList; }
            set { SetProperty(ref _signinSignoutItemModelList, value); }
        }

        public ObservableCollection<LocationDetailsModel> ZonesList
        {
            get { return _zonesList; }
            set { SetProperty(ref _zonesList, value); }

        }

        #region Events
        public DelegateCommand EvacuationButtonClicked { get; set; }
        public Command ToggledViewCommand { get; set; }
        public Command<OperativeDetailModel> UserListItemTappedCommand { get; set; }

        #endregion

        #endregion

        #region EventHandlers

        /// <summary>
        /// OnSite must be the current flow before refreshing, because the sync handler refreshes
        /// only while that flow is set.
        /// </summary>
        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            AppSettingsService.CurrentFlowProcess = TypeOfFlow.OnSite;
            RegisterMessagingCenterForSync();
            NavTitle = AppSettingsService.HeaderTitle;
            TitleIcon = AppSettingsService.HeaderIcon;
            DisplayChanges();
        }

        public override void OnNavigatedFrom(INavigationParameters parameters)
        {
            // Unsubscribing stops a page that is no longer shown from refreshing on later syncs.
            UnregisterMessagingCenterForSync();
        }

        /// <summary>
        /// IsBusy is held while the confirmation is open. On "Yes", the shared enrolment repository
        /// is reset before the base cancel runs; on "No", only the busy state is cleared.
        /// </summary>
        protected override async Task CancelButtonHandler()
        {
            IsBusy = true;

            if (await PageDialogService.DisplayAlertAsync("Alert", "Are you sure you want to cancel this?", "Yes", "No"))
            {
                UserEnrolmentRepository _userRepository = UserEnrolmentRepository.GetInstance();
                _userRepository.Reset();
                await CancelButtonClicked();
            }
            IsBusy = false;
        }
        #endregion EventHandlers

        #region Methods
        void OnEvacuationButtonClicked()
        {
            AppSettingsService.CurrentFlowProcess = TypeOfFlow.Evacuation;
            NavigateToPage("EvacuationTypePage", null, false, false);
        }

        /// <summary>
        /// The spinner is shown only when there is no list yet, so a refresh after a sync does not
        /// blank a list already on screen. GetListAndUpdateList is not awaited, so the zone reload
        /// runs alongside it.
        /// </summary>
        private async void DisplayChanges()
        {
            if (SigninSignoutItemModelList == null || !(SigninSignoutItemModelList.Count > 0))
            {
                StartLoading(true);
            }

            IsAdminViewSelected = AppSettingsService.IsAdminViewSelected;
            GetListAndUpdateList(string.Empty);

            if (AppSettingsService.ShowSignedInOperatives)
            {
                if (ZonesList != null)
                {
                    // The chosen zone is remembered by zone_id before ZonesList is replaced,
                    // because the same index can point at another zone in the new list. For
                    // example, if index 2 held zone 7 and zone 7 is now at index 4, the index
                    // becomes 4. ElementAtOrDefault gives null for an out-of-range index, which
                    // falls back to AllZones.
                    var zone = ZonesList.ElementAtOrDefault(ZoneSelectedIndex) ?? AllZones;
                    ZonesList = await _locationQueries.GetAllLocationZones();
                    if (ZonesList != null)
                    {
                        var selectZone = ZonesList.FirstOrDefault(x => x.zone_id == zone.zone_id) ?? AllZones;
                        if (selectZone != null)
                        {
                            await Task.Delay(100);
                            // Setting the index raises PropertyChanged for ZoneSelectedIndex,
                            // which starts a throttled search in RxSearchEvent.
                            ZoneSelectedIndex = ZonesList.IndexOf(selectZone);
                        }
                    }
                }
            }
            else
            {
                ErrorMessage("This device does not have permission to view On Site operatives.");
            }
        }

        /// <summary>
        /// An index of 0 or less passes -1 as the zone id; any higher index passes that zone's
        /// zone_id from ZonesList.
        /// </summary>
        private async Task<ObservableCollection<OperativeDetailModel>> GetOperativeDetailModels(string searchStr)
        {
            int zoneId = -1;
            if (ZoneSelectedIndex > 0)
            {
                zoneId = ZonesList[ZoneSelectedIndex].zone_id;
            }
            var operatives = await _userQueries.GetSignedInUsers(searchStr, zoneId);
            return operatives;
        }

        private void UpdateList(ObservableCollection<OperativeDetailModel> operativeDetailModels)
        {

            // Each result goes through the file manager to attach images before it is bound. An
            // empty list shows "Operative not found" if text was typed, or "No operatives
            // signed-in" otherwise.
            SigninSignoutItemModelList = _fileManager.GetImagesForOperativeList(operativeDetailModels);
            if (SigninSignoutItemModelList.Count > 0)
                StartLoading(false);

            else
            {
                if (!string.IsNullOrEmpty(SearchText))
                    SearchErrorMessage("Operative not found");
                else
                    SearchErrorMessage("No operatives signed-in");
            }
        }

        protected void SearchErrorMessage(string message)
        {
            // These flags show the message in place of the list.
            IsDataReady = true;
            IsLoading = false;
            IsDataNotReady = true;
            LoadingMessage = message;
        }

        /// <summary>
        /// The list is shown only when the device may view on-site operatives, but the count is
        /// computed either way. The subtitle changes only for an empty search, so typing does not
        /// change the on-site total. The count still reflects the selected zone, because
        /// GetOperativeDetailModels reads ZoneSelectedIndex.
        /// </summary>
        private async void GetListAndUpdateList(string searchString)
        {
            var list = await GetOperativeDetailModels(searchString);

            if (AppSettingsService.ShowSignedInOperatives)
            {
                UpdateList(list);
            }

            if (string.IsNullOrEmpty(searchString))
            {
                _noOfUserSignedIn = list.Count;
                if (_noOfUserSignedIn > 0)
                {
                    ViewButtonEnable = true;
                    string numString = _noOfUserSignedIn == 1 ? string.Empty : "s";

                    SubTitle = string.Format(OPERATIVES_COUNT_TEXT_FORMATE, _noOfUserSignedIn, numString);
                }
                else
                {
                    ViewButtonEnable = false;
                    SubTitle = "No Operatives on Site";
                }
            }
        }

        private void RxSearchEvent()
        {
            // A change to either property restarts the 700 ms wait. Switch drops any earlier query
            // still running, and its cancelled result becomes an empty list.
            Observable.FromEventPattern<PropertyChangedEventArgs>(this, nameof(PropertyChanged))
              .Where(x => x.EventArgs.PropertyName == nameof(SearchText) || x.EventArgs.PropertyName == nameof(ZoneSelectedIndex)) //select appropriate property
              .Throttle(TimeSpan.FromMilliseconds(700)) //get time for detection latency
              .Select(_ =>
              {
                  return Observable.FromAsync(async ct =>
                  {
                      var myList = await GetOperativeDetailModels(SearchText).ConfigureAwait(false);
                      if (ct.IsCancellationRequested)
                          return new ObservableCollection<OperativeDetailModel>(); //return empty observed list to prevent further actions
                      return myList;
                  });
              })
              .Switch()
              .Subscribe(
                  (mydata) => Device.BeginInvokeOnMainThread(() => UpdateList(mydata)));
        }

        /// <summary>
        /// Outside the admin view, the PIN page opens to enter it. Inside it, both the local and
        /// the settings flags are cleared and the unfiltered list is reloaded. If the local flag is
        /// set but the settings flag is not, nothing happens.
        /// </summary>
        private void OnToggledViewCommand()
        {
            if (!IsAdminViewSelected)
            {
                NavigateToPage("PinNumberInputPage?Page=OnSite", null, false, false);
            }
            else
            {
                if (AppSettingsService.IsAdminViewSelected)
                {
                    IsAdminViewSelected = AppSettingsService.IsAdminViewSelected = false;
                    GetListAndUpdateList(string.Empty);
                }
            }
        }

        public void OnOperativeSelected(OperativeDetailModel itemModel)
        {
            // The tapped operative is stored in the shared repository before navigating, in both
            // branches. The admin view opens the details directly; otherwise the PIN page opens
            // first.
            SignInSignOutRepository.GetInstance().SetData(itemModel);

            if (AppSettingsService.IsAdminViewSelected)
            {
                NavigateToPage("SigninDetailPage", null, false, false);
            }
            else
            {
                NavigateToPage("PinNumberInputPage?Page=SignInDetails", null, false, false);
            }
        }

        #region Messaging Center subscription
        private void RegisterMessagingCenterForSync()
        {
            // The handler moves to the main thread, and only CompletedOnSuccess refreshes, and
            // only while the flow is OnSite. For example, after the evacuation button sets the
            // Evacuation flow, syncs no longer refresh this page.
            MessagingCenter.Subscribe<SyncStatusMessage>(this, "BackgroundSync", (message) =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    switch (message.syncStatus)
                    {
                        case SyncResultStatus.CompletedOnSuccess:

                            if (AppSettingsService.CurrentFlowProcess == TypeOfFlow.OnSite)
                            {
                                DisplayChanges();
                            }
                            break;

                        case SyncResultStatus.InProcess:
                        case SyncResultStatus.StopOnError:
                            break;

                    }
                });
            });
        }

        private void UnregisterMessagingCenterForSync()
        {
            MessagingCenter.Unsubscribe<SyncStatusMessage>(this, "BackgroundSync");
        }
        #endregion

        #endregion
    }
}
