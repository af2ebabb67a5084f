/*
 * Lets the operative pick a zone and optionally one WBS item under it before the capture step of a
 * sign in or sign out. OnNavigatedTo starts loading the zones for the overridden or configured
 * location, and each zone becomes an expandable WBSParentModel in ExpendableList. Zone taps keep
 * one zone expanded and clear a WBS choice made elsewhere; WBS taps toggle a single selection and
 * drive IsNextButtonEnabled. Next writes the zone into the login or logout zone id and the WBS id
 * when one is chosen, then moves to face recognition or the camera page.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Syrovex.Database.Interfaces;
using Syrovex.Models;
using Syrovex.Services;
using Syrovex.ViewModels.Base;
using Prism.Navigation;
using Prism.Services;
using Xamarin.Forms;

namespace Syrovex.ViewModels
{
    public class LabourTrackingPageViewModel : BaseNavigationViewModel, IInitialize
    {
        private readonly ISignInSignOutService _signInOutService;
        private readonly ILocationQueries _locationQueries;

        private ObservableCollection<WBSParentModel> _expendableList;
        /// <summary>
        /// Set only when a zone is expanded and never cleared on collapse, so Next still uses the
        /// last expanded zone after it is folded again.
        /// </summary>
        private WBSParentModel _oldSelectedZoneModel;
        /// <summary>
        /// The single selected WBS child, or null after it is deselected or a different zone is
        /// opened.
        /// </summary>
        private WBSChildModel _oldSelectedWBS;

        public List<ZonesModel> ZonesList { get; set; }

        public ObservableCollection<WBSParentModel> ExpendableList
        {
            get => _expendableList;
            set => SetProperty(ref _expendableList, value);
        }

        public Command<WBSParentModel> ZoneSelectedCommand { get; set; }
        public Command<WBSChildModel> WBSSelectedCommand { get; set; }

        public LabourTrackingPageViewModel(INavigationService navigationService, IPageDialogService pageDialogService,
            IDynamicAlertService dynamicAlertService, IAppSettingsService appSettingsService, ISignInSignOutService signInOutService, ILocationQueries locationQueries)
            : base(navigationService, null, pageDialogService, dynamicAlertService, appSettingsService)
        {
            _signInOutService = signInOutService;
            _locationQueries = locationQueries;

            ZoneSelectedCommand = new Command<WBSParentModel>((WBSParentModel item) => ExecuteZoneCommand(item));
            WBSSelectedCommand = new Command<WBSChildModel>((WBSChildModel item) => ExecuteWBSCommand(item));
        }

        public void Initialize(INavigationParameters parameters)
        {
            SubTitle = _signInOutService.IsSignInItem ? "Sign In - Labour Tracking" : "Sign Out - Labour Tracking";
            // A fresh empty list on each initialize; GetZonesList fills it later from
            // OnNavigatedTo.
            ExpendableList = new ObservableCollection<WBSParentModel>();
        }

        protected override async Task NextButtonClicked()
        {
            // Acts as a guard against repeated taps; the flag is not restored here, so only a
            // later WBS selection re-enables Next.
            if (IsNextButtonEnabled)
            {
                IsNextButtonEnabled = false;

                // Without an expanded zone the tap does nothing and Next stays disabled.
                if (_oldSelectedZoneModel != null)
                {
                    if (_signInOutService.IsSignInItem)
                    {
                        _signInOutService.LoginZoneId = _oldSelectedZoneModel.Zone.zone_id;
                    }
                    else
                    {
                        _signInOutService.LogoutZoneId = _oldSelectedZoneModel.Zone.zone_id;
                    }

                    // Both branches navigate; WBSId is written only when a WBS is chosen,
                    // otherwise this code leaves the service's value untouched.
                    if (_oldSelectedWBS != null)
                    {
                        _signInOutService.WBSId = _oldSelectedWBS.WBSTable.wbs_id;
                        await GoToNext();
                    }
                    else
                    {
                        await GoToNext();
                    }
                }
            }
        }

        private void ExecuteWBSCommand(WBSChildModel childModel)
        {
            //if child is already selected or old selected child are not same
            if (_oldSelectedWBS == childModel)
            {
                childModel.IsSelected = !childModel.IsSelected;
                IsNextButtonEnabled = false;
            }
            else
            {
                if (_oldSelectedWBS != null)
                {
                    _oldSelectedWBS.IsSelected = false;
                }

                childModel.IsSelected = true;
            }

            if (childModel.IsSelected)
            {
                _oldSelectedWBS = childModel;
                IsNextButtonEnabled = true;
            }
            else
            {
                _oldSelectedWBS = null;
            }
        }

        private void ExecuteZoneCommand(WBSParentModel item)
        {
            // Tapping the open zone toggles it; tapping another collapses the previous one, drops
            // any WBS selection, and expands the new one.
            if (_oldSelectedZoneModel == item)
            {
                item.Expanded = !item.Expanded;
            }
            else
            {
                if (_oldSelectedZoneModel != null)
                {
                    _oldSelectedZoneModel.Expanded = false;
                }

                if (_oldSelectedWBS != null)
                {
                    _oldSelectedWBS.IsSelected = false;
                    _oldSelectedWBS = null;
                }

                item.Expanded = true;
            }

            if (item.Expanded)
            {
                _oldSelectedZoneModel = item;
            }
        }

        private void LoadExpendableListData()
        {
            try
            {
                // Prevents a second load from running while one is in progress.
                if (IsBusy)
                {
                    return;
                }
                // Start Spinning
                IsBusy = true;
                ExpendableList.Clear();

                if (ZonesList != null && ZonesList.Count > 0)
                {
                    foreach (ZonesModel model in ZonesList)
                    {
                        ExpendableList.Add(new WBSParentModel(model));
                    }
                }
            }
            catch (Exception)
            {
                IsBusy = false;
            }
            finally
            {
                // Stop Spinning
                IsBusy = false;
                // Next starts disabled after every load; in this class it becomes true only
                // through a WBS selection in ExecuteWBSCommand.
                IsNextButtonEnabled = false;
            }
        }

        /// <summary>
        /// async void, fired from OnNavigatedTo without awaiting, so any exception from the query
        /// is caught here.
        /// </summary>
        private async void GetZonesList()
        {
            // LocationOverride wins whenever it is not null; otherwise the configured location is
            // used.
            int locationId = _signInOutService.LocationOverride ?? AppSettingsService.LocationDetails.location_id;

            try
            {
                ZonesList = await _locationQueries.GetZonesWithWBS(locationId);
            }
            catch (Exception)
            {
                // On failure ZonesList keeps its previous value and the list is not rebuilt.
                ErrorMessage("Unable to load zones");
                return;
            }

            // An empty or null result shows a message and leaves ExpendableList unchanged.
            if (ZonesList == null || ZonesList.Count <= 0)
            {
                ErrorMessage("No project found");
                return;
            }
            else
            {
                LoadExpendableListData();
                StartLoading(false);
            }
        }

        private async Task GoToNext()
        {
            if (AppSettingsService.IsFacialRecognition)
            {
                await NavigateToPage("FaceRecognitionSignInOutPage");
            }
            else
            {
                // The Page parameter tells the camera page which flow it is in: "Sign in" or "Sign
                // out".
                var navigationParameters = _signInOutService.IsSignInItem
                    ? new NavigationParameters { { "Page", "Sign in" } }
                    : new NavigationParameters { { "Page", "Sign out" } };

                await NavigateToPage("SignInOutCameraPage", navigationParameters);
            }
        }

        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            // Runs on every navigation to this page, without awaiting, so zones are reloaded each
            // time.
            GetZonesList();
        }
    }
}
