/*
 * Drives the page shown when a fingerprint is not identified at sign in or out. Initialize chooses
 * the guidance text by comparing the sensor's stored user count with its maximum. It also raises
 * the stored fingerprint retry count into Attempts, sets the report button from a setting and
 * resets the enrolment service. ReportClicked hands Attempts to the failed sign-in/out report
 * service and moves on to a PIN or manual search page. Next starts the enrolment flow according to
 * the UserEnrolment setting, and Back broadcasts a retry message before returning.
 */
using System.Threading.Tasks;
using Syrovex.Core;
using TypeOfFlow = Syrovex.Core.TypeOfFlow;
using Syrovex.Messages;
using Syrovex.Services;
using Syrovex.Services.Fingerprint;
using IFingerprintSyncService = Syrovex.Services.Fingerprint.IFingerprintSyncService;
using Syrovex.Utils;
using Syrovex.ViewModels.Base;
using Prism.Navigation;
using Prism.Services;
using Xamarin.Forms;

namespace Syrovex.ViewModels.UserEnrollment {
    public class UnidentifiedFingerprintPageViewModel : BaseNavigationViewModel, IInitialize {
        #region -- Private Fields --
        /// <summary>
        /// Starts at 1, but Initialize replaces it with the stored retry count plus one.
        /// </summary>
        private int _attempts = 1;
        private bool _isReportButtonVisible = true;
        private bool _isWarningVisible = true;
        private readonly ILocalStorageService _localStorageService;
        private readonly IReportFailedSignInOutService _reportFailedSignInOutService;
        private readonly IUserEnrolmentService _userEnrolmentService;
        #endregion
        #region -- Public Properties --

        /// <summary>
        /// Gets or Sets the Attempts 
        /// </summary>
        public int Attempts {
            get => _attempts;
            set => SetProperty(ref _attempts, value);
        }

        /// <summary>
        /// Gets or Sets the report button visibility
        /// </summary>
        public bool IsReportButtonVisible {
            get => _isReportButtonVisible;
            set => SetProperty(ref _isReportButtonVisible, value);
        }

        /// <summary>
        /// Gets or Sets the warning visibility
        /// </summary>
        public bool IsWarningVisible {
            get => _isWarningVisible;
            set => SetProperty(ref _isWarningVisible, value);
        }

        /// <summary>
        /// Gets or Sets the message one
        /// </summary>
        public string MessageOne { get; set; }

        /// <summary>
        /// Gets or Sets the message two
        /// </summary>
        public string MessageTwo { get; set; }

        /// <summary>
        /// Gets or Sets the error warning message.
        /// </summary>
        public string WarningMessage { get; set; }

        /// <summary>
        /// Gets or sets the report command.
        /// </summary>
        /// <value>The report command.</value>
        public Command ReportCommand { get; set; }
        #endregion
        #region -- Constructor --

        public UnidentifiedFingerprintPageViewModel (INavigationService navigationService,
            IPageDialogService pageDialogService,
            IDynamicAlertService dynamicAlertService,
            IAppSettingsService appSettingsService,
            ILocalStorageService localStorageService,
            IReportFailedSignInOutService reportFailedSignInOutService,
            IUserEnrolmentService userEnrolmentService)
            : base (navigationService,
              null,
              pageDialogService,
              dynamicAlertService,
              appSettingsService) {
            _localStorageService = localStorageService;
            _reportFailedSignInOutService = reportFailedSignInOutService;
            _userEnrolmentService = userEnrolmentService;

            // Wraps the async handler for the command. ReportClicked manages the navigation button
            // state itself.
            ReportCommand = new Command (async () => await ReportClicked ());
        }

        #endregion
        #region -- Public Methods---

        /// <summary>
        /// Page is init with parameters
        /// </summary>
        /// <param name="parameters">Parameters.</param>
        public void Initialize (INavigationParameters parameters) 
        {
            SubTitle = "Sign in or out using your fingerprint";            
            // Fetched from the global instance. It is used only to request sensor details when the
            // capacity settings are missing.
            IFingerprintSyncService fingerprintSyncService = DependencyService.Get<IFingerprintSyncService> (DependencyFetchTarget.GlobalInstance);

            IsNextButtonEnabled = true;
            IsBackButtonEnabled = true;

            // Requests sensor details when either capacity setting is null or empty. The task is
            // discarded rather than awaited, so the check below reads the settings as they stand
            // at this point.
            if (AppSettingsService.FPMaxUsers is null
                || AppSettingsService.FPMaxUsers == ""
                || AppSettingsService.FPCurrentUsers is null
                || AppSettingsService.FPCurrentUsers == "") {
                _ = fingerprintSyncService.GetSensorDetails ();
            }

            // Both stay 0 when either setting is null or empty, so 0 >= 0 treats the sensor as
            // full and shows the capacity warning.
            var maxUsers = 0;
            var CurrentUsers = 0;
            // Both settings must hold whole-number text here, because int.Parse throws otherwise.
            if (!string.IsNullOrEmpty (AppSettingsService.FPMaxUsers) && !string.IsNullOrEmpty (AppSettingsService.FPCurrentUsers)) {
                maxUsers = int.Parse (AppSettingsService.FPMaxUsers);
                CurrentUsers = int.Parse (AppSettingsService.FPCurrentUsers);
            }

            // For example, max 50 and current 50 shows the capacity warning, while max 50 and
            // current 12 takes the else branch. MessageTwo is not assigned in the capacity branch.
            if (CurrentUsers >= maxUsers) {
                IsWarningVisible = true;
                WarningMessage = "The finger print sensor is at capacity on this device, please sync the" +
                        " device before enrolling anymore users.";
				MessageOne = "If you have previously signed in on this site, please try the" +
						" fingerprint again by cleaning it and making sure the middle section of the" +
						" fingerprints are centred on the sensor.";
			}
			else {
				// LocationOnlyFingerprints changes only MessageTwo. MessageOne gets the same text
				// in both branches.
				if (AppSettingsService.LocationOnlyFingerprints) {
					MessageOne = "If you are new to this site press the enrol button." +
							" If you have previously been registered on another site select your" +
							" name on the next screens or register as a new individual.";

					MessageTwo = "If you have previously signed in on this site, the device" +
							" may be at capacity please enrol and enter your name and select from the" +
							" list on the following screen. If your name does not appear and you have" +
							" enrolled previously, please contact your site administrator.";
				}
				else {
					MessageOne = "If you are new to this site press the enrol button." +
							" If you have previously been registered on another site select your" +
							" name on the next screens or register as a new individual.";

					MessageTwo = "If you have previously signed in on this site, please try the" +
							" fingerprint again by cleaning it and making sure the middle section of the" +
							" fingerprints are centred on the sensor.";
				}
			}
			
			// Raises the stored count by one each time this page initialises. A stored 2 gives
			// Attempts 3, which is saved back, and ReportClicked later passes that total on.
			Attempts = _localStorageService.GetFPRetryCount() + 1;
            _localStorageService.SaveFPRetryCount(Attempts);

            // The report button follows the FailedIdLogging setting, replacing its default of
            // true.
            IsReportButtonVisible = AppSettingsService.FailedIdLogging;
            // Clears the enrolment service state before Next can start an enrolment from this
            // page.
            _userEnrolmentService.Reset();
        }

        #endregion

        #region -- Private Helpers --

        private async Task ReportClicked ()
        {
            // Disables Next, Cancel and Back while the report navigation is awaited, and
            // re-enables them once it returns.
            IsNextButtonEnabled = IsCancelButtonEnabled = IsBackButtonEnabled = false;
            // Primes the report service before navigating: the failure flag, this page's attempt
            // count and the fingerprint template token type are all set first.
            _reportFailedSignInOutService.IsReportingFailed = true;
            _reportFailedSignInOutService.FailedIdentifyRetryCount = Attempts;
            _reportFailedSignInOutService.FailedTokenTypeId = (int)TokenType.FingerprintTemplate;

            // Page=FailedReport is passed to whichever page is chosen below.
            var navigationParameters = new Prism.Navigation.NavigationParameters
                {
                    { "Page" , "FailedReport" }
                };

            // With AdminPinForFailedLog set, the report goes through PIN entry first. Otherwise it
            // goes straight to manual user search.
            if (AppSettingsService.AdminPinForFailedLog) {
                    await NavigateToPage ("PinNumberInputPage",
                               navigationParameters,
                           false,
                           false);
                }
                else {
                    await NavigateToPage ("ManualUserSearchPage",
                              navigationParameters,
                          false,
                          false);
                }

            IsNextButtonEnabled = IsCancelButtonEnabled = IsBackButtonEnabled = true;
        }

        protected async override Task BackButtonClicked ()
        {
            // Sends the message before navigating back, so subscribers to
            // FINGERPRINT_RETRY_MESSAGE are notified first.
            MessagingCenter.Send (new FingerprintInOutRetryMessage (), "FINGERPRINT_RETRY_MESSAGE");
            await NavigateBack ();
        }
        protected async override Task NextButtonClicked ()
        {
            // A UserEnrolment value of zero or below means this device may not enrol, and the
            // alert below is shown instead.
            if (AppSettingsService.UserEnrolment > 0) {
                // The sync alert only informs the user. Once it has been shown, the enrolment flow
                // continues.
                if (_localStorageService.GetIsSyncRunning ()) {
                    await DynamicAlert.ShowIconDialog ("Sync In Progress",
                        "Data sync in progress... please wait for sync to complete.",
                        IconType.OrangeExclamation,
                        false,
                        5,
                        "OK",
                        "");
                }

                // Sets the flow type to Enrol before either navigation.
                AppSettingsService.CurrentFlowProcess = TypeOfFlow.Enrol;
                
                // Values 1 and 3 go to PIN entry with Page=Enrol in the query string. Any other
                // positive value, such as 2, goes to the operative search page.
                if (AppSettingsService.UserEnrolment == 1 ||
                    AppSettingsService.UserEnrolment == 3) {
                    IsBackButtonEnabled = false;
                    await NavigateToPage ("PinNumberInputPage?Page=Enrol",
                            null,
                            false);
                }
                else {                    
                    IsBackButtonEnabled = false;
                    await NavigateToPage ("SearchOperativePage",
                            null,
                            false);
                }
            } else {
                   await PageDialogService.DisplayAlertAsync ("Alert",
                       "This device does not have permission to enrol any new operatives.",
                       "OK");
               }

            // Re-enables Back after every path, including the no-permission alert.
            IsBackButtonEnabled = true;
            }

        #endregion
    }
}
