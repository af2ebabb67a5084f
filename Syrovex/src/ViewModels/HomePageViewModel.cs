/*
 * Runs the Home tab. Every tile command goes through StartFlow. StartFlow ignores taps while a
 * navigation is running or when the tile's feature is off, and it records the flow type in
 * AppSettingsService.CurrentFlowProcess before opening the page. Each visit to the tab recomputes
 * the header, the tile opacity, the NFC and GPS status, the sync footer, the update banner and the
 * on-site count. An error during that refresh is logged, and anything not yet refreshed keeps its
 * earlier value.
 */
using System;
using System.Threading.Tasks;
using Syrovex.Core;
using Syrovex.Database.Interfaces;
using Syrovex.Services;
using Syrovex.Services.Nfc;
using Syrovex.Utils;
using Syrovex.ViewModels.Base;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using Xamarin.Forms;

namespace Syrovex.ViewModels
{
    /// <summary>
    /// Home tab: the six sign-in tiles, the site's operative count, NFC and GPS status, the last
    /// sync time and the app update banner.
    /// </summary>
    public class HomePageViewModel : BaseNavigationViewModel
    {
        private readonly IUserQueries _userQueries;
        private readonly INfcService _nfcService;
        private readonly IGeoLocationService _geoLocationService;

        private string _projectName;
        public string ProjectName { get => _projectName; set => SetProperty(ref _projectName, value); }

        private string _todayDate;
        public string TodayDate { get => _todayDate; set => SetProperty(ref _todayDate, value); }

        private string _operativeCountText;
        public string OperativeCountText { get => _operativeCountText; set => SetProperty(ref _operativeCountText, value); }

        private bool _isMCDIR;
        public bool IsMCDIR { get => _isMCDIR; set => SetProperty(ref _isMCDIR, value); }

        private bool _isNfcOn;
        public bool IsNfcOn { get => _isNfcOn; set => SetProperty(ref _isNfcOn, value); }

        private bool _isGpsOn;
        public bool IsGpsOn { get => _isGpsOn; set => SetProperty(ref _isGpsOn, value); }

        private double _fingerprintOpacity = 1;
        public double FingerprintOpacity { get => _fingerprintOpacity; set => SetProperty(ref _fingerprintOpacity, value); }

        private double _brarivelOpacity = 1;
        public double BRARIVELOpacity { get => _brarivelOpacity; set => SetProperty(ref _brarivelOpacity, value); }

        /// <summary>
        /// The PIN tile and the manual sign-in tiles always start their flows, so they are never
        /// dimmed.
        /// </summary>
        public double PinSignInOutOpacity => 1;

        public double SignInOutOpacity => 1;

        private bool _isLoadingBRARIVEL;
        public bool IsLoadingBRARIVEL { get => _isLoadingBRARIVEL; set => SetProperty(ref _isLoadingBRARIVEL, value); }

        private string _brarivelMessage;
        public string BRARIVELMessage { get => _brarivelMessage; set => SetProperty(ref _brarivelMessage, value); }

        private string _lastSyncDateTime;
        public string LastSyncDateTime { get => _lastSyncDateTime; set => SetProperty(ref _lastSyncDateTime, value); }

        /// <summary>
        /// This is computed, so SetProperty on LastSyncDateTime does not notify it, and
        /// OnNavigatedTo raises it explicitly.
        /// </summary>
        public bool IsLastSyncVisible => !string.IsNullOrEmpty(LastSyncDateTime);

        private bool _updateAvailable;
        public bool UpdateAvailable { get => _updateAvailable; set => SetProperty(ref _updateAvailable, value); }

        public DelegateCommand FingerprintSignOutCommand { get; }
        public DelegateCommand BrarivelQRCodeCommand { get; }
        public DelegateCommand PinImageTappedCommand { get; }
        public DelegateCommand SignInCommand { get; }
        public DelegateCommand SignOutCommand { get; }
        public DelegateCommand BrarivelNFCVerfiyCommand { get; }
        public DelegateCommand InstallUpdateCommand { get; }

        public HomePageViewModel(INavigationService navigationService,
                                 IPageDialogService pageDialogService,
                                 IAppSettingsService appSettingsService,
                                 IUserQueries userQueries,
                                 INfcService nfcService,
                                 IGeoLocationService geoLocationService)
            : base(navigationService, null, pageDialogService, null, appSettingsService)
        {
            _userQueries = userQueries;
            _nfcService = nfcService;
            _geoLocationService = geoLocationService;

            // A fingerprint or card tile without its sensor or card setting stays dimmed and does
            // nothing when tapped.
            FingerprintSignOutCommand = new DelegateCommand(async () => await StartFlow(Core.TypeOfFlow.FingerprintSignInOut, "FingerprintSignInOutPage", IsSensorAvailable));
            // The availability test runs inside the lambda, so a settings change takes effect at
            // the next tap without rebuilding the command. The same holds for IsSensorAvailable
            // above.
            BrarivelQRCodeCommand = new DelegateCommand(async () => await StartFlow(Core.TypeOfFlow.BrarivelQRCode, "BrarivelQRCodePage", AppSettingsService.BRARIVELSettings > 0));
            // The query string passes Page=Home to the PIN page.
            PinImageTappedCommand = new DelegateCommand(async () => await StartFlow(Core.TypeOfFlow.ManualPinSignInOut, "PinNumberInputPage?Page=Home", true));
            SignInCommand = new DelegateCommand(async () => await StartFlow(Core.TypeOfFlow.ManualSignIn, "SignInOutPage?Page=Sign in", true));
            SignOutCommand = new DelegateCommand(async () => await StartFlow(Core.TypeOfFlow.ManualSignOut, "SignInOutPage?Page=Sign out", true));
            BrarivelNFCVerfiyCommand = new DelegateCommand(async () => await StartFlow(Core.TypeOfFlow.VerifyBRARIVEL, "BrarivelVerifyPage", AppSettingsService.BRARIVELSettings > 0));
            // The platform update service is resolved at tap time.
            InstallUpdateCommand = new DelegateCommand(async () => await DependencyService.Get<IUpdateAppService>().InstallUpdatedVersion());
        }

        /// <summary>
        /// Every visit to the tab refreshes the header, the tile states and the footer.
        /// </summary>
        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            base.OnNavigatedTo(parameters);

            try
            {
                var location = AppSettingsService.LocationDetails;
                // Location "North Site" with zone "Block A" gives "North Site - Block A". An empty
                // zone gives just "North Site", and no location at all gives null.
                ProjectName = string.IsNullOrEmpty(location?.zone_name) ? location?.location_name : $"{location.location_name} - {location.zone_name}";
                // Full day name, day number without a leading zero, and full month name, in the
                // device's culture.
                TodayDate = DateTime.Now.ToString("dddd d MMMM");
                IsMCDIR = AppSettingsService.IsMCDIR;
                IsNfcOn = _nfcService.IsEnabled;
                IsGpsOn = _geoLocationService.IsLocationOn();
                // The 0.5 dimming uses the same tests that StartFlow's commands use, so a dimmed
                // tile is also one that does nothing.
                FingerprintOpacity = IsSensorAvailable ? 1 : 0.5;
                BRARIVELOpacity = AppSettingsService.BRARIVELSettings > 0 ? 1 : 0.5;
                // A null saved value leaves the footer text null, and any string, even an empty
                // one, gets the "Last sync: " prefix.
                LastSyncDateTime = LocalPropertiesStorage.GetSavedLastSyncDateTime() is string lastSync ? "Last sync: " + lastSync : null;
                RaisePropertyChanged(nameof(IsLastSyncVisible));
                // When no update service is registered, this gives false.
                UpdateAvailable = DependencyService.Get<IUpdateAppService>()?.UpdateAvailable() ?? false;

                // Awaited last, so if the query throws, everything above is already shown and the
                // count text keeps its previous value.
                int count = await _userQueries.GetAllSignedInUsersCount();
                // A count of 1 gives "1 operative on site", and 0 or 2 gives "operatives".
                OperativeCountText = count == 1 ? "1 operative on site" : $"{count} operatives on site";
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
            }
        }

        private async Task StartFlow(Core.TypeOfFlow flow, string page, bool isAvailable)
        {
            // IsBusy stays true while the page opens, so a double tap opens the page only once.
            if (!isAvailable || IsBusy)
                return;

            IsBusy = true;
            // Set before navigating, so the destination page can read which flow started it.
            AppSettingsService.CurrentFlowProcess = flow;
            await NavigateToPage(page);
            IsBusy = false;
        }
    }
}
