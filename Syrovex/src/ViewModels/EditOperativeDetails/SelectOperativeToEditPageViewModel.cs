/*
 * Lets the user search for operatives and pick one to edit. Typing into SearchText sets the
 * loading flags at once. A Reactive Extensions pipeline then throttles the PropertyChanged events,
 * runs the database search and shows the newest result on the main thread. SearchCommand runs the
 * same search without the throttle. Selecting an operative loads them into IUserEnrolmentService,
 * reads their finger positions when a sensor is present, turns on edit mode and opens
 * OptionsToEditPage.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using Syrovex.Database.Interfaces;
using Syrovex.Database.Tables;
using LantaTra;
using Syrovex.Messages;
using Syrovex.Models;
using Syrovex.Services;
using Syrovex.Services.Fingerprint;
using IFingerprintCaptureService = Syrovex.Services.Fingerprint.IFingerprintCaptureService;
using Syrovex.Utils;
using Syrovex.ViewModels.Base;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using Xamarin.Forms;

namespace Syrovex.ViewModels.EditOperativeDetails
{
    public class SelectOperativeToEditPageViewModel : BaseNavigationViewModel, IInitialize
    {
        public string SearchText
        {
            get 
            { 
                return _searchText; 
            }
            set 
            {
                // Only a real change shows the loading state, and the throttled search later
                // replaces it through UpdateList. The comparison relies on _searchText never being
                // null.
                if (!_searchText.Equals(value))
                {
                    IsDataNotReady = true;
                    IsLoading = true;
                    LoadingMessage = "";
                }
                SetProperty(ref _searchText, value);
            }
        }
        
        ObservableCollection<OperativeDetailModel> _operativeSearchList;
        public ObservableCollection<OperativeDetailModel> OperativeSearchList
        {
            get => _operativeSearchList;
            set => SetProperty(ref _operativeSearchList, value);
        }
        public DelegateCommand SearchCommand { get; set; }
        public Command<OperativeDetailModel> UserListItemTappedCommand { get; set; }


        readonly IUserEnrolmentService _userEnrolmentService;
        readonly ILocalStorageService _localStorageService;
        readonly IUserQueries _userQueries;
        readonly IFingerprintCaptureService _fingerprintCaptureService;

        /// <summary>
        /// Starts as an empty string, so the Equals call in the setter and the Trim call in the
        /// search always have a string to work on.
        /// </summary>
        string _searchText = "";

        public SelectOperativeToEditPageViewModel(INavigationService navigationService,
                  IPageDialogService pageDialogService,
                  IFingerprintCaptureService fingerprintCaptureService,
                  IDynamicAlertService dynamicAlertService,
                  IAppSettingsService appSettingsService,
                  IUserEnrolmentService userEnrolmentService,
                  ILocalStorageService localStorageService,
                  IUserQueries userQueries) : base(navigationService, null, pageDialogService, dynamicAlertService, appSettingsService)
        {
            _fingerprintCaptureService = fingerprintCaptureService;
            _userEnrolmentService = userEnrolmentService;
            _localStorageService = localStorageService;
            _userQueries = userQueries;

            UserListItemTappedCommand = new Command<OperativeDetailModel>(async (OperativeDetailModel selectedOperative) => await OnOperativeSelected(selectedOperative));
            SearchCommand = new DelegateCommand(SearchClicked);
        }

        public void Initialize(INavigationParameters parameters)
        {
            SubTitle = "Edit Operative Details";
            OperativeSearchList = new ObservableCollection<OperativeDetailModel>();

            RxSearchEvent();

            ErrorMessage("Search operatives by name, id, mobile\nor contractor.");
        }

        /// <summary>
        /// Listens to this object's own PropertyChanged events. Throttle waits until 700 ms pass
        /// with no further SearchText change, so typing "smith" quickly makes one query, not five.
        /// Select wraps each query in its own observable. Switch ignores an older query once a
        /// newer one starts, so only the latest search reaches UpdateList.
        /// </summary>
        void RxSearchEvent()
        {
            Observable.FromEventPattern<PropertyChangedEventArgs>(this, "PropertyChanged")
                .Where(x => x.EventArgs.PropertyName == nameof(SearchText))
                .Throttle(TimeSpan.FromMilliseconds(700))
                .Select(term => Observable.FromAsync(async (arg) =>
                {
                    // ConfigureAwait(false) lets the query continue off the UI thread. The result
                    // is moved back to the main thread by BeginInvokeOnMainThread in the
                    // subscription.
                    var myList = await GetOperativeDetailModels(SearchText).ConfigureAwait(false);
                    // Cancellation is requested once Switch has moved to a newer query, and the
                    // value returned then is discarded.
                    if (arg.IsCancellationRequested) return new ObservableCollection<OperativeDetailModel>();
                    return myList;
                }))
                .Switch()
                .Subscribe(mydata => Device.BeginInvokeOnMainThread(() => UpdateList(mydata)));
        }

        /// <summary>
        /// Input that is empty or only whitespace trims to empty and returns an empty list without
        /// querying the database.
        /// </summary>
        async Task<ObservableCollection<OperativeDetailModel>> GetOperativeDetailModels(string searchStr)
        {
            ObservableCollection<OperativeDetailModel> operatives = new ObservableCollection<OperativeDetailModel>();
            searchStr = searchStr.Trim();

            if (!string.IsNullOrEmpty(searchStr))
            {
                operatives = await _userQueries.FindOperatives(searchStr, false, true);
            }

            return operatives;
        }

        /// <summary>
        /// The result decides the visible state: any rows end loading, and no rows show an error
        /// text. That text depends on the untrimmed SearchText, so "   " shows "No operatives
        /// found" rather than the starting hint.
        /// </summary>
        void UpdateList(ObservableCollection<OperativeDetailModel> operativeDetailModels)
        {
            OperativeSearchList = operativeDetailModels;

            if (OperativeSearchList.Count > 0)
            {
                StartLoading(false);
            }
            else
            {
                if (!string.IsNullOrEmpty(SearchText))
                {
                    ErrorMessage("No operatives found");
                }
                else
                {
                    ErrorMessage("Search operatives by name, id, mobile\nor contractor.");
                }
            }
        }

        /// <summary>
        /// Runs the search at once, without the 700 ms throttle.
        /// </summary>
        public async void SearchClicked()
        {
            UpdateList(await GetOperativeDetailModels(SearchText));
        }

        /// <summary>
        /// Setting SearchText to empty before navigating raises PropertyChanged. The throttled
        /// pipeline then runs an empty search and resets this page to the hint. GetFingerprintInfo
        /// is not awaited, so its token lookup can finish after navigation has begun.
        /// </summary>
        public async Task OnOperativeSelected(OperativeDetailModel selectedOperative)
        {
            _userEnrolmentService.SetData(selectedOperative);

            if (_localStorageService.GetIsSensorPresent())
            {
                GetFingerprintInfo(selectedOperative);
            }

            _userEnrolmentService.IsEditModeActive = true;
            SearchText = "";
            await NavigateToPage("OptionsToEditPage");
        }

        /// <summary>
        /// Turns stored token numbers into finger positions by subtracting 21, so a token_number of
        /// "23" gives position 2. The first token sets position 1 and the template revision, and
        /// the second sets position 2. Later tokens are only range-checked. A position that is not
        /// below TOTAL_FINGER_LIST.Length is logged and skipped.
        /// </summary>
        async void GetFingerprintInfo(OperativeDetailModel itemModel)
        {
            if (itemModel.TokenCount > 0)
            {
                List<TableUserTokens> tableUserTokensList = await _userQueries.GetUserTokens(itemModel.user_id, 20);

                for (int i = 0; i < tableUserTokensList.Count; i++)
                {
                    if (Constants.TOTAL_FINGER_LIST.Length > int.Parse(tableUserTokensList[i].token_number) - 21)
                    {
                        if (i == 0)
                        {
                            _fingerprintCaptureService.SetFingerPosition1(int.Parse(tableUserTokensList[i].token_number) - 21);
                            _fingerprintCaptureService.SetFingerprintTemplateRevisionNumber(tableUserTokensList[i].revision_no);
                        }

                        if (i == 1)
                        {
                            _fingerprintCaptureService.SetFingerPosition2(int.Parse(tableUserTokensList[i].token_number) - 21);
                        }
                    }
                    else
                    {
                        Logging.LogEvent("SelectOperativeToEditPageViewModel -> GetFingerprintInfo -> Wrong token number");
                    }
                }
            }
        }
    }
}
