/*
 * Drives the identification step of a sign in or sign out for the operative held in the shared
 * SignInSignOutRepository. InitializeAsync copies that operative's details into display properties
 * and, for sign in only, loads the client's visit purposes, sorted so the stored or default
 * purpose comes first and is preselected. Taps keep a single selection in _oldSelectedItem. On
 * first appearance during a sign in with qualification checks on,
 * CheckQualificationsForExpiryAlerts may open a popup and sets _isCertificateExpired, which later
 * decides whether Next goes to PIN entry. Next checks the selection, writes a changed visit type
 * back, may run an online induction check, then navigates.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Syrovex.Database;
using Syrovex.Database.Interfaces;
using Syrovex.Models;
using Syrovex.Services;
using Syrovex.Utils;
using Syrovex.ViewModels.Base;
using Prism.AppModel;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;

namespace Syrovex.ViewModels
{
    public class IdentificationPageViewModel : BaseNavigationViewModel, IInitializeAsync, IPageLifecycleAware
    {
        private readonly DatabaseManager _database;
        private readonly SignInSignOutRepository _signInSignOutRepository;

        private readonly ITypeQueries _typeQueries;
        private readonly ILocationQueries _locationQueries;
        /// <summary>
        /// The one purpose currently marked selected, or null until one is preselected or tapped;
        /// NextButtonClicked reads its visit_type_id, which is safe only because that method first
        /// checks that some item is selected.
        /// </summary>
        private VisitTypesModel _oldSelectedItem;

        /// <summary>
        /// Set after the first qualification check, so later appearances of the same view model do
        /// not repeat the check or the popup.
        /// </summary>
        private bool _hasSeenQualificationsDialog;
        /// <summary>
        /// Written only by CheckQualificationsForExpiryAlerts and read in GoToNextOnSignIn to
        /// divert the sign in to PIN entry.
        /// </summary>
        private bool _isCertificateExpired;
        private bool _isVisitPurposeListVisible;
        private ObservableCollection<VisitTypesModel> _purposeList;

        public bool IsVisitPurposeListVisible
        {
            get => _isVisitPurposeListVisible;
            set => SetProperty(ref _isVisitPurposeListVisible, value);
        }

        public ObservableCollection<VisitTypesModel> PurposeList
        {
            get => _purposeList;
            set => SetProperty(ref _purposeList, value);
        }

        public DelegateCommand<VisitTypesModel> ItemTappedCommand { get; set; }

        public IdentificationPageViewModel(
            INavigationService navigationService,
            IPageDialogService pageDialogService,
            IAppSettingsService appSettingsService,
            ITypeQueries typeQueries,
            ILocationQueries locationQueries,
            DatabaseManager database,
            SignInSignOutRepository signInSignOutRepository)
            : base(navigationService, null, pageDialogService, null, appSettingsService)
        {
            _database = database;
            _signInSignOutRepository = signInSignOutRepository;

            _typeQueries = typeQueries;
            _locationQueries = locationQueries;

            PurposeList = new ObservableCollection<VisitTypesModel>();

            ItemTappedCommand = new DelegateCommand<VisitTypesModel>(VisitListItemTapped);
        }

        public async Task InitializeAsync(INavigationParameters parameters)
        {
            // ValidateData is async void and is not awaited, so the labels below are still filled
            // while its alert and navigation back to root happen.
            ValidateData();

            SubTitle = $"Sign {(_signInSignOutRepository.IsSignInItem ? "In" : "Out")} - Identification";
            HeaderText = $"Operative retrieved for sign {(_signInSignOutRepository.IsSignInItem ? "in" : "out")}";

            UserName = $"{_signInSignOutRepository.FirstName} {_signInSignOutRepository.SecondName}";
            UserId = _signInSignOutRepository.UserID;
            CompanyName = _signInSignOutRepository.CompanyName;
            CaptureImage = _signInSignOutRepository.ProfilePhoto;
            // For example, location "Site A" with zone "North" shows "Site A - North"; a null or
            // empty zone shows only "Site A".
            LocationName = string.IsNullOrEmpty(AppSettingsService.LocationDetails.zone_name)
                ? AppSettingsService.LocationDetails.location_name
                : $"{AppSettingsService.LocationDetails.location_name} - {AppSettingsService.LocationDetails.zone_name}";

            Logging.LogEvent(NavTitle + " Sign " + (_signInSignOutRepository.IsSignInItem ? "in" : "out") +
                             " started for user : " + _signInSignOutRepository.FirstName + " " +
                             _signInSignOutRepository.SecondName);

            // Sign out leaves PurposeList as the empty collection created in the constructor.
            IsVisitPurposeListVisible = _signInSignOutRepository.IsSignInItem;
            if (IsVisitPurposeListVisible)
            {
                System.Collections.Generic.IEnumerable<VisitTypesModel> purposeList = await _typeQueries.GetVisitTypes(_signInSignOutRepository.ClientID);
                // A null result from the query is treated as an empty list, so the page shows no
                // purposes instead of throwing.
                purposeList ??= Enumerable.Empty<VisitTypesModel>();
                // OrderByDescending on a bool puts true first: the item matching the stored
                // VisitTypeId, or, when VisitTypeId is -1, every is_default item, goes to the top
                // and the rest follow by name. Example: VisitTypeId -1 with default "Delivery"
                // among "Audit", "Delivery", "Meeting" gives Delivery, Audit, Meeting.
                PurposeList =
                    new ObservableCollection<VisitTypesModel>(
                        purposeList.OrderByDescending(x =>
                                _signInSignOutRepository.VisitTypeId.Equals(x.visit_type_id) ||
                                _signInSignOutRepository.VisitTypeId.Equals(-1) && x.is_default)
                            .ThenBy(x => x.visit_name));

                // The same predicate as the sort, so with several defaults only the first one in
                // sorted order is preselected; with no match nothing is selected and Next will
                // show the alert.
                _oldSelectedItem = PurposeList.FirstOrDefault(x =>
                    _signInSignOutRepository.VisitTypeId.Equals(x.visit_type_id) ||
                    _signInSignOutRepository.VisitTypeId.Equals(-1) && x.is_default);
                if (_oldSelectedItem != null)
                {
                    _oldSelectedItem.IsSelected = true;
                }
            }
        }

        private void VisitListItemTapped(VisitTypesModel model)
        {
            // Tapping the item that is already selected does nothing, so a selection can be moved
            // but never cleared.
            if (model == null || model.IsSelected) return;

            model.IsSelected = true;
            if (_oldSelectedItem != null)
            {
                _oldSelectedItem.IsSelected = false;
            }

            _oldSelectedItem = model;
        }

        protected override async Task NextButtonClicked()
        {
            // Both buttons stay disabled after a successful move and are only re-enabled in
            // OnNavigatedFrom. The alert path re-enables them before returning.
            IsNextButtonEnabled = false;
            IsCancelButtonEnabled = false;

            if (_signInSignOutRepository.IsSignInItem && !PurposeList.Any(x => x.IsSelected))
            {
                await PageDialogService.DisplayAlertAsync("Alert",
                    "Please select one of the options from the list before proceeding with the sign in.", "OK");
                IsNextButtonEnabled = true;
                IsCancelButtonEnabled = true;
                return;
            }

            // Only a changed choice sets IsUpdateVisitType; picking the same type as stored leaves
            // both repository values untouched.
            if (_signInSignOutRepository.IsSignInItem && _oldSelectedItem.visit_type_id !=
                _signInSignOutRepository.VisitTypeId)
            {
                _signInSignOutRepository.VisitTypeId = _oldSelectedItem.visit_type_id;
                _signInSignOutRepository.IsUpdateVisitType = true;
            }

            // The induction check is skipped only when MultiProjectSignIn is 1 and the database
            // reports many locations; the user and location come from the GetInstance accessors
            // rather than the injected fields.
            if (AppSettingsService.MultiProjectSignIn != 1 ||
                !await _database.HasManyLocations())
            {
                var state = await _database.GetOnlineInductionState(
                    SignInSignOutRepository.GetInstance().UserID,
                    AppSettingsRepository.GetInstance().LocationDetails.location_id);

                // A null state means no induction record and the flow goes on; a failed check
                // re-enables the buttons and stays on this page.
                if (state != null && await CommonUtil.FailedOnlineInductionCheck(PageDialogService, state))
                {
                    IsNextButtonEnabled = true;
                    IsCancelButtonEnabled = true;
                    return;
                }
            }

            if (_signInSignOutRepository.IsSignInItem)
            {
                await GoToNextOnSignIn();
            }
            else
            {
                // Sign out goes straight to the camera step, with no purpose or qualification
                // handling.
                CommonUtil.GoToCameraSignOutPage(NavigationService);
            }
        }

        public override void OnNavigatedFrom(INavigationParameters parameters)
        {
            IsNextButtonEnabled = true;
            IsCancelButtonEnabled = true;
        }

        private async Task GoToNextOnSignIn()
        {
            // OnAppearing runs the check for any CheckQualifications above 0, but only the value 1
            // diverts to PIN entry here; other positive values can show the popup without changing
            // the route.
            if (AppSettingsService.CheckQualifications == 1 && _isCertificateExpired)
            {
                await NavigateToPage("PinNumberInputPage?Page=Identification", null, false, false);
                return;
            }

            await this.IdentificationPageSigninNextPage(AppSettingsService, _database, _signInSignOutRepository, _locationQueries);
        }


        public async Task CheckQualificationsForExpiryAlerts()
        {
            try
            {
                await Task.Delay(300);
                // Reset first, so a repeated call reflects only the current query results.
                _isCertificateExpired = false;

                // The two queries differ only in the last argument, false here and true below; the
                // second result is the list treated as due to expire.
                var qualificationsList = await _database.GetUserQualifications(_signInSignOutRepository.UserID,
                    AppSettingsService.CheckQualificationsNonArchived,
                    AppSettingsService.CheckQualificationsIncludingArchived, false);

                if (qualificationsList?.Count > 0)
                {
                    // check is in settings we should show archived qulifications
                    // if we should not show archived qualification then check if in this list ( we have previous list ) is there any non archived qulification because if there is non archived qualification then we will show popup
                    if (!AppSettingsService.CheckQualificationsIncludingArchived ||
                        AppSettingsService.CheckQualificationsNonArchived == 0)
                    {
                        if (qualificationsList.Any(x => !x.is_archived))
                        {
                            _isCertificateExpired = true;
                        }
                    }
                    else
                    {
                        _isCertificateExpired = true;
                    }
                }

                qualificationsList = await _database.GetUserQualifications(_signInSignOutRepository.UserID,
                    AppSettingsService.CheckQualificationsNonArchived,
                    AppSettingsService.CheckQualificationsIncludingArchived, true);

                // if we don't include archived qulifications then we will not show popup if we don't have any non archived due to expire qulifications
                var dueToExpireList = qualificationsList;
                if (!AppSettingsService.CheckQualificationsIncludingArchived)
                    dueToExpireList = qualificationsList.Where(a => !a.is_archived).ToList();

                // The popup opens when the second list and its filtered form are both non-empty,
                // or when the first query already marked the certificate expired.
                if ((qualificationsList?.Count > 0 && dueToExpireList?.Count > 0) || _isCertificateExpired)
                {
                    await NavigateToPage("QualificationPopupView", null, false);
                }
            }
            catch (System.Exception ex)
            {
                // Exceptions are logged and swallowed, so OnAppearing still marks the dialog as
                // seen and clears IsBusy.
                Logging.LogException(ex);
            }
        }

        private async void ValidateData()
        {
            // Both ids must be positive; zero or a negative value in either one stops the flow.
            if (_signInSignOutRepository.UserID <= 0 || _signInSignOutRepository.SupplierID <= 0)
            {
                Logging.LogEvent(
                    $"Retrieve invalid user with userId: {_signInSignOutRepository.UserID}, SupplierId: {_signInSignOutRepository.SupplierID}");
                await PageDialogService.DisplayAlertAsync("Alert", "Operative is not valid. Can't move forward.", "OK");
                await NavigateBackToRoot();
            }
        }
        public async void OnAppearing()
        {
            // Runs once per view model instance and only for sign in; IsBusy covers the query and
            // any popup navigation.
            if (!_hasSeenQualificationsDialog &&
                AppSettingsService.CheckQualifications > 0 &&
                _signInSignOutRepository.IsSignInItem)
            {
                IsBusy = true;
                await CheckQualificationsForExpiryAlerts();
                _hasSeenQualificationsDialog = true;
                IsBusy = false;
            }
        }

        public void OnDisappearing()
        {

        }
    }
}
