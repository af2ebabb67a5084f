/*
 * A view model for an enrollment step where the user picks a trade from a searchable list. On each
 * arrival it loads every trade type, moves the one matching the enrollment service's TradeId to
 * the top and preselects it. The search and text-change commands reload the list filtered by
 * SearchText. A tap keeps one selected item in _oldSelectedItem and enables Next. Next either
 * saves the trade through the type queries in edit mode, or stores it on the enrollment service
 * and routes to fingerprint, face or photo capture, with CurrentStep on that service shared by all
 * enrollment pages.
 */
using Syrovex.Database.Interfaces;
using Syrovex.Models;
using Syrovex.Services;
using Syrovex.ViewModels.Base;
using Prism.AppModel;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace Syrovex.ViewModels.UserEnrollment
{
    public class TradeTypePageViewModel : BaseNavigationViewModel, IInitialize
    {
        #region Private Readonly Data



        /// <summary>
        /// Filled with the current and total steps, so step 3 of 6 gives "Step 3 of 6 - Your
        /// Trade"; used only outside edit mode.
        /// </summary>
        private const string SUB_TITLE_FORMAT = "Step {0} of {1} - Your Trade";
        private readonly ITypeQueries _typeQueries;
        private readonly IUserEnrolmentService _userEnrolmentService;
        private readonly ILocalStorageService _localStorageService;

        #endregion

        #region Properties

        /// <summary>
        /// Holds the currently selected item, not a previous one. In this class Next is enabled
        /// only where this field is assigned, and NextButtonClicked and UpdateUserInfo read its id
        /// and name.
        /// </summary>
        private NameIdModel _oldSelectedItem;
        private bool _isNoItemInList;
        private string _searchMessage = "No contractor found.";
        private string _searchText = "";
        private string _titleText = "";

        public string SearchMessage
        {
            get => _searchMessage;
            set => SetProperty(ref _searchMessage, value);
        }

        public string SearchText
        {
            get => _searchText;
            set => SetProperty(ref _searchText, value);
        }

        public string TitleText
        {
            get => _titleText;
            set => SetProperty(ref _titleText, value);
        }

        public bool IsNoItemInList
        {
            get => _isNoItemInList;
            set => SetProperty(ref _isNoItemInList, value);
        }

        private ObservableCollection<NameIdModel> _operativeAndTradeTypeList;
        public ObservableCollection<NameIdModel> OperativeAndTradeTypeList
        {
            get
            {
                return _operativeAndTradeTypeList;
            }

            set => SetProperty(ref _operativeAndTradeTypeList, value);
        }
        #endregion

        #region Commands
        public DelegateCommand SearchCommand { get; set; }
        public DelegateCommand TextChangedCommand { get; set; }
        public DelegateCommand AddButtonCommand { get; set; }
        public DelegateCommand<NameIdModel> ItemTappedCommand { get; set; }
        #endregion

        #region Constructors

        public TradeTypePageViewModel(INavigationService navigationService,
            IPageDialogService pageDialogService,
            IUserEnrolmentService userEnrolmentService,
            ILocalStorageService localStorageService,
            ITypeQueries typeQueries,
            IAppSettingsService appSettingsService) : base(navigationService, null, pageDialogService, null, appSettingsService)
        {
            _userEnrolmentService = userEnrolmentService;
            _localStorageService = localStorageService;
            _typeQueries = typeQueries;

            // Both commands run the same reload, so every text change queries the list again with
            // the current SearchText.
            SearchCommand = new DelegateCommand(TextChanged);
            TextChangedCommand = new DelegateCommand(TextChanged);
            ItemTappedCommand = new DelegateCommand<NameIdModel>(TradeTypeListItemTapped);

        }

        #endregion

        #region Lifecycle Methods

        /// <summary>
        /// Advances the shared step counter on the way in, which BackButtonClicked undoes outside
        /// edit mode. In edit mode the subtitle shows the operative's name instead of the step
        /// count.
        /// </summary>
        public void Initialize(INavigationParameters parameters)
        {
            TitleText = "What is your trade?"; 
            _userEnrolmentService.CurrentStep++;
            SubTitle = _userEnrolmentService.IsEditModeActive ? "Edit Operative Details - " + _userEnrolmentService.FirstName +" "+_userEnrolmentService.LastName 
                                                              : string.Format(SUB_TITLE_FORMAT, _userEnrolmentService.CurrentStep, _userEnrolmentService.TotalSteps);
            OperativeAndTradeTypeList = new ObservableCollection<NameIdModel>();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Next is disabled first and is not re-enabled in this method. UpdateUserInfo is async
        /// void, so in edit mode this method returns before the update, its alerts and its
        /// navigation finish.
        /// </summary>
        protected override async Task NextButtonClicked()
        {
            IsNextButtonEnabled = false;
            if (_userEnrolmentService.IsEditModeActive)
            {
                UpdateUserInfo();
            }
            else
            {
                _userEnrolmentService.TradeId = _oldSelectedItem.id;
                _userEnrolmentService.TradeName = _oldSelectedItem.name;
                // The routes are checked in order: a fingerprint sensor wins, then the facial
                // recognition setting, else photo capture; only the fingerprint route advances
                // CurrentStep here.
                if (_localStorageService.GetIsSensorPresent()) 
                {
                    _userEnrolmentService.CurrentStep++;
                    await NavigateToPage("FingerprintCaptureGuidePage", null, false);
                }
                else if(AppSettingsService.IsFacialRecognition)
                {
                    await NavigateToPage("FaceTemplatePage", null, false);
                }
                else
                {
                    await NavigateToPage("PhotoCapturePage", null, false);
                }
            }
        }

        //update the operative's trade type
        private async void UpdateUserInfo()
        {
            // The database is touched only when the selection differs from the stored trade. On
            // success the database is marked changed, the service takes the new trade and the page
            // goes back one level; on failure it goes back to the root.
            if (!(_userEnrolmentService.TradeId == _oldSelectedItem.id))
            {
                bool success = await _typeQueries.UpdateTradeType(_userEnrolmentService.UserID, _oldSelectedItem.id);
                if (success)
                {
                    _localStorageService.SaveDBHasChanges(true);

                    await PageDialogService.DisplayAlertAsync("Message",
                        "Operative Trade Type has been updated successfully.", "OK");

                    // The service is updated only after the database write succeeds, so a failed
                    // update leaves the stored trade as it was.
                    _userEnrolmentService.TradeId = _oldSelectedItem.id;
                    _userEnrolmentService.TradeName = _oldSelectedItem.name;
                    await NavigateBack(null,false);
                }
                else 
                {
                    await PageDialogService.DisplayAlertAsync("Alert",
                        "Something went wrong. Please try again later.", "OK");

                    await NavigateBackToRoot(null, false);
                }
            }
            else 
            {
                await PageDialogService.DisplayAlertAsync("Message",
                    "No information has been updated.", "OK");
            }
        }

        /// <summary>
        /// The whole collection is replaced with the query result. Unlike OnNavigatedTo, the items
        /// are not reordered or marked from TradeId, and _oldSelectedItem still refers to the item
        /// from the list that was replaced.
        /// </summary>
        private async void TextChanged()
        {
            StartLoading(false);
            //Get new list of data
            OperativeAndTradeTypeList = await _typeQueries.GetOperativeTradeTypeList(SearchText);

            if (OperativeAndTradeTypeList != null && OperativeAndTradeTypeList.Count > 0) 
            {
                StartLoading(false);
            }
            else 
            { 
                ErrorMessage("No data found"); 
            }
        }

        /// <summary>
        /// Tapping the item that is already selected does nothing, so a selection can be changed
        /// but not cleared. The previous item is unmarked, so at most one item carries IsSelected.
        /// </summary>
        private void TradeTypeListItemTapped(NameIdModel model)
        {
            if (model != null && !model.IsSelected)
            {
                model.IsSelected = true;
                if (_oldSelectedItem != null)
                {
                    _oldSelectedItem.IsSelected = false;
                }
                _oldSelectedItem = model;
                IsNextButtonEnabled = true;
            }
        }
        protected override async Task BackButtonClicked()
        {
            // Only outside edit mode does the step count move, matching the increment done in
            // Initialize.
            if (!_userEnrolmentService.IsEditModeActive)
            {
                _userEnrolmentService.CurrentStep--;
            }
            await base.BackButtonClicked();
        }

        /// <summary>
        /// Runs on every arrival, reloading the unfiltered list by passing null and resetting Next
        /// until the saved trade is found.
        /// </summary>
        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            try
            {
                IsNextButtonEnabled = false;
                StartLoading(true);

                OperativeAndTradeTypeList = new ObservableCollection<NameIdModel>();

                var savedOperativeAndTradeTypeList = await _typeQueries.GetOperativeTradeTypeList(null);
                if (savedOperativeAndTradeTypeList != null && savedOperativeAndTradeTypeList.Count > 0)
                {
                    foreach (var item in savedOperativeAndTradeTypeList)
                    {
                        // The saved trade goes to index 0 and is preselected while the others keep
                        // their order, so [A, B, C] with TradeId equal to C's id becomes [C, A,
                        // B].
                        if (item.id == _userEnrolmentService.TradeId)
                        {
                            item.IsSelected = true;
                            OperativeAndTradeTypeList.Insert(0, item);
                            _oldSelectedItem = item;
                            IsNextButtonEnabled = true;
                        }
                        else
                        {
                            OperativeAndTradeTypeList.Add(item);
                        }
                    }
                }
                else { ErrorMessage("Something went wrong. Please try again."); }
                // In edit mode the same button saves the change instead of moving on.
                NextButtonText = _userEnrolmentService.IsEditModeActive ? "Save" : "Next";
                StartLoading(false);
            }
            catch (NullReferenceException e)
            {
                _localStorageService.WriteInLocalLog("NullReference Exception when Navigating To TradeTypePage -> " + e.Message + " - " + e.StackTrace);
                ErrorMessage("Something went wrong. Please try again.");
            }
            catch (Exception e)
            {
                _localStorageService.WriteInLocalLog("Exception when Navigating To TradeTypePage -> " + e.Message + " - " + e.StackTrace);
                ErrorMessage("Something went wrong. Please try again.");
            }
        }

        #endregion

    }
}
