/*
 * Builds the menu of editable sections for the operative held in IUserEnrolmentService and sends
 * each tapped entry to its editing page. The list is built once, in Initialize. Some entries
 * appear only when the device or settings allow them. Each entry's fixed id, not its position in
 * the list, selects the target page, so skipped entries do not shift the routing.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Syrovex.Models;
using Syrovex.Services;
using Syrovex.Utils;
using Syrovex.ViewModels.Base;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;

namespace Syrovex.ViewModels.EditOperativeDetails
{
    public class OptionsToEditPageViewModel : BaseNavigationViewModel, IInitialize
    {
        readonly ILocalStorageService _localStorageService;
        readonly IUserEnrolmentService _userEnrolmentService;
        ObservableCollection<NameIdModel> _operativeEditOptionsList;
        public ObservableCollection<NameIdModel> OperativeEditOptionsList
        {
            get => _operativeEditOptionsList;
            set => SetProperty(ref _operativeEditOptionsList, value);
        }

        /// <summary>
        /// Bound to list taps. It passes the tapped model to OperativeEditOptionsListItemTapped.
        /// </summary>
        public DelegateCommand<NameIdModel> ItemTappedCommand { get; set; }

        public OptionsToEditPageViewModel(INavigationService navigationService,
                                          IPageDialogService pageDialogService,
                                          IDynamicAlertService dynamicAlertService,
                                          IAppSettingsService appSettingsService,
                                          ILocalStorageService localStorageService,
                                          IUserEnrolmentService userEnrolmentService) : base(navigationService, null, pageDialogService, dynamicAlertService, appSettingsService)
        {
            _localStorageService = localStorageService;
            _userEnrolmentService = userEnrolmentService;

            ItemTappedCommand = new DelegateCommand<NameIdModel>(async (tappedItem) => await OperativeEditOptionsListItemTapped(tappedItem));
        }

        /// <summary>
        /// Prism calls this on arrival. The subtitle reads the name that
        /// SelectOperativeToEditPageViewModel stored through SetData before navigating here.
        /// </summary>
        public void Initialize(INavigationParameters parameters)
        {
            SubTitle = "Edit Operative Details - " + _userEnrolmentService.FirstName + " " + _userEnrolmentService.LastName;
            CreateOperativeEditOptionsList();
        }

        /// <summary>
        /// Ids 1 to 4, 6 and 9 always appear. Id 5 needs a fingerprint sensor and at least one
        /// stored token, id 7 needs an Android tablet, and id 8 needs the Mifare NFC setting.
        /// Example: a phone with no sensor and NFC off shows ids 1, 2, 3, 4, 6 and 9, in that
        /// order.
        /// </summary>
        void CreateOperativeEditOptionsList()
        {
            OperativeEditOptionsList = new ObservableCollection<NameIdModel>
            {
                new NameIdModel{id = 1, name = "Mobile Number & Email" },
                new NameIdModel{id = 2, name = "Contractor" },
                new NameIdModel{id = 3, name = "Trade" },
                new NameIdModel{id = 4, name = "Operative Type" }
            };

            if (_localStorageService.GetIsSensorPresent() && _userEnrolmentService.TokenCount > 0)
            {
                OperativeEditOptionsList.Add(new NameIdModel { id = 5, name = "Fingerprint" });
            }

            OperativeEditOptionsList.Add(new NameIdModel { id = 6, name = "Photo" });

            if (IsTablet && IsAndroid)
            {
                OperativeEditOptionsList.Add(new NameIdModel { id = 7, name = "BRARIVEL Card / Virtual Card" });
            }
            if (AppSettingsService.IsMifareNfcScanAvaliable)
            {
                OperativeEditOptionsList.Add(new NameIdModel { id = 8, name = "Mifare Card" });
            }

            OperativeEditOptionsList.Add(new NameIdModel { id = 9, name = "Face Template" });
       }

        /// <summary>
        /// An id with no matching case does nothing. The fingerprint route passes
        /// Page=EditOperative as a navigation parameter to FingerSelectionPage.
        /// </summary>
        async Task OperativeEditOptionsListItemTapped(NameIdModel itemModel)
        {
            switch(itemModel.id)
            {
                case 1:
                     await NavigateToPage("AddNewOperativePage");
                    break;
                case 2:
                     await NavigateToPage("ContractorSearchPage");
                    break;
                case 3:
                     await NavigateToPage("TradeTypePage");
                    break;
                case 4:
                     await NavigateToPage("OperativeTypePage");
                    break;
                case 5:
                     await NavigateToPage("FingerSelectionPage?Page=EditOperative");
                    break;
                case 6:
                     await NavigateToPage("PhotoCapturePage");
                    break;
                case 7:
                     await NavigateToPage("OperativeBRARIVELCardPage");
                    break;
                case 8:
                     await NavigateToPage("MifareScanPage");
                    break;
                case 9:
                     await NavigateToPage("FaceTemplatePage");
                    break;
            }
        }
    }
}
