/*
 * Shows a searchable list for choosing an operative type. It serves as one step of enrolment, or
 * as an edit screen for an existing operative. Initialize advances the shared step counter, sets
 * the titles and the Next or Save label, and loads the full list; SearchCommand reloads the list
 * filtered by SearchText. A single selection is kept in _oldSelectedItem. LoadList presets it from
 * the enrolment service's UserTypeId, and ListItemTapped moves it. During enrolment, Next stores
 * the choice in the enrolment service and moves on to the trade page. In edit mode, it writes the
 * choice to the database. Back undoes the step count, but only outside edit mode.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Syrovex.Database.Interfaces;
using Syrovex.Models;
using Syrovex.Services;
using Syrovex.ViewModels.Base;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;

namespace Syrovex.ViewModels.UserEnrollment
{
    /// <summary>
    /// Enrolment step where the worker picks their operative type, before the trade; in edit mode,
    /// Next saves the chosen type instead of moving on.
    /// </summary>
    public class OperativeTypePageViewModel : BaseNavigationViewModel, IInitialize
    {
        /// <summary>
        /// Takes the current step and the total. For example, step 3 of 9 gives "Step 3 of 9 -
        /// Operative Type".
        /// </summary>
        private const string SUB_TITLE_FORMAT = "Step {0} of {1} - Operative Type";
        private readonly ITypeQueries _typeQueries;
        private readonly IUserEnrolmentService _userEnrolmentService;
        private readonly ILocalStorageService _localStorageService;
        /// <summary>
        /// Holds the item that is currently selected, which NextButtonClicked reads. It stays null
        /// until a load matches UserTypeId or the user taps an item.
        /// </summary>
        private NameIdModel _oldSelectedItem;

        private string _searchText = "";
        public string SearchText { get => _searchText; set => SetProperty(ref _searchText, value); }

        private string _titleText = "";
        public string TitleText { get => _titleText; set => SetProperty(ref _titleText, value); }

        private ObservableCollection<NameIdModel> _operativeAndTradeTypeList;
        public ObservableCollection<NameIdModel> OperativeAndTradeTypeList { get => _operativeAndTradeTypeList; set => SetProperty(ref _operativeAndTradeTypeList, value); }

        public DelegateCommand SearchCommand { get; }
        public DelegateCommand<NameIdModel> ItemTappedCommand { get; }

        public OperativeTypePageViewModel(INavigationService navigationService,
            IPageDialogService pageDialogService,
            IUserEnrolmentService userEnrolmentService,
            ILocalStorageService localStorageService,
            ITypeQueries typeQueries,
            IAppSettingsService appSettingsService) : base(navigationService, null, pageDialogService, null, appSettingsService)
        {
            _userEnrolmentService = userEnrolmentService;
            _localStorageService = localStorageService;
            _typeQueries = typeQueries;
            // A search reloads from the query using the current text. This replaces the shown list
            // and re-marks the stored type as selected if it is among the results.
            SearchCommand = new DelegateCommand(async () => await LoadList(SearchText));
            ItemTappedCommand = new DelegateCommand<NameIdModel>(ListItemTapped);
        }

        public void Initialize(INavigationParameters parameters)
        {
            TitleText = "What type of operative are you?";
            // Counts this step in. BackButtonClicked takes it off again, but only when edit mode
            // is off.
            _userEnrolmentService.CurrentStep++;
            SubTitle = _userEnrolmentService.IsEditModeActive ? "Edit Operative Details - " + _userEnrolmentService.FirstName + " " + _userEnrolmentService.LastName
                                                              : string.Format(SUB_TITLE_FORMAT, _userEnrolmentService.CurrentStep, _userEnrolmentService.TotalSteps);
            NextButtonText = _userEnrolmentService.IsEditModeActive ? "Save" : "Next";
            // Next stays disabled until an item is selected, either when LoadList matches the
            // stored type or when the user taps an item, because NextButtonClicked reads
            // _oldSelectedItem.
            IsNextButtonEnabled = false;
            _ = LoadList(null);
        }

        /// <summary>
        /// A null filter loads every type. The worker's current type is put first and preselected.
        /// </summary>
        private async Task LoadList(string filter)
        {
            StartLoading(true);
            var list = await _typeQueries.GetOperativeTypeList(filter);
            // A new collection is built on every load, so results from an earlier search are
            // dropped.
            OperativeAndTradeTypeList = new ObservableCollection<NameIdModel>();
            // A null result from the query is treated as an empty list.
            foreach (var item in list ?? new ObservableCollection<NameIdModel>())
            {
                // Items that match the stored type id are moved to the front. For example, with
                // A(1), B(2), C(3) and UserTypeId 3, the order becomes C, A, B.
                if (item.id == _userEnrolmentService.UserTypeId)
                {
                    item.IsSelected = true;
                    _oldSelectedItem = item;
                    IsNextButtonEnabled = true;
                    OperativeAndTradeTypeList.Insert(0, item);
                }
                else
                {
                    OperativeAndTradeTypeList.Add(item);
                }
            }

            // An empty result shows "No data found" instead of simply ending the loading state.
            if (OperativeAndTradeTypeList.Count > 0)
                StartLoading(false);
            else
                ErrorMessage("No data found");
        }

        private void ListItemTapped(NameIdModel model)
        {
            // Tapping a null item, or the item already selected, changes nothing.
            if (model == null || model.IsSelected)
                return;

            // Marks the new item and unmarks the old one, so only one item is flagged as selected.
            model.IsSelected = true;
            if (_oldSelectedItem != null)
                _oldSelectedItem.IsSelected = false;
            _oldSelectedItem = model;
            IsNextButtonEnabled = true;
        }

        protected override async Task NextButtonClicked()
        {
            // During enrolment the choice is only stored in the shared service for later steps.
            // Nothing is written to the database here.
            if (!_userEnrolmentService.IsEditModeActive)
            {
                _userEnrolmentService.UserTypeId = _oldSelectedItem.id;
                _userEnrolmentService.UserTypeName = _oldSelectedItem.name;
                await NavigateToPage("TradeTypePage");
            }
            else if (_userEnrolmentService.UserTypeId == _oldSelectedItem.id)
            {
                await PageDialogService.DisplayAlertAsync("Message", "No information has been updated.", "OK");
            }
            else if (await _typeQueries.UpdateUserType(_userEnrolmentService.UserID, _oldSelectedItem.id))
            {
                _localStorageService.SaveDBHasChanges(true);
                await PageDialogService.DisplayAlertAsync("Message", "Operative Type has been updated successfully.", "OK");
                _userEnrolmentService.UserTypeId = _oldSelectedItem.id;
                _userEnrolmentService.UserTypeName = _oldSelectedItem.name;
                await NavigateBack();
            }
            else
            {
                await PageDialogService.DisplayAlertAsync("Alert", "Something went wrong. Please try again later.", "OK");
                // On failure the user is sent back to the root page, not to the previous one.
                await NavigateBackToRoot();
            }
        }

        protected override async Task BackButtonClicked()
        {
            // Undoes the increment made in Initialize, so the step number is right when this step
            // is opened again.
            if (!_userEnrolmentService.IsEditModeActive)
                _userEnrolmentService.CurrentStep--;
            await base.BackButtonClicked();
        }
    }
}
