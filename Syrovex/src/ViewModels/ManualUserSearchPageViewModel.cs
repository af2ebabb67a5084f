/*
 * A view model for a page where the user picks an operative from a search list. The "Page"
 * navigation parameter puts it in one of three modes: evacuation confirmation, identifying the
 * operative for a failed sign-in report, or identifying who reports it. That mode picks the search
 * query, what a tapped row does and where back leads. Edits to SearchedText show a loading state
 * at once, and a reactive pipeline built in the constructor runs the query and pushes the newest
 * result to the UI thread. The telephone-details switch sends the user to PIN entry unless the
 * admin-access flag in app settings is already set; back and cancel clear that flag.
 */
using Syrovex.Core;
using Syrovex.Database;
using Syrovex.Database.Interfaces;
using Syrovex.Models;
using Syrovex.Services;
using Syrovex.Services.BlobItem.Models;
using Syrovex.Utils;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Syrovex.Messages;

namespace Syrovex.ViewModels
{
    public class ManualUserSearchPageViewModel : Base.BaseNavigationViewModel
    {
        #region fields

        /// <summary>
        /// The current mode, set by SetUpPage from the "Page" parameter. ListItemClicked,
        /// BackButtonClicked, ShowUserTelephoneDetails and GetOperativeDetailModels all read it,
        /// and it keeps the enum's default value until OnNavigatedTo runs.
        /// </summary>
        private ManualSelectingUserFor _manualSelectingUserFor;
        private readonly ISignInOutUtil _signInOutUtil;
        private readonly IGeoLocationService _geoLocationService;
        private readonly IBlobItemHelper _blobItemHelper;
        private readonly IReportFailedSignInOutService _reportFailedSignInOutService;
        private readonly ILocalStorageService _localStorageService;
        private readonly ISignInSignOutService _signInOutService;
        private readonly IUserQueries _userQueries;
        private readonly IEvacuationService _evacuationService;
        private readonly IMessagingCenter _messagingCenter;

        public ManualUserSearchPageViewModel(INavigationService navigationService,
                                             IPageDialogService pageDialogService,
                                             IDynamicAlertService dynamicAlert,
                                             IAppSettingsService appSettingsService,
                                             ISignInOutUtil signInOutUtil,
                                             IGeoLocationService geoLocationService,
                                             IBlobItemHelper blobItemHelper,
                                             IReportFailedSignInOutService reportFailedSignInOutService,
                                             ILocalStorageService localStorageService,
                                             ISignInSignOutService signInOutService,
                                             IUserQueries userQueries,
                                             IEvacuationService evacuationService,
                                             IMessagingCenter messagingCenter)
            : base(navigationService, null, pageDialogService, dynamicAlert, appSettingsService)
        {
            _signInOutUtil = signInOutUtil;
            _geoLocationService = geoLocationService;
            _blobItemHelper = blobItemHelper;
            _reportFailedSignInOutService = reportFailedSignInOutService;
            _localStorageService = localStorageService;
            _signInOutService = signInOutService;
            _userQueries = userQueries;
            _evacuationService = evacuationService;
            _messagingCenter = messagingCenter;

            // The command wraps the async ListItemClicked so a tapped row can await navigation.
            ItemTappedCommand = new DelegateCommand<OperativeDetailModel>(async (model) => await ListItemClicked(model));
            // Subscribes once, during construction, to this instance's own PropertyChanged, so
            // search works for as long as the view model lives.
            RxSearchEvent();
        }
        /// <summary>
        /// Shared by several navigation calls and replaced before each one, so it holds no state
        /// between them.
        /// </summary>
        private NavigationParameters navigationParameters;
        /// <summary>
        /// Starts as an empty string rather than null so that the Equals call in the SearchedText
        /// setter has a receiver on the first assignment.
        /// </summary>
        private string _searchedText = "";
        /// <summary>
        /// True only in Evacuation mode, where it routes searches to GetManualSignOutList instead
        /// of FindOperatives.
        /// </summary>
        bool IsEvacuationPage;

        #endregion fields
        private bool _isShowDetailsSwitchEnabled;
        private bool _showTelephoneDetails;
        private bool _telephoneDetailsVisible;

        private ObservableCollection<OperativeDetailModel> _userList;

        #region properties

        public string SearchedText
        {
            get { return _searchedText; }
            set
            {
                // The loading state is shown only when the text really changes, straight away and
                // before the throttled search finishes; UpdateList later clears it or replaces it
                // with a message.
                if (!_searchedText.Equals(value))
                {
                    IsDataNotReady = true;
                    IsLoading = true;
                    LoadingMessage = "";
                }

                // SetProperty raises PropertyChanged for SearchedText, which is the event the
                // pipeline in RxSearchEvent listens for.
                SetProperty(ref _searchedText, value);
            }
        }
        public bool ShowMobileDetailsSwitchEnabled
        {
            get { return _isShowDetailsSwitchEnabled; }
            set { SetProperty(ref _isShowDetailsSwitchEnabled, value); }
        }
        public bool ShowTelephoneDetails
        {
            get { return _showTelephoneDetails; }
            set
            {

                // The guard stops a repeated assignment of the same value from running
                // ShowUserTelephoneDetails again. SetProperty runs first so that method reads the
                // new value.
                if (_showTelephoneDetails != value)
                {
                    SetProperty(ref _showTelephoneDetails, value);
                    ShowUserTelephoneDetails();
                }

            }
        }
        public bool TelephoneDetailsVisible
        {
            get { return _telephoneDetailsVisible; }
            set { SetProperty(ref _telephoneDetailsVisible, value); }
        }

        public ObservableCollection<OperativeDetailModel> UserList
        {
            get { return _userList; }
            set { this.SetProperty(ref _userList, value); }
        }

        public DelegateCommand<OperativeDetailModel> ItemTappedCommand { get; set; }

        #endregion properties

        #region Methods

        /// <summary>
        /// In LogFPReport mode the tapped operative is handed to the report service and the camera
        /// page opens with Page=FailedReport. In LogFPReportVerify mode the operative's user_id is
        /// recorded as the reporter and the report is saved. In Evacuation mode the operative goes
        /// to the sign-in/out service and the signature page opens. Any other mode value does
        /// nothing.
        /// </summary>
        private async Task ListItemClicked(OperativeDetailModel model)
        {
            switch (_manualSelectingUserFor)
            {
                case ManualSelectingUserFor.LogFPReport:
                    _reportFailedSignInOutService.SetData(model);
                    navigationParameters = new NavigationParameters
                    {
                        { "Page", "FailedReport"}
                    };
                    await NavigateToPage("SignInOutCameraPage", navigationParameters, false, false);
                    break;
                case ManualSelectingUserFor.LogFPReportVerify:
                    _reportFailedSignInOutService.LoggedInByUserId = model.user_id;
                    // SaveFailedReportData is async void, so this case breaks out before the save
                    // and its dialogs finish.
                    SaveFailedReportData();
                    break;
                case ManualSelectingUserFor.Evacuation:
                    _signInOutService.SetData(model);
                    await NavigateToPage("UserSignaturePage", null, false, false);
                    break;
            }
        }

        /// <summary>
        /// The admin-access flag is cleared first so details need a PIN again. Where the back
        /// navigation leads depends on the mode and on ShowMobileDetailsSwitchEnabled, which
        /// SetUpPage turns off for the report modes when AdminPinForFailedLog is on. With the
        /// switch off, the base back behaviour runs.
        /// </summary>
        protected override async Task BackButtonClicked()
        {
            AppSettingsService.IsAdminAccessForViewMoreDetailSigninList = false;
            if (_localStorageService.GetIsSensorPresent())
            {
                // Sent whenever a sensor is present, before and regardless of which navigation
                // branch follows.
                _messagingCenter.Send(new FPVerifyBackMessage(), "FINGERPRINT_VERIFY_BACK_MESSAGE");
            }
            if (_manualSelectingUserFor == ManualSelectingUserFor.Evacuation && ShowMobileDetailsSwitchEnabled)
            {

                if (_localStorageService.GetIsSensorPresent())
                {
                    navigationParameters = new NavigationParameters
                    {
                        { "Page", "Evacuation"}
                    };
                    await NavigateToPage("FPUserVerifyPage", navigationParameters, false, false);
                }
                else
                {
                    await NavigateToPage("EvacuationUserListPage", null, false, false);
                }

            }
            else if (_manualSelectingUserFor == ManualSelectingUserFor.LogFPReport && ShowMobileDetailsSwitchEnabled)
            {
                await NavigateBackToRoot();
            }
            else if (_manualSelectingUserFor == ManualSelectingUserFor.LogFPReportVerify && ShowMobileDetailsSwitchEnabled)
            {
                if (_localStorageService.GetIsSensorPresent())
                {
                    navigationParameters = new NavigationParameters
                    {
                        { "Page", "FailedReportVerify"}
                    };
                    await NavigateToPage("FPUserVerifyPage", navigationParameters, false, false);
                }
                else
                {
                    await NavigateToPage("ReportFailedSignInOutPage", null, false, false);
                }
            }
            else
            {
                await base.BackButtonClicked();
            }
        }
        /// <summary>
        /// On success the stored FP retry count is reset to 0, a confirmation is shown, the admin
        /// flag is cleared and the app returns to the root page. On failure an error alert is shown
        /// and the page stays open so another operative can be tapped.
        /// </summary>
        private async void SaveFailedReportData()
        {
            bool isInserted = await _signInOutUtil.SaveDataForFailedSignInOut();

            if (isInserted)
            {
                _localStorageService.SaveFPRetryCount(0);
                await PageDialogService.DisplayAlertAsync("Alert", "Report saved successfully!", "OK");
                AppSettingsService.IsAdminAccessForViewMoreDetailSigninList = false;
                await NavigateBackToRoot();
            }
            else
                await PageDialogService.DisplayAlertAsync("Error", "something went wrong. Please try again", "OK");
        }

        /// <summary>
        /// Throttle emits only after 700 ms pass with no further SearchedText change; typing "s",
        /// "m", "i" quickly therefore runs one query, for "smi". Each query is wrapped in
        /// FromAsync, and Switch keeps only the newest one, cancelling the older one, so a slow
        /// earlier query cannot overwrite newer results. Exceptions are logged and turned into an
        /// empty list so the outer subscription keeps running. Results go back to the main thread
        /// because the work continues off it.
        /// </summary>
        private void RxSearchEvent()
        {
            Observable.FromEventPattern<PropertyChangedEventArgs>(this, nameof(PropertyChanged))
              .Where(x => x.EventArgs.PropertyName == nameof(SearchedText)) //select appropriate property
              .Throttle(TimeSpan.FromMilliseconds(700)) //get time for detection latency
              .Select(_ =>
              {
                  return Observable.FromAsync(async ct =>
                  {
                      try
                      {
                          // Reads SearchedText as it stands when the query starts, not the value
                          // carried by the event.
                          var myList = await GetOperativeDetailModels(SearchedText).ConfigureAwait(false);
                          if (ct.IsCancellationRequested)
                              return new ObservableCollection<OperativeDetailModel>(); //return empty observed list to prevent further actions
                          return myList;
                      }
                      catch (Exception ex)
                      {
                          Utils.Logging.LogException(ex);
                          return new ObservableCollection<OperativeDetailModel>();
                      }
                  });
              })
              .Switch()
              .Subscribe(
                  (mydata) => Device.BeginInvokeOnMainThread(() => UpdateList(mydata)));
        }

        /// <summary>
        /// Evacuation mode passes the untrimmed text, even when empty, to GetManualSignOutList, so
        /// that list can fill without typing. The other modes trim the text and query only when
        /// something is left; for example "  " becomes "" and returns an empty collection without a
        /// query. isSignInDetails is true only in LogFPReport mode.
        /// </summary>
        private async Task<ObservableCollection<OperativeDetailModel>> GetOperativeDetailModels(string searchStr)
        {
            ObservableCollection<OperativeDetailModel> operatives = new ObservableCollection<OperativeDetailModel>();

            if (IsEvacuationPage == true)
                operatives = await _userQueries.GetManualSignOutList(searchStr);
            else
            {

                bool isSignInDetails = _manualSelectingUserFor == ManualSelectingUserFor.LogFPReport;

                searchStr = searchStr?.Trim();
                if (!string.IsNullOrEmpty(searchStr))
                    operatives = await _userQueries.FindOperatives(searchStr, isSignInDetails, false);
            }
            return operatives;
        }

        /// <summary>
        /// A non-empty result clears the loading state. An empty result shows "No operatives found"
        /// if text was typed, or the search hint if the box is empty.
        /// </summary>
        private void UpdateList(ObservableCollection<OperativeDetailModel> operativeDetailModels)
        {
            UserList = operativeDetailModels;
            if (UserList.Count > 0)
                StartLoading(false);

            else
            {
                if (!string.IsNullOrEmpty(SearchedText))
                    ErrorMessage("No operatives found");
                else
                    ErrorMessage("Search operatives by name or id");
            }

        }
        /// <summary>
        /// Runs only while the switch is enabled. Turning details on without admin access opens the
        /// PIN page for the current mode. Turning them off while admin access is held revokes it
        /// and hides the details. Any other combination changes nothing.
        /// </summary>
        private void ShowUserTelephoneDetails()
        {
            if (ShowMobileDetailsSwitchEnabled)
            {
                if (ShowTelephoneDetails && !AppSettingsService.IsAdminAccessForViewMoreDetailSigninList)
                {
                    switch (_manualSelectingUserFor)
                    {
                        case ManualSelectingUserFor.Evacuation:
                            // The route text names this page and the current mode in the query
                            // passed to the PIN page.
                            NavigateToPage("PinNumberInputPage?Page=ManualUserSearchPage?Page=Evacuation", null, false, false);
                            break;
                        case ManualSelectingUserFor.LogFPReport:
                            NavigateToPage("PinNumberInputPage?Page=ManualUserSearchPage?Page=FailedReport", null, false, false);
                            break;
                        case ManualSelectingUserFor.LogFPReportVerify:
                            NavigateToPage("PinNumberInputPage?Page=ManualUserSearchPage?Page=FailedReportVerify", null, false, false);
                            break;
                    }
                }
                else if (!ShowTelephoneDetails && AppSettingsService.IsAdminAccessForViewMoreDetailSigninList)
                {

                    AppSettingsService.IsAdminAccessForViewMoreDetailSigninList = false;
                    TelephoneDetailsVisible = false;
                }
            }
        }

        #endregion Methods

        #region EventHandlers

        /// <summary>
        /// The mode is configured first, then the loading state is cleared so the page shows its
        /// message before any search runs.
        /// </summary>
        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            SetUpPage(parameters);
            StartLoading(false);
        }

        protected override async Task CancelButtonClicked()
        {
            // Clearing the flag on cancel means the next visit needs a PIN again to see details.
            AppSettingsService.IsAdminAccessForViewMoreDetailSigninList = false;
            await base.CancelButtonClicked();
        }
        #endregion EventHandlers

        #region PrivateMethods

        /// <summary>
        /// Sets titles and mode for each "Page" value. In the report modes with
        /// AdminPinForFailedLog on, the switch is disabled and details are always shown; with it
        /// off, the switch is enabled and details follow the admin flag. An unknown or missing Page
        /// value leaves the earlier mode in place. Exceptions are logged and not rethrown.
        /// </summary>
        void SetUpPage(INavigationParameters parameters)
        {
            try
            {
                string Page = parameters["Page"]?.ToString();
                // Reset on every navigation so a reused instance does not keep the evacuation
                // query from an earlier visit.
                IsEvacuationPage = false;

                if (Page != null)
                {

                    switch (Page)
                    {
                        case "Evacuation":
                            this._manualSelectingUserFor = ManualSelectingUserFor.Evacuation;
                            NavTitle = _evacuationService.EvacuationTypeName;
                            SubTitle = "Confirmation";
                            HeaderText = "Who will confirm this evacuation?";
                            IsBackButtonVisible = true;
                            IsEvacuationPage = true;
                            ShowMobileDetailsSwitchEnabled = true;
                            break;
                        case "FailedReport":
                            this._manualSelectingUserFor = ManualSelectingUserFor.LogFPReport;
                            SubTitle = "Report a Problem - Identification";
                            HeaderText = "Select operative that is having problems";
                            IsBackButtonVisible = false;
                            if (AppSettingsService.AdminPinForFailedLog)
                            {
                                // Disabling the switch before setting ShowTelephoneDetails means
                                // its setter reaches ShowUserTelephoneDetails with the switch off
                                // and opens no PIN page.
                                ShowMobileDetailsSwitchEnabled = false;
                                ShowTelephoneDetails = true;
                                TelephoneDetailsVisible = true;
                            }
                            else
                            {
                                ShowMobileDetailsSwitchEnabled = true;
                                // With the switch enabled, a true value only comes from an admin
                                // flag that is already set, so ShowUserTelephoneDetails does not
                                // navigate; a false value does not navigate either.
                                ShowTelephoneDetails = AppSettingsService.IsAdminAccessForViewMoreDetailSigninList;
                                TelephoneDetailsVisible = ShowTelephoneDetails;
                            }
                            break;
                        case "FailedReportVerify":
                            this._manualSelectingUserFor = ManualSelectingUserFor.LogFPReportVerify;
                            SubTitle = "Report a Problem - Reporter Identification";
                            HeaderText = "Select who is reporting this problem";
                            IsBackButtonVisible = true;
                            if (AppSettingsService.AdminPinForFailedLog)
                            {
                                ShowMobileDetailsSwitchEnabled = false;
                                ShowTelephoneDetails = true;
                                TelephoneDetailsVisible = true;
                            }
                            else
                            {
                                ShowMobileDetailsSwitchEnabled = true;
                                ShowTelephoneDetails = AppSettingsService.IsAdminAccessForViewMoreDetailSigninList;
                                TelephoneDetailsVisible = ShowTelephoneDetails;
                            }
                            break;
                    }

                    // This applies to Evacuation mode too: whenever the switch is enabled, the
                    // visible details are brought in line with the admin flag. When
                    // AdminPinForFailedLog has disabled the switch, this step is skipped.
                    if (AppSettingsService.IsAdminAccessForViewMoreDetailSigninList == true && ShowMobileDetailsSwitchEnabled == true)
                    {
                        ShowTelephoneDetails = true;
                        TelephoneDetailsVisible = true;
                    }
                    else if (AppSettingsService.IsAdminAccessForViewMoreDetailSigninList == false && ShowMobileDetailsSwitchEnabled == true)
                    {
                        ShowTelephoneDetails = false;
                        TelephoneDetailsVisible = false;
                    }
                }

                return;
            }
            catch (NullReferenceException ex)
            {
                Utils.Logging.LogException(ex);
            }
            catch (Exception ex)
            {
                Utils.Logging.LogException(ex);
            }
        }
        #endregion PrivateMethods
    }
}
