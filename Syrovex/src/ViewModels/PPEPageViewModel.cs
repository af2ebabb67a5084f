/*
 * Shows the PPE items required at the current location during sign-in or sign-out, and allows Next
 * only when the agreement box is ticked and every mandatory item is selected. InitializeAsync
 * loads the list for the override location and client when they are set, and otherwise for the
 * device's configured location. Tapping an item toggles its selection. Ticking the agreement box
 * enables Next only when no mandatory item is left unselected; otherwise the box is unticked and
 * an alert is shown. Next runs the same mandatory check again, and leaving the page stores the
 * selected items on the shared sign-in service.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Syrovex.Database.Interfaces;
using Syrovex.Database.Tables;
using Syrovex.Models;
using Syrovex.Services;
using Syrovex.Utils;
using Syrovex.ViewModels.Base;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using Xamarin.Forms;

namespace Syrovex.ViewModels
{
    public class PPEPageViewModel : BaseNavigationViewModel, IInitializeAsync
    {
        private readonly ISignInSignOutService _signInOutService;
        private readonly IUserQueries _userQueries;
        private readonly ILocationQueries _locationQueries;
        private bool _isAccepted;

        private ObservableCollection<PPEModel> _ppeList;
        private ICommand _itemTappedCommand;
        private ICommand _checkedChangedCommand;

        public string AgreeMessage => "I confirm I have all the safety equipment present to carry out my job safely";

        public bool IsAccepted
        {
            get => _isAccepted;
            set
            {
                // SetProperty returns true only when the value actually changed, so Next follows
                // the checkbox state only on a real change.
                if (SetProperty(ref _isAccepted, value,nameof(IsAccepted)))
                {
                    IsNextButtonEnabled = value;
                }
            }

        }


        public ObservableCollection<PPEModel> PPEList
        {
            get => _ppeList;
            set => SetProperty(ref _ppeList, value,nameof(PPEList));
        }

        /// <summary>
        /// The command is created on first access and then reused on every later read.
        /// </summary>
        public ICommand ItemTappedCommand => _itemTappedCommand ?? (_itemTappedCommand = new DelegateCommand<PPEModel>(PPEListItemTapped));

        /// <summary>
        /// The CheckBox itself is the command parameter so the handler can untick it when mandatory
        /// PPE is missing.
        /// </summary>
        public ICommand CheckedChangedCommand => _checkedChangedCommand ?? (_checkedChangedCommand = new DelegateCommand<CheckBox>(async (checkBox) => await OnCheckedChangedCommand(checkBox)));

        public PPEPageViewModel(INavigationService navigationService, IPageDialogService pageDialogService,
            IAppSettingsService appSettingsService, IUserQueries userQueries, ILocationQueries locationQueries, ISignInSignOutService signInOutService)
            : base(navigationService, null, pageDialogService, null, appSettingsService)
        {
            _signInOutService = signInOutService;
            _userQueries = userQueries;
            _locationQueries = locationQueries;
        }

        public async Task InitializeAsync(INavigationParameters parameters)
        {
            // Next stays disabled until the agreement box is ticked with all mandatory items
            // selected.
            IsNextButtonEnabled = false;
            SubTitle = "Sign " + (_signInOutService.IsSignInItem ? "In" : "Out") + " - PPE";

            // Each override falls back on its own: if LocationOverride is null but
            // ClientIdOverride is set, the device's location_id is paired with the override
            // client.
            PPEList = await _userQueries.GetLocationPPEList(
                _signInOutService.LocationOverride ?? AppSettingsService.LocationDetails.location_id,
                _signInOutService.ClientIdOverride ?? AppSettingsService.LocationDetails.client_id);
        }

        private async Task OnCheckedChangedCommand(CheckBox checkBox)
        {
            if (checkBox == null)
                return;

            // Unticking the box always disables Next, even when all mandatory items are selected.
            if (!checkBox.IsChecked)
            {
                IsNextButtonEnabled = false;
                return;
            }
            if (HasMandatoryPPE())
                IsNextButtonEnabled = true;
            else
            {
                // Resetting the box keeps it in line with Next, which stays disabled on this path.
                checkBox.IsChecked = false;
                await PageDialogService.DisplayAlertAsync("Alert", "Sorry you also need mandatory PPE.", "OK");
            }
        }

        private void PPEListItemTapped(PPEModel pPEModel)
        {
            if (pPEModel == null)
                return;


            // Toggling an item does not re-evaluate Next, so the mandatory check is repeated in
            // NextButtonClicked for items changed after the box was ticked.
            pPEModel.isPPESelected = !pPEModel.isPPESelected;

        }

        protected override async Task NextButtonClicked()
        {
            // Job safety is flagged for update only when the mandatory rule still holds at the
            // moment Next is pressed.
            if (HasMandatoryPPE())
            {
                _signInOutService.IsUpdateJobSafety = true;
                await this.GoToCameraSignInPage(AppSettingsService, _locationQueries);
            }
            else
            {
                await PageDialogService.DisplayAlertAsync("Alert", "Sorry you also need mandatory PPE.", "OK");
            }
        }

        private bool HasMandatoryPPE()
        {
            // True when no item is both mandatory and unselected. Example: A (mandatory, selected)
            // and B (optional, unselected) gives true, while adding C (mandatory, unselected)
            // gives false. An empty list gives true.
            return !PPEList.Any(x => x.ppeMandatory && !x.isPPESelected);
        }

        public override void OnNavigatedFrom(INavigationParameters parameters)
        {
            base.OnNavigatedFrom(parameters);

            // Each selected item becomes a UserPPEModel for the current user at the effective
            // location, using the override if set and otherwise the device location.
            _signInOutService.SelectedPPE = PPEList.Where((a) => a.isPPESelected).Select
                (
                    a => new UserPPEModel
                    {
                        location_id = _signInOutService.LocationOverride ?? AppSettingsService.LocationDetails.location_id,
                        user_id = _signInOutService.UserID,
                        ppe_id = a.ppe_id
                    }
                );

        }
    }
}
