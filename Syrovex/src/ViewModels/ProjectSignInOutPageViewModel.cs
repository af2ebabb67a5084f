/*
 * Lets the user choose the project location they are signing in to or out of, with a text filter,
 * and preselects the location this user chose last time. GetLocations maps the fetched locations
 * into _locationData and marks the stored default as selected. OrderLocations rebuilds the bound
 * Locations collection from that list whenever the data or Filter changes. Only one location is
 * selected at a time, and Next is enabled whenever any location is selected. On Next the online
 * induction state is checked, the chosen location and client become overrides on the shared
 * sign-in service, and the choice is saved as this user's default; Back clears the overrides.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Syrovex.Database.Tables;
using LantaTra;
using Syrovex.ViewModels.Base;
using MvvmHelpers;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using Syrovex.Models;
using Syrovex.Services;
using Syrovex.Utils;

namespace Syrovex.ViewModels
{
    public class ProjectSignInOutPageViewModel : BaseNavigationViewModel, IInitialize
    {
        private readonly ISignInSignOutService _signInSignOutService;
        private readonly IDataService _dataService;
        private readonly ILocalStorageService _localStorageService;
        private readonly IModelMapper _modelMapper;
        private readonly ICommonService _commonService;

        private string _filter;

        /// <summary>
        /// Holds the full unfiltered set, while Locations is the filtered and ordered view.
        /// Selection lives on these shared instances, so it survives filter changes.
        /// </summary>
        private readonly List<LocationModel> _locationData = new List<LocationModel>();

        #region Public Properties

        public ObservableRangeCollection<LocationModel> Locations { get; set; } =
            new ObservableRangeCollection<LocationModel>();

        public Command<LocationModel> SelectCommand { get; set; }

        public string Filter
        {
            get => _filter;
            set
            {
                // The list is reordered on every assignment, because the result of SetProperty is
                // ignored.
                SetProperty(ref _filter, value);
                OrderLocations();
            }
        }

        #endregion

        #region Constructors

        public ProjectSignInOutPageViewModel(INavigationService navigationService,
            IPageDialogService pageDialogService,
            IDynamicAlertService dynamicAlertService,
            ISignInSignOutService signInSignOutService,
            IAppSettingsService appSettingsService,
            IDataService dataService,
            ILocalStorageService localStorageService,
            IModelMapper modelMapper,
            ICommonService commonService)
            : base(navigationService, null, pageDialogService, dynamicAlertService, appSettingsService)
        {
            _signInSignOutService = signInSignOutService;
            _dataService = dataService;
            _localStorageService = localStorageService;
            _modelMapper = modelMapper;
            _commonService = commonService;

            SelectCommand = new Command<LocationModel>(OnSelectCommand);
        }

        #endregion

        #region Override Methods

        public void Initialize(INavigationParameters parameters)
        {
            NavTitle = AppSettingsService.HeaderTitle;
            SubTitle = _signInSignOutService.IsSignInItem
                ? "Sign In - Projects"
                : "Sign Out - Projects";
            TitleIcon = AppSettingsService.HeaderIcon;
            GradientStartColor = AppSettingsService.StartGradientColor;
            GradientEndColor = AppSettingsService.EndGradientColor;
        }

        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            // Reloads every time the page appears, so any earlier selection is replaced by the
            // stored default.
            GetLocations();
        }

        protected override async Task NextButtonClicked()
        {
            if (IsNextButtonEnabled)
            {
                // Selection is kept to one item by OnSelectCommand, so the first selected item is
                // the chosen one.
                var location = _locationData.FirstOrDefault(x => x.IsSelected);

                if (location == null)
                    return;

                var state = await _dataService.GetOnlineInductionState(_signInSignOutService.UserID, location.Id);
                // If the induction check fails, no overrides are set and no default is saved.
                if (await _commonService.FailedOnlineInductionCheck(PageDialogService, state))
                    return;

                //Override
                _signInSignOutService.LocationOverride = location.Id;
                _signInSignOutService.ClientIdOverride = location.ClientId;


                //Save Location details for next login
                var userGuid = _signInSignOutService.UserGuid;
                // Keeps one default per user: the user's first matching entry is removed before
                // the new one is added. Example: an entry for this user with location 5, after
                // choosing 9, becomes a single entry with location 9.
                var userDefaults = _localStorageService.GetUserLocationDefaults();

                // The user's GUID is compared in its string form, the same form in which it is
                // stored below.
                var userDefault = userDefaults.FirstOrDefault(x => x.UniqueUserId == userGuid.ToString());
                if (userDefault != null)
                    userDefaults.Remove(userDefault);

                userDefaults.Add(new UserLocationDefaultModel
                {
                    UniqueUserId = userGuid.ToString(),
                    LocationId = location.Id
                });

                _localStorageService.SetUserLocationDefaults(userDefaults);

                // Navigation happens only after the default has been persisted.
                GoToNext();
            }
        }

        protected override async Task BackButtonClicked()
        {
            // Clearing the overrides makes later pages that use the `??` fallback, such as the PPE
            // page, use the device's own location again.
            _signInSignOutService.LocationOverride = null;
            _signInSignOutService.ClientIdOverride = null;

            await base.BackButtonClicked();
        }

        #endregion

        #region Private Methods

        private void OnSelectCommand(LocationModel model)
        {
            // Clearing first makes the selection single even when the tapped item was already
            // selected.
            DeselectSelectedItems();

            // The lookup uses Id, so the instance in _locationData is marked even if the tapped
            // model is a different object.
            var foundItem = _locationData.FirstOrDefault(x => x.Id == model.Id);
            if (foundItem != null)
                foundItem.IsSelected = foundItem.Id == model.Id;

            // Next is re-evaluated after each tap, so it follows the selection.
            IsNextEnabled();
        }

        private void DeselectSelectedItems()
        {
            var selectedItems = _locationData.Where(x => x.IsSelected);
            if (selectedItems.Any())
            {
                foreach (var item in selectedItems)
                {
                    // Only selected items are enumerated here, so toggling sets each of them to
                    // false.
                    item.IsSelected = !item.IsSelected;
                }
            }
        }

        /// <summary>
        /// async void: OnNavigatedTo returns before the data arrives, and errors are caught and
        /// reported here, not by the caller.
        /// </summary>
        private async void GetLocations()
        {
            try
            {
                StartLoading(true);
                IsBusy = true;
                var locations = await _dataService.GetLocations();

                // A null or empty result shows an error and leaves the previous _locationData
                // untouched; the finally block still clears IsBusy.
                if (locations == null || !locations.Any())
                {
                    ErrorMessage("No locations found");
                    return;
                }
                    
                var userGuid = _signInSignOutService.UserGuid;
                var userDefaults = _localStorageService.GetUserLocationDefaults();

                var userDefault = userDefaults.FirstOrDefault(x => x.UniqueUserId == userGuid.ToString());

                // Cleared before refilling so repeated navigations do not duplicate entries.
                _locationData.Clear();

                locations.ForEach(x =>
                {
                    var mappedModel = _modelMapper.MapModel(x);
                    // Example: a stored default with LocationId 7 selects only the location whose
                    // Id is 7; with no stored default, nothing starts selected.
                    mappedModel.IsSelected = userDefault != null && userDefault.LocationId == mappedModel.Id;
                    _locationData.Add(mappedModel);
                });

                OrderLocations();

                StartLoading(false);
            }
            catch (Exception e)
            {
                // Message and stack trace go to the local log, and the user only sees a short
                // error.
                _localStorageService.WriteInLocalLog("Exception thrown -> ProjectSignInOutPage: GetLocations() -> " + e.Message + " - " + e.StackTrace);
                ErrorMessage("Unable to load locations");
            }
            finally
            {
                IsBusy = false;
            }
        }

        private void OrderLocations()
        {
            Locations.Clear();

            // The filter is a case-insensitive substring match, and the selected location is
            // always kept. Example: filter "bri" with "Bristol" and a selected "Leeds" shows Leeds
            // first, then Bristol. Selected items sort before unselected ones, then by name.
            var locations = string.IsNullOrEmpty(_filter)
                ? _locationData.OrderByDescending(x => x.IsSelected).ThenBy(x => x.Name)

                : _locationData.Where(x => x.Name.ToLower().Contains(_filter.ToLower()) || x.IsSelected)
                    .OrderByDescending(x => x.IsSelected).ThenBy(x => x.Name);

            Locations.AddRange(locations);

            // Next is recomputed from the full list, not the filtered view, so a selection hidden
            // by the filter still counts.
            IsNextEnabled();
        }

        private void IsNextEnabled()
        {
            IsNextButtonEnabled = _locationData.Any(x => x.IsSelected);
        }

        private void GoToNext()
        {
            CommonUtil.SigninNextPage(NavigationService);
        }

        #endregion
    }
}
