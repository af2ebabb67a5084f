/*
 * Lets the signing-in or signing-out user pick one active work break structure type. OnNavigatedTo
 * loads the types from _dataService, keeps the active ones in _WBSData and preselects the user's
 * saved default. OrderWBSList then copies a filtered, sorted view of _WBSData into the bound
 * WBSList, and runs again whenever Filter changes. Selecting an item leaves at most one marked and
 * updates Next; Next records the chosen id on _signInSignOutService, saves it as this user's
 * default in local storage and moves on to the face recognition or camera page.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using MvvmHelpers;
using Prism.Navigation;
using Prism.Services;
using Syrovex.Database.Tables;
using LantaTra;
using Syrovex.Models;
using Syrovex.Services;
using Syrovex.Utils;
using Syrovex.ViewModels.Base;
using Xamarin.Forms;

namespace Syrovex.ViewModels
{
    public class WorkBreakStructurePageViewModel : BaseNavigationViewModel, IInitialize
    {
        private readonly IModelMapper _modelMapper;
        private readonly ISignInSignOutService _signInSignOutService;
        private readonly IDataService _dataService;
        private readonly ILocalStorageService _localStorageService;

        public Command<WBSTypeModel> SelectCommand { get; set; }

        private string _filter;
        public string Filter
        {
            get => _filter;
            set
            {
                SetProperty(ref _filter, value);
                OrderWBSList();
            }
        }

        /// <summary>
        /// Master list of mapped active types; WBSList holds only the current filtered view of the
        /// same objects, so selection state set here shows in both.
        /// </summary>
        private List<WBSTypeModel> _WBSData = new List<WBSTypeModel>();
        public ObservableRangeCollection<WBSTypeModel> WBSList { get; set; } = new ObservableRangeCollection<WBSTypeModel>();
        public WorkBreakStructurePageViewModel(INavigationService navigationService,
            IPageDialogService pageDialogService,
            IDynamicAlertService dynamicAlertService,
            IModelMapper modelMapper,
            ISignInSignOutService signInSignOutService,
            IAppSettingsService appSettingsService,
            IDataService dataService,
            ILocalStorageService localStorageService)
            : base(navigationService, null, pageDialogService, dynamicAlertService, appSettingsService)
        {
            _modelMapper = modelMapper;
            _signInSignOutService = signInSignOutService;
            _dataService = dataService;
            _localStorageService = localStorageService;
            SelectCommand = new Command<WBSTypeModel>((item) => OnSelectCommand(item));
        }

        public void Initialize(INavigationParameters parameters)
        {
            NavTitle = AppSettingsService.HeaderTitle;
            SubTitle = _signInSignOutService.IsSignInItem ? "Sign In - Work Break Structure" : "Sign Out - Work Break Structure";
            TitleIcon = AppSettingsService.HeaderIcon;
            GradientStartColor = AppSettingsService.StartGradientColor;
            GradientEndColor = AppSettingsService.EndGradientColor;
        }
        protected override async Task NextButtonClicked()
        {
            if (IsNextButtonEnabled)
            {
                var selectedWBS = _WBSData.FirstOrDefault(x => x.IsSelected);
                if (selectedWBS != null)
                {
                    _signInSignOutService.TimeLogsLocationWBSId = selectedWBS.Id;

                    // Save the user's default in local storage.
                    var uniqueUserId = _signInSignOutService.UserGuid;
                    // Defaults are keyed by the user's GUID as a string; this user's first
                    // existing entry is removed before the new one is added, so saving again
                    // replaces it rather than adding a duplicate.
                    var userDefaults = _localStorageService.GetUserWBSDefaults();
                    var userDefault = userDefaults.FirstOrDefault(x => x.UniqueUserId == uniqueUserId.ToString());
                    if (userDefault != null)
                    {
                        userDefaults.Remove(userDefault);
                    }

                    userDefaults.Add(new UserWBSDefaultModel()
                    {
                        UniqueUserId = uniqueUserId.ToString(),
                        WBSId = selectedWBS.Id
                    });
                    _localStorageService.SetUserWBSDefaults(userDefaults);

                    await GoToNext();
                }
            }
        }

        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            GetWBSList();
        }
        private void OnSelectCommand(WBSTypeModel model)
        {
            DeselectSelectedItems();
            // Found by Id in _WBSData, so the comparison below is true and marks it selected; if
            // no item matches, nothing stays selected and Next is disabled.
            var selectedItem = _WBSData.FirstOrDefault(x => x.Id == model.Id);
            if (selectedItem != null)
            {
                selectedItem.IsSelected = selectedItem.Id == model.Id;
            }
            // Selection does not reorder WBSList; the selected item moves to the top only when
            // OrderWBSList next runs, for example on a Filter change.
            IsNextEnabled();
        }
        private void DeselectSelectedItems()
        {
            // Every item here is selected, so negating sets each to false.
            var list = _WBSData.Where(x => x.IsSelected);
            if (list.Any())
            {
                foreach (var item in list)
                {
                    item.IsSelected = !item.IsSelected;
                }
            }
        }
        private void IsNextEnabled()
        {
            IsNextButtonEnabled = _WBSData.Any(x => x.IsSelected);
        }

        private async void GetWBSList()
        {
            try
            {
                StartLoading();
                IsBusy = true;
                var types = await _dataService.GetWBSTypes();
                // On null or empty results the error is shown and _WBSData is left as it was.
                if (types == null || !types.Any())
                {
                    ErrorMessage("No WBS types found");
                }
                else
                {
                    var uniqueUserId = _signInSignOutService.UserGuid;
                    var userDefaults = _localStorageService.GetUserWBSDefaults();
                    var userDefault = userDefaults.FirstOrDefault(x => x.UniqueUserId == uniqueUserId.ToString());
                    // Cleared before refilling, so returning to the page does not duplicate
                    // entries.
                    _WBSData.Clear();
                    types.ForEach(x =>
                    {
                        // Inactive types are dropped here, so they never reach the list.
                        if (x.IsActive)
                        {
                            var wbsType = _modelMapper.MapModel(x);
                            // Preselects the saved default: with a stored WBSId of 7, only the
                            // mapped type whose Id is 7 starts selected.
                            wbsType.IsSelected = (userDefault != null) && (userDefault.WBSId == wbsType.Id);
                            _WBSData.Add(wbsType);
                        }
                    });
                    OrderWBSList();
                }
                // This call is skipped when an exception is thrown, so the catch block turns
                // loading off instead.
                StartLoading(false);
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
                StartLoading(false);
            }
            finally
            {
                IsBusy = false;
            }
        }
        private void OrderWBSList()
        {
            WBSList.Clear();
            // Without a filter every item is listed, selected first then by Name; with one, Name
            // must contain the filter ignoring case, but a selected item always stays. Example:
            // filter "cab" over "Cabling", "Paint" (selected) and "Roof" gives Paint then Cabling.
            var data = string.IsNullOrEmpty(_filter) ? _WBSData.OrderByDescending(x => x.IsSelected).ThenBy(x => x.Name) : _WBSData.Where(x => x.Name.ToLower().Contains(_filter.ToLower()) || x.IsSelected).OrderByDescending(x => x.IsSelected).ThenBy(x => x.Name);
            // Added in one range with an Add notification after the Clear, then Next is
            // re-evaluated.
            WBSList.AddRange(data, NotifyCollectionChangedAction.Add);
            IsNextEnabled();
        }

        private async Task GoToNext()
        {
            // Facial recognition takes precedence; otherwise the camera page is told through its
            // Page parameter whether this is a sign in or a sign out.
            var nextPage = AppSettingsService.IsFacialRecognition ? 
                "FaceRecognitionSignInOutPage" : (_signInSignOutService.IsSignInItem ? "SignInOutCameraPage?Page=Sign in" :
                "SignInOutCameraPage?Page=Sign out");
            await NavigateToPage(nextPage);
        }

    }
}
