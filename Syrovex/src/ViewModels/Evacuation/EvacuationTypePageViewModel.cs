/*
 * View model for a page that lists evacuation types in up to two headed groups and, when one is
 * tapped, records its details on the shared evacuation service before moving to a user list page.
 * On each arrival at the page it reloads the types from the type queries, splits them by their
 * toolbox flag, and publishes only the groups that have entries. The selection travels on the
 * service, not through navigation parameters, which are passed as null.
 */
using Syrovex.Database.Interfaces;
using Syrovex.Database.Tables;
using Syrovex.Models;
using Syrovex.Services;
using Syrovex.ViewModels.Base;
using MvvmHelpers;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace Syrovex.ViewModels.Evacuation
{
    public class EvacuationTypePageViewModel : BaseNavigationViewModel, IInitialize
    {
        private readonly IEvacuationService _evacuationService;
        private readonly ITypeQueries _typeQueries;
        private readonly ILocalStorageService _localStorageService;

        private ObservableCollection<GroupedEvacTypesModel> _evacuationTypeList;
        public ObservableCollection<GroupedEvacTypesModel> EvacuationTypeList
        {
            get { return _evacuationTypeList; }
            // SetProperty raises change notification, so the bound list refreshes when
            // OnNavigatedTo replaces the whole collection instead of editing it.
            set { SetProperty(ref _evacuationTypeList, value); }
        }

        // Commands
        public DelegateCommand<EvacuationTypesTable> ItemTappedCommand { get; set; }

        public EvacuationTypePageViewModel(
            INavigationService navigationService,
            IPageDialogService pageDialogService,
            IAppSettingsService appSettingsService,
            ITypeQueries typeQueries,
            IEvacuationService evacuationService,
            ILocalStorageService localStorageService)
            : base(navigationService, null, pageDialogService, null, appSettingsService)
        {
            _typeQueries = typeQueries;
            _evacuationService = evacuationService;
            _localStorageService = localStorageService;
            // The tapped row arrives as the command parameter and is handed to the handler
            // unchanged.
            ItemTappedCommand = new DelegateCommand<EvacuationTypesTable>(async (item) => await EvacuationTypeListItemTapped(item));
        }

        public void Initialize(INavigationParameters parameters)
        {
            SubTitle = "Type Selection";
        }

        private async Task EvacuationTypeListItemTapped(EvacuationTypesTable evacuationTypeModel)
        {
            _evacuationService.EvacuationTypeId = evacuationTypeModel.evac_type_id;
            _evacuationService.EvacuationTypeName = evacuationTypeModel.evac_type_name;
            _evacuationService.IsToolBox = evacuationTypeModel.is_toolbox;
            // All four values are stored before the branch below reads IsUseSignInUser back from
            // the service.
            _evacuationService.IsUseSignInUser = evacuationTypeModel.is_use_signin_users;

            // For example, a type with is_use_signin_users true opens EvacuationUserListPage, and
            // one with it false opens EvacuationAllUserListPage.
            if (_evacuationService.IsUseSignInUser)
                await NavigateToPage("EvacuationUserListPage", null, false, false);
            else
                await NavigateToPage("EvacuationAllUserListPage", null, false, false);
        }

        /// <summary>
        /// Declared async void as an override, so failures cannot reach a caller; the catch below
        /// handles them.
        /// </summary>
        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            try
            {
                StartLoading(true);

                if (AppSettingsService.IsAdminAccessForViewMoreDetailSigninList)
                {
                    // The admin access flag is cleared every time this page is reached.
                    AppSettingsService.IsAdminAccessForViewMoreDetailSigninList = false;
                }

                // Grouping
                GroupedEvacTypesModel evacuationGroup = new GroupedEvacTypesModel();
                GroupedEvacTypesModel toolBoxGroup = new GroupedEvacTypesModel();

                ObservableCollection<EvacuationTypesTable> evacTypeList = await _typeQueries.GetEvacuationTypeList();

                if (evacTypeList != null && evacTypeList.Count > 0)
                {
                    // For example, types A (is_toolbox false), B (true) and C (false) give an
                    // Evacuation group of A and C and a Toolbox group of B.
                    foreach (EvacuationTypesTable evacType in evacTypeList)
                    {
                        if (!evacType.is_toolbox)
                        {
                            evacuationGroup.Add(evacType);
                        }
                        else
                        {
                            toolBoxGroup.Add(evacType);
                        }
                    }

                    toolBoxGroup.Heading = "Toolbox";
                    evacuationGroup.Heading = "Evacuation";

                    EvacuationTypeList = new ObservableCollection<GroupedEvacTypesModel>();
                    
                    // Evacuation is added before Toolbox, so it is shown first, and an empty group
                    // is left out entirely.
                    if (evacuationGroup.Count > 0)
                    {
                        EvacuationTypeList.Add(evacuationGroup);
                    }

                    if (toolBoxGroup.Count > 0)
                    {
                        EvacuationTypeList.Add(toolBoxGroup);
                    }


                    StartLoading(false);
                }
                else
                {
                    // A null or empty result counts as a failure and shows the same message as an
                    // exception, leaving any earlier list in place.
                    ErrorMessage("Something went wrong. Please try again.");
                }

            }
            catch (Exception e)
            {
                ErrorMessage("Something went wrong. Please try again.");
                // The user sees only the generic message, while the exception text and stack trace
                // are written to the local log.
                _localStorageService.WriteInLocalLog($"Exception thrown when retrieving evacuation types -> {e.Message} - {e.StackTrace}");
            }
        }
    }
}
