/*
 * Drives the enrolment step where the user picks the contractor (supplier) an operative works for,
 * or adds a new one. On navigation the full supplier list is loaded into
 * _savedContractorSearchList and shown in ContractorSearchList, with the current supplier moved to
 * the top and preselected. Changes to SearchText go through a throttled Rx pipeline that filters
 * the saved list in memory and replaces the shown list on the UI thread. The next button's text,
 * the visible view and the selected item decide what a tap does: in enrolment mode the choice is
 * stored on the enrolment service before moving to OperativeTypePage, and in edit mode the user's
 * supplier is written to the database. OnNavigatedTo reads ContractorSearchList.Count, so
 * Initialize must have created that list first.
 */
using Syrovex.Database.Tables;
using Syrovex.Database.Interfaces;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Syrovex.Models;
using Syrovex.Services;
using Syrovex.Utils;
using Syrovex.ViewModels.Base;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;

namespace Syrovex.ViewModels.UserEnrollment
{
    /// <summary>
    /// Implements IInitialize so Prism calls Initialize when the page is created, before
    /// OnNavigatedTo.
    /// </summary>
    public class ContractorSearchPageViewModel : BaseNavigationViewModel, IInitialize
    {
        #region -------------Private  readonly members section -----------------

        private readonly ISupplierQueries _supplierQueries;
        /// <summary>
        /// Holds the enrolment state this page reads and writes: step counter, edit mode, user id
        /// and names, and the chosen supplier id and name.
        /// </summary>
        private readonly IUserEnrolmentService _userEnrolmentService;

        #endregion

        #region -------------Constructor Region-------------------

        public ContractorSearchPageViewModel(INavigationService navigationService,
                                             IPageDialogService pageDialogService, IAppSettingsService appSettingsService,
                                             ISupplierQueries supplierQueries, IUserEnrolmentService userEnrolmentService)
                                                : base(navigationService, null, pageDialogService,null, appSettingsService,0)
        {
            _supplierQueries = supplierQueries;
            _userEnrolmentService = userEnrolmentService;
            
            // Tapping edit switches to the add-company view, add runs the add flow, and a list tap
            // goes through single selection.
            EditNewCompanyCommand = new DelegateCommand(SetEditNewCompanyNameUI);
            AddCompanyCommand = new DelegateCommand(AddCompanyClicked);
            ItemTappedCommand = new DelegateCommand<SupplierModel>(SupplierListItemTapped);
        }

        #endregion

        #region--------------Private UI Actions -------------------

        private const string SUB_TITLE_FORMAT = "Step {0} of {1} - Employer";
        private const string SAVE_TXT = "Save";
        private const string NEXT_TXT = "Next";
        private const string ADD_TXT = "Add";

        /// <summary>
        /// Full supplier list, fetched in OnNavigatedTo while the shown list is empty; every search
        /// filters this list in memory. It stays null until that load, and GetSupplierModels then
        /// returns an empty result.
        /// </summary>
        public List<SupplierModel> _savedContractorSearchList;
        /// <summary>
        /// The selected supplier, or null. When a new item is selected, the old item's IsSelected
        /// is cleared, so at most one item is flagged at a time.
        /// </summary>
        private SupplierModel _oldSelectedItem;

        public string SearchText
        {
            get => _searchText;
            set
            {
                // A real change puts the page into its loading state before SetProperty raises
                // PropertyChanged. UpdateList ends the loading state with StartLoading(false) when
                // matches exist.
                if (!_searchText.Equals(value))
                {
                    IsDataNotReady = true;
                    IsLoading = true;
                    LoadingMessage = "";
                }

                SetProperty(ref _searchText, value);
            }
        }

        private string _newCompanyName;

        public string NewCompanyName
        {
            get => _newCompanyName;
            set => SetProperty(ref _newCompanyName, value);
        }

        private ObservableCollection<SupplierModel> _contractorSearchList;

        public ObservableCollection<SupplierModel> ContractorSearchList
        {
            get
            {
                return _contractorSearchList;
            }
            set => SetProperty(ref _contractorSearchList, value);
        }


        private bool _isAddButtonVisible = false;
        public bool IsAddButtonVisible
        {
            get => _isAddButtonVisible;
            set => SetProperty(ref _isAddButtonVisible, value);
        }

        private bool _isSearchCompanyNameViewVisible = true;
        public bool IsSearchCompanyNameViewVisible
        {
            get => _isSearchCompanyNameViewVisible;
            set => SetProperty(ref _isSearchCompanyNameViewVisible, value);
        }

        private bool _isAddCompanyNameViewVisible = false;
        public bool IsAddCompanyNameViewVisible
        {
            get => _isAddCompanyNameViewVisible;
            set => SetProperty(ref _isAddCompanyNameViewVisible, value);
        }

        public DelegateCommand AddCompanyCommand { get; set; }
        public DelegateCommand EditNewCompanyCommand { get; set; }
        public DelegateCommand<SupplierModel> ItemTappedCommand { get; set; }

        /// <summary>
        /// Starts empty rather than null so the Equals call in the SearchText setter has an
        /// instance to run on.
        /// </summary>
        private string _searchText = "";

        public void Initialize(INavigationParameters parameters)
        {
            // Runs once per creation of the page, and BackButtonClicked undoes it only in
            // enrolment mode. For example, with CurrentStep 2 and TotalSteps 5 the subtitle
            // becomes "Step 3 of 5 - Employer".
            _userEnrolmentService.CurrentStep++;

            SubTitle = _userEnrolmentService.IsEditModeActive ? "Edit Operative Details - " + _userEnrolmentService.FirstName
                                + " " + _userEnrolmentService.LastName :
                                string.Format(SUB_TITLE_FORMAT, _userEnrolmentService.CurrentStep, _userEnrolmentService.TotalSteps);
            ContractorSearchList = new ObservableCollection<SupplierModel>();
            // The search subscription is created once here and fires on every later SearchText
            // change.
            RxSearchEvent();
        }


        /// <summary>
        /// Shows the add-company view, filled from the search text. Because
        /// IsAddCompanyNameViewVisible is now true, NextButtonClicked sends the next tap to
        /// AddCompanyClicked.
        /// </summary>
        private void SetEditNewCompanyNameUI()
        {
            IsAddCompanyNameViewVisible = true;
            IsSearchCompanyNameViewVisible = false;
            NewCompanyName = CommonUtil.GetCaptilizedName(SearchText);

            NextButtonText = ADD_TXT;
            IsNextButtonEnabled = true;
            if (_oldSelectedItem != null)
            {
                _oldSelectedItem.IsSelected = false;
                IsNextButtonEnabled = true;
                _oldSelectedItem = null;
            }
            StartLoading(false);

        }

        private void SetSearchCompanyNameUI()
        {
            IsAddCompanyNameViewVisible = false;
            IsSearchCompanyNameViewVisible = true;
            // Clearing a non-empty search fires the Rx pipeline, which shows the full saved list
            // again after the throttle delay.
            SearchText = "";

            NextButtonText = _userEnrolmentService.IsEditModeActive ? SAVE_TXT : NEXT_TXT;
            IsNextButtonEnabled = false;
            if (_oldSelectedItem != null)
            {
                _oldSelectedItem.IsSelected = false;
                IsNextButtonEnabled = false;
                _oldSelectedItem = null;
            }
            StartLoading(false);

        }

        /// <summary>
        /// async void, so callers in NextButtonClicked return before the confirmation dialog
        /// closes. In edit mode the supplier is created and assigned at once. In enrolment mode
        /// only the name is stored.
        /// </summary>
        private async void AddCompanyClicked()
        {
            if (NewCompanyName.Length > 0)
            {
                var isConfirm = await PageDialogService.DisplayAlertAsync("Alert", "Are you sure you wish to add new contractor " + NewCompanyName, "Yes", "No");
                if (isConfirm)
                {
                    if (_userEnrolmentService.IsEditModeActive)
                    {
                        //Add company
                        AddNewSupplier(NewCompanyName);
                    }
                    else
                    {
                        // No supplier record is created here. SupplierId keeps the -1 that
                        // OnNavigatedTo set in enrolment mode.
                        _userEnrolmentService.SupplierName = NewCompanyName;
                        await NavigateToPage("OperativeTypePage");
                    }                    
                }
            }
            else
            {
                await PageDialogService.DisplayAlertAsync("Company Name Empty", "Please enter a valid company name", "OK");
            }
        }

        /// <summary>
        /// Picks the action by state in this order: add view open, then an item selected, then
        /// button text "Add", then no selection.
        /// </summary>
        protected override async Task NextButtonClicked()
        {
            if (IsAddCompanyNameViewVisible)
            {
                AddCompanyClicked();
                return;
            }

            // Disabled first so repeated taps during the awaits below do nothing. Only the
            // selection and view-switching paths enable it again.
            IsNextButtonEnabled = false;
            if (_oldSelectedItem != null)
            {
                if (_userEnrolmentService.IsEditModeActive)
                {
                    await UpdateUserInfo();
                }
                else
                {
                    // SupplierListItemTapped sets the text to Next or Save, so a selected item
                    // normally takes this branch in enrolment mode.
                    if (NextButtonText.Equals(NEXT_TXT))
                    {
                        //Set the data
                        _userEnrolmentService.SupplierId = _oldSelectedItem.supplier_id;
                        _userEnrolmentService.SupplierName = _oldSelectedItem.supplier_name;
                        await NavigateToPage("OperativeTypePage");
                    }
                    else
                    {
                        AddCompanyClicked();
                    }

                }
            }
            else if (NextButtonText.Equals(ADD_TXT))
            {

                if (IsAddCompanyNameViewVisible)
                {
                    AddCompanyClicked();
                }
                else
                {
                    SetEditNewCompanyNameUI();
                }
            }
            else
            {
                IsNextButtonEnabled = false;
                // Reached when nothing is selected and the text is Next or Save.
                await PageDialogService.DisplayAlertAsync("Alert", "Please select a contractor", "OK");
            }
        }

        /// <summary>
        /// Inserts a supplier for the current location's client, then selects it and assigns it
        /// through UpdateUserInfo. On failure it shows an alert and returns to the root page.
        /// </summary>
        private async void AddNewSupplier(string supplierName)
        {
            StartLoading(true);

            var supplierTable = new SupplierTable()
            {
                client_id = AppSettingsService.LocationDetails.client_id,
                is_active = true,
                supplier_name = supplierName
            };

            var result = await _supplierQueries.InsertData<SupplierTable>(supplierTable);
            if (result)
            {
                // The id is read back from the same object passed to InsertData. UpdateUserInfo
                // then compares it with the user's current supplier.
                _oldSelectedItem = new SupplierModel
                {
                    supplier_name = supplierTable.supplier_name,
                    supplier_id = supplierTable.supplier_id
                };
                await UpdateUserInfo();
            }
            else
            {
                await PageDialogService.DisplayAlertAsync("Alert", "Something went wrong. Please try again later.", "OK");
                await NavigateBackToRoot();
            }
            StartLoading(false);

        }

        /// <summary>
        /// Requires _oldSelectedItem to be non-null. The database is updated only when the selected
        /// supplier differs from the stored one. On success, the service mirrors the new id and
        /// name and the page navigates back. Choosing the same supplier only shows a message and
        /// the page stays open.
        /// </summary>
        private async Task UpdateUserInfo()
        {
            if (_userEnrolmentService.SupplierId != _oldSelectedItem.supplier_id)
            {
                bool success = await _supplierQueries.UpdateSupplier(_userEnrolmentService.UserID, _oldSelectedItem.supplier_id);
                if (success)
                {
                    // Records in local storage that the database has changes.
                    LocalPropertiesStorage.SaveIsDBHasChanges(true);
                    await PageDialogService.DisplayAlertAsync("Message", "Contractor has been updated successfully.", "OK");
                    _userEnrolmentService.SupplierId = _oldSelectedItem.supplier_id;
                    _userEnrolmentService.SupplierName = _oldSelectedItem.supplier_name;
                    await NavigateBack();
                }
                else
                {
                    await PageDialogService.DisplayAlertAsync("Alert", "Something went wrong. Please try again later.", "OK");
                    await NavigateBackToRoot();
                }
            }
            else
            {
                await PageDialogService.DisplayAlertAsync("Message", "No information has been updated. This user is already allocated to the selected contractor", "OK");
            }
        }

        /// <summary>
        /// Listens only for SearchText changes. Throttle emits a value after 700 ms with no further
        /// change, so typing "ab" then "abc" within 700 ms gives one search, for "abc". Select
        /// wraps each search in a deferred async query. Switch keeps only the newest query, so a
        /// slow older result cannot overwrite a newer one.
        /// </summary>
        private void RxSearchEvent()
        {
            Observable.FromEventPattern<PropertyChangedEventArgs>(this, "PropertyChanged")
                .Where(x => x.EventArgs.PropertyName == "SearchText")
                .Throttle(TimeSpan.FromMilliseconds(700))
                .Select(_ => Observable.FromAsync(async arg =>
                {
                    // Reads SearchText when the query runs rather than from the event, so it uses
                    // the latest text.
                    var myList = await GetSupplierModels(SearchText).ConfigureAwait(false);

                    // Set when Switch moves to a newer query. An empty list is returned instead of
                    // the stale matches.
                    if (arg.IsCancellationRequested)
                    {
                        return new ObservableCollection<SupplierModel>();
                    }

                    return myList;
                }))
                .Switch()
                .Subscribe(mydata => Xamarin.Forms.Device.BeginInvokeOnMainThread(() => UpdateList(mydata)));
        }

        /// <summary>
        /// The selection is cleared because the new list may not contain the selected item. A
        /// non-empty result sets the button text to "Add". An empty or null result shows the add
        /// button and a not-found message with the search text.
        /// </summary>
        private void UpdateList(ObservableCollection<SupplierModel> supplierModels)
        {
            if (_oldSelectedItem != null)
            {
                _oldSelectedItem.IsSelected = false;
                IsNextButtonEnabled = false;
                _oldSelectedItem = null;
            }

            ContractorSearchList = supplierModels;
            if (ContractorSearchList != null && ContractorSearchList.Count > 0)
            {
                StartLoading(false);
                NextButtonText = ADD_TXT;
            }
            else
            {
                IsAddButtonVisible = true;
                var errorMsg = $"We couldn’t find “{SearchText}”." + "\n" + "Would you like to add this company?";
                ErrorMessage(errorMsg);
            }

        }

        /// <summary>
        /// Matches are a case-insensitive substring test on the trimmed text. For example, " Acme "
        /// becomes "acme" and matches "ACME Ltd". Empty text returns a copy of the whole list. The
        /// same SupplierModel instances are returned, so IsSelected flags stay on the objects.
        /// There is no await, so the method finishes synchronously.
        /// </summary>
        private async Task<ObservableCollection<SupplierModel>> GetSupplierModels(String searchStr)
        {
            var suppliers = new ObservableCollection<SupplierModel>();

            if (_savedContractorSearchList == null)
            {
                return suppliers;
            }

            searchStr = searchStr.Trim().ToLower();
            if (!string.IsNullOrEmpty(searchStr))
            {
                foreach (var item in _savedContractorSearchList.Where(x => x.supplier_name.ToLower().Contains(searchStr)))
                {
                    suppliers.Add(item);
                };
            }
            else
            {
                suppliers = new ObservableCollection<SupplierModel>(_savedContractorSearchList);
            }

            return suppliers;
        }

        /// <summary>
        /// Null items and items already selected are ignored. A negative supplier id marks an item
        /// that cannot be selected: it gets an alert that is not awaited, and the selection is left
        /// unchanged.
        /// </summary>
        private void SupplierListItemTapped(SupplierModel supplierModel)
        {
            if ((supplierModel != null) && !(supplierModel.IsSelected))
            {
                if (supplierModel.supplier_id < 0)
                {
                    PageDialogService.DisplayAlertAsync("Alert", "Sorry you can not enroll a new operator for " + supplierModel.supplier_name + ". This is a direct contractor and their employee have to be added by them. Please contact the contractor or the administrator", "OK");
                }
                else
                {
                    supplierModel.IsSelected = true;
                    if (_oldSelectedItem != null)
                    {
                        _oldSelectedItem.IsSelected = false;
                    }
                    _oldSelectedItem = supplierModel;

                    IsNextButtonEnabled = true;
                    // Resets the button text from "Add" to Next or Save, so NextButtonClicked
                    // takes the selection path.
                    NextButtonText = _userEnrolmentService.IsEditModeActive ? SAVE_TXT : NEXT_TXT;
                }


            }
        }

        /// <summary>
        /// In the add view, back returns to the search view and stays on the page. Otherwise the
        /// step counter is decremented in enrolment mode only, and the base class navigates.
        /// </summary>
        protected override async Task BackButtonClicked()
        {
            if (IsAddCompanyNameViewVisible)
                SetSearchCompanyNameUI();
            else
            {
                if (!_userEnrolmentService.IsEditModeActive)
                    _userEnrolmentService.CurrentStep--;

                await base.BackButtonClicked();
            }
        }
        #endregion

        #region -------------- Overrides --------------


        public override void OnNavigatedFrom(INavigationParameters parameters)
        {
            base.OnNavigatedFrom(parameters);

            // Emptying the shown list makes the next OnNavigatedTo reload suppliers from the
            // database.
            ContractorSearchList.Clear();
            _oldSelectedItem = null;
            IsAddButtonVisible = false;
        }

        /// <summary>
        /// In enrolment mode SupplierId is reset to -1, so nothing is preselected. In edit mode the
        /// user's current supplier is moved to the front and selected. For example, with suppliers
        /// A(1), B(2), C(3) and SupplierId 3, the list becomes C, A, B with C selected and Next
        /// enabled.
        /// </summary>
        public async override void OnNavigatedTo(INavigationParameters parameters)
        {
            IsNextButtonEnabled = false;
            StartLoading(true);
            if (_userEnrolmentService.IsEditModeActive)
            {
                NextButtonText = SAVE_TXT;
            }
            else
            {
                NextButtonText = NEXT_TXT;
                _userEnrolmentService.SupplierId = -1;
            }

            if (ContractorSearchList.Count == 0)
            {
                _savedContractorSearchList = await _supplierQueries.GetSupplierList();
                if (_savedContractorSearchList != null && _savedContractorSearchList.Count > 0)
                {
                    foreach (var item in _savedContractorSearchList)
                    {
                        if (_userEnrolmentService.SupplierId != -1 && item.supplier_id == _userEnrolmentService.SupplierId)
                        {
                            item.IsSelected = true;
                            ContractorSearchList.Insert(0, item);
                            _oldSelectedItem = item;
                            IsNextButtonEnabled = true;

                        }
                        else
                        {
                            ContractorSearchList.Add(item);
                        }
                    }
                }
                else
                {
                    // Shown when the query returns null or no suppliers.
                    ErrorMessage("Something went wrong. Please try again.");
                }
            }

            // Returning to the page with the add view open keeps the Add button usable.
            if (IsAddCompanyNameViewVisible)
                IsNextButtonEnabled = true;

            StartLoading(false);

        }

        #endregion





    }
}
