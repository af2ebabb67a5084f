/*
 * Drives the first enrolment screen. Staff either pick an existing operative from a debounced name
 * search, or capture a BRARIVEL card over NFC, a BRARIVEL or SkillGuard QR code, or a Mifare card,
 * and each path ends by storing data on IUserEnrolmentService and navigating onward. Name search
 * runs through a Reactive Extensions pipeline fed by SearchText changes; picking a result checks
 * online induction, then routes by whether a fingerprint sensor is present and which tokens the
 * operative already holds. Card and QR results arrive as MessagingCenter messages, and TabChanged
 * subscribes the handler for the chosen tab and removes the others, while _nfcServiceStarted
 * tracks the shared NFC listener. OnNavigatedTo has to run before the tabs are used, because it
 * computes IsBRARIVELEnabled and IsMifareEnabled, which gate the card tabs.
 */
using Prism.Services;
using Prism.Navigation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reactive.Linq;
using Prism.Commands;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Syrovex.Models;
using Syrovex.Database.Interfaces;
using Syrovex.Utils;
using Xamarin.Forms;
using Syrovex.ViewModels.Base;
using Syrovex.Services.Nfc;
using Syrovex.Messages;
using Syrovex.Services;
using Syrovex.Core;
using Syrovex.Database.Tables;
using Syrovex.Services.Fingerprint;
using IFingerprintCaptureService = Syrovex.Services.Fingerprint.IFingerprintCaptureService;
using LantaTra;

namespace Syrovex.ViewModels.UserEnrollment
{
    /// <summary>
    /// View model for the first enrolment screen. Staff find an operative by name or read a BRARIVEL,
    /// SkillGuard or Mifare card, and the result decides which enrolment path is taken. Card
    /// readers talk to it through MessagingCenter, so every Subscribe must be balanced by an
    /// Unsubscribe when the tab or page changes.
    /// </summary>
    public class SearchOperativePageViewModel : BaseQRViewModel, IInitialize
    { 
        /// <summary>
        /// Setting a new value raises PropertyChanged for "SearchText", which is the event
        /// RxSearchEvent listens to, so every edit ends up as a throttled database search.
        /// </summary>
        public string SearchText
        {
            get => _searchText;
            set
            {
                // The comparison runs before SetProperty, so it sees the old text; assigning the
                // same text again leaves the loading flags untouched. It relies on _searchText
                // starting as "" so the receiver of Equals is not null.
                if (!_searchText.Equals(value))
                {
                    IsDataNotReady = true;
                    IsLoading = true;
                    LoadingMessage = "";
                }
                SetProperty(ref _searchText, value);
            }
        }

        public string ImageName
        {
            get => _imageName;
            set => SetProperty(ref _imageName, value);
        }

        public string TitleText
        {
            get => _titleText;
            set => SetProperty(ref _titleText, value);
        }

        public string ImageMifareName
        {
            get => _imageMifareName;
            set => SetProperty(ref _imageMifareName, value);
        }

        public string TitleMifareText
        {
            get => _titleMifareText;
            set => SetProperty(ref _titleMifareText, value);
        }

        public string SubTitleMifareText
        {
            get => _subTitleMifareText;
            set => SetProperty(ref _subTitleMifareText, value);
        }

        public bool IsFindNameTabActive
        {
            get => _isFindNameTabActive;
            set => SetProperty(ref _isFindNameTabActive, value);
        }

        public bool IsBRARIVELCardTabActive
        {
            get => _isBRARIVELCardTabActive;
            set => SetProperty(ref _isBRARIVELCardTabActive, value);
        }

        public bool IsQRCodeTabActive
        {
            get => _isQRCodeTabTabActive;
            set => SetProperty(ref _isQRCodeTabTabActive, value);
        }

        public bool IsBRARIVELCardScanSuccessful
        {
            get => _isBRARIVELCardScanSuccessful;
            set => SetProperty(ref _isBRARIVELCardScanSuccessful, value);
        }

        public bool IsMifareCardTabActive
        {
            get => _isMifareCardTabActive;
            set => SetProperty(ref _isMifareCardTabActive, value);
        }

        public bool IsMifareCardScanSuccessful
        {
            get => _isMifareCardScanSuccessful;
            set => SetProperty(ref _isMifareCardScanSuccessful, value);
        }

        public bool IsBRARIVELEnabled
        {
            get => _isBRARIVELEnabled;
            set => SetProperty(ref _isBRARIVELEnabled, value);
        }

        public bool IsMifareEnabled
        {
            get => _isMifareEnabled;
            set => SetProperty(ref _isMifareEnabled, value);
        }

        /// <summary>
        /// ShowLoader, IsLoaderActive and LoaderText are switched on by BRARIVEL ON_PROGRESS_UPDATE
        /// messages and cleared once a GET_IMAGE message has been handled.
        /// </summary>
        public bool ShowLoader
        {
            get => _showLoader;
            set => SetProperty(ref _showLoader, value);

        }

        public bool IsLoaderActive
        {
            get => _isLoaderActive;
            set => SetProperty(ref _isLoaderActive, value);

        }

        public string LoaderText
        {
            get => _loaderText;
            set => SetProperty(ref _loaderText, value);

        }

        /// <summary>
        /// UpdateList replaces this collection with a new instance on each search rather than
        /// editing it in place, so the view rebinds to the new list.
        /// </summary>
        public ObservableCollection<OperativeDetailModel> OperativeSearchList
        {
            get => _operativeSearchList;
            set => SetProperty(ref _operativeSearchList, value);
        }

        public DelegateCommand<string> TabTappedCommand { get; set; }
        public DelegateCommand<OperativeDetailModel> ItemTappedCommand { get; set; }
        public DelegateCommand RetryCommand { get; set; }
        public Command<OperativeDetailModel> UserListItemTappedCommand { get; set; }

        /// <summary>
        /// The _holder fields are filled by the BRARIVEL and QR handlers just before GetUserInfo
        /// runs; _holderCardModel and _skillGuardModel are what GetUserInfo hands to the enrolment
        /// service when the card is not yet registered.
        /// </summary>
        private string _holderFullName;
        private byte[] _holderPicture;
        private string _holderCardNum;
        private BRARIVELCardModel _holderCardModel;
        private SkillGuardModel _skillGuardModel;
        private string _holderMobile;

        private const string SCAN_BRARIVEL_IMAGE = "brarivel_card_icon.png";
        private const string SCAN_BRARIVEL_FAIL_IMAGE = "brarivel_card_fail_icon.png";
        private const string SCAN_BRARIVEL_TITLE = "BRARIVEL Card Scan";
        private const string SCAN_BRARIVEL_FAILED_TITLE = "BRARIVEL Card Scan Failed";
        private const string SCAN_BRARIVEL_SUB_TITLE = "Place your card on the scanner";
        private const string SCAN_BRARIVEL_FAILED_SUB_TITLE = "For some reason the scanner was not " +
                "able to scan your card";
        private const string EXAMPLE_SCAN_IMAGE = "example_qr_code_scan.png";

        private const string SCAN_MIFARE_IMAGE = "brarivel_card_icon.png";
        private const string SCAN_MIFARE_FAIL_IMAGE = "brarivel_card_fail_icon.png";
        private const string SCAN_MIFARE_TITLE = "Mifare Card Scan";
        private const string SCAN_MIFARE_SUB_TITLE = "Place your card on the scanner";
        private const string SCAN_MIFARE_FAILED_TITLE = "Mifare Card Scan Failed";
        private const string SCAN_MIFARE_FAILED_SUB_TITLE = "Scan failed. Please try again.";

        /// <summary>
        /// Rebuilt on each GotoNextPage call, so it only ever carries the "Page" entry for the
        /// current navigation.
        /// </summary>
        private NavigationParameters navigationParameters;
        private readonly INfcService _nfcService;
        private readonly IUserEnrolmentService _userEnrolmentService;
        private readonly IFingerprintCaptureService _fingerprintCaptureService;
        private readonly ILocationQueries _locationQueries;
        private readonly ITokenQueries _tokenQueries;
        private readonly IUserQueries _userQueries;
        private readonly IDeviceInfoHelper _deviceInfoHelper;

        /// <summary>
        /// The base receives null as its second argument. BarCodeScannedCommand is not declared in
        /// this class, so it is the inherited QR command, pointed here at BarCodeScannedQR.
        /// </summary>
        public SearchOperativePageViewModel(INavigationService navigationService,
                                            IPageDialogService pageDialogService,
                                            IDynamicAlertService dynamicAlert,
                                            IAppSettingsService appSettingsService,
                                            INfcService nfcService,
                                            IUserEnrolmentService userEnrolmentService,
                                            IFingerprintCaptureService fingerprintCaptureService,
                                            ILocationQueries locationQueries,
                                            ITokenQueries tokenQueries,
                                            IUserQueries userQueries,
                                            IDeviceInfoHelper deviceInfoHelper)
            : base(navigationService, null, pageDialogService, dynamicAlert, appSettingsService)
        {
            _nfcService = nfcService;
            _userEnrolmentService = userEnrolmentService;
            _fingerprintCaptureService = fingerprintCaptureService;
            _locationQueries = locationQueries;
            _tokenQueries = tokenQueries;
            _userQueries = userQueries;
            _deviceInfoHelper = deviceInfoHelper;

            TabTappedCommand = new DelegateCommand<string>(TabChanged);
            RetryCommand = new DelegateCommand(RetryClicked);
            BarCodeScannedCommand = new DelegateCommand<ZXing.Result>(BarCodeScannedQR);
            UserListItemTappedCommand = new Command<OperativeDetailModel>(OnOperativeSelected);
        }

        /// <summary>
        /// Records whether StartListener has been called, so tabs 2, 3 and Mifare start the shared
        /// NFC listener only once; every StopListener call in this class resets it to false.
        /// </summary>
        private bool _nfcServiceStarted;
        /// <summary>
        /// Starts as "" rather than null because the SearchText setter calls Equals on this field.
        /// </summary>
        private string _searchText = "";
        private string _imageName;
        private string _titleText;
        private string _imageMifareName;
        private string _titleMifareText;
        private string _subTitleMifareText;
        private bool _isFindNameTabActive, _isBRARIVELCardTabActive, _isQRCodeTabTabActive;
        public bool _isBRARIVELCardScanSuccessful;
        private bool _isMifareCardTabActive;
        public bool _isMifareCardScanSuccessful;
        private bool _isBRARIVELEnabled, _isMifareEnabled;
        public bool _showLoader, _isLoaderActive;
        private string _loaderText;
        private ObservableCollection<OperativeDetailModel> _operativeSearchList;

        /// <summary>
        /// Runs through Prism's IInitialize when the page is created. It sets the subtitle from
        /// edit mode, prepares an empty result list and wires the search pipeline. RxSearchEvent is
        /// called here, so each call to Initialize adds another subscription.
        /// </summary>
        public void Initialize(INavigationParameters parameters)
        {
            SubTitle = _userEnrolmentService.IsEditModeActive ? ("Edit Operative Details - " +
                _userEnrolmentService.FirstName + " " + 
                _userEnrolmentService.LastName) : "Step 1 - Your Name";

            // A TokenCount of 0 means no tokens have been captured in this enrolment yet, so both
            // stored finger positions are cleared before capture can begin.
            if (_userEnrolmentService.TokenCount == 0)
            {
                _fingerprintCaptureService.ResetFingerPosition1();
                _fingerprintCaptureService.ResetFingerPosition2();
            }

            OperativeSearchList = new ObservableCollection<OperativeDetailModel>();
            NextButtonText = "Add";
            IsNextButtonEnabled = true;
            RxSearchEvent();
        }

        /// <summary>
        /// The prompt is shown through ErrorMessage, the same channel UpdateList uses for its
        /// empty-result text. IsQRCodeTabActive is not touched here; TabChanged("1") clears it.
        /// </summary>
        private void SetupSearchUI()
        {
            ErrorMessage("Search operatives by name, id, mobile\nor contractor.");
            IsFindNameTabActive = true;
            IsBRARIVELCardTabActive = false;
            IsMifareCardTabActive = false;
            IsNextButtonEnabled = true;
        }

        /// <summary>
        /// Tab "1" is name search, "2" is BRARIVEL card, "3" is QR code, and any other number is
        /// Mifare. The argument must parse as an int.
        /// </summary>
        private async void TabChanged(string selectedTab)
        {
            // These two steps run for every tab index, before any check can return early. Leaving
            // the QR tab therefore drops the QR handler, and tab 3 subscribes again below.
            ExampleScanImage = null;
            UnRegisterMessagingCenterForCSCSQRCode();

            // int.Parse throws on non-numeric text such as "a". Any integer other than 1, 2 or 3,
            // for example "4" or "0", takes the Mifare branch.
            int tabIndex = int.Parse(selectedTab);
            if (tabIndex == 1)
            {
                IsNextButtonEnabled = true;
                IsFindNameTabActive = true;
                IsBRARIVELCardTabActive = false;
                IsMifareCardTabActive = false;
                IsQRCodeTabActive = false;
                // Returning to name search with, say, 3 earlier results shows the list again
                // (IsDataNotReady false); with a null or empty list the empty state is shown
                // instead.
                IsDataNotReady = OperativeSearchList == null || 
                    OperativeSearchList.Count <= 0 ? true : false;
                // Resets both card tabs to their normal prompt, so a failed scan is not still
                // showing the next time either tab is opened.
                SetupBRARIVELScanUI();
                SetupMifareScanUI();

                if (IsBRARIVELEnabled)
                {
                    DeRegisterBRARIVELMessagingCenter();
                }

                if (IsMifareEnabled)
                {
                    DeRegisterMifareMessagingCenter();
                }

                // The tab branches start the listener only when BRARIVEL or Mifare is enabled, so
                // the listener is only stopped under the same condition.
                if (IsBRARIVELEnabled || IsMifareEnabled)
                {
                    _nfcService.StopListener();
                    _nfcServiceStarted = false;
                }
            }
            else if (tabIndex == 2)
            {
                // If BRARIVEL is disabled the tab does not switch. The QR subscription and example
                // image above have already been cleared by this point.
                if (!IsBRARIVELEnabled) return;

                // A second tap on a card tab, or a switch between card tabs, reuses the running
                // listener rather than starting it again.
                if (!_nfcServiceStarted)
                {
                    _nfcService.StartListener();
                    _nfcServiceStarted = true;
                }

                IsNextButtonEnabled = false;
                IsBRARIVELCardTabActive = true;
                IsMifareCardTabActive = false;
                IsFindNameTabActive = false;
                IsQRCodeTabActive = false;
                IsDataNotReady = false;

                // Only one card type is listened for at a time, so the Mifare handler is removed
                // before BRARIVEL is armed.
                if (IsMifareEnabled)
                {
                    DeRegisterMifareMessagingCenter();
                }

                // Unsubscribing before subscribing keeps a single BRARIVEL callback when tab 2 is
                // tapped repeatedly.
                DeRegisterBRARIVELMessagingCenter();
                RegisterMessagingCenterForCSCSNFC();
            }
            else if (tabIndex == 3)
            {
                // The QR tab is gated by the BRARIVEL setting, and it also starts the NFC
                // listener.
                if (!IsBRARIVELEnabled)
                {
                    return;
                }

                if (!_nfcServiceStarted)
                {
                    _nfcService.StartListener();
                    _nfcServiceStarted = true;
                }

                IsNextButtonEnabled = false;
                IsBRARIVELCardTabActive = false;
                IsMifareCardTabActive = false;
                IsFindNameTabActive = false;
                IsQRCodeTabActive = true;
                IsDataNotReady = false;
                // The QR subscription needs no unsubscribe first, because the top of this method
                // has already removed it.
                SetupQRCodeUI();
                RegisterMessagingCenterForCSCSQRCode();
            }
            else
            {
                if (!IsMifareEnabled)
                {
                    return;
                }

                // With no connection the user is alerted and the Mifare tab is not opened. The
                // other flags keep their previous tab, but the QR handler has already been
                // removed.
                if (!_deviceInfoHelper.IsDeviceConnected)
                {
                    await PageDialogService.DisplayAlertAsync("Alert", "This device is currently offline. " +
                        "To enrol using Facial Recognition please ensure the device is online", "OK");
                    return;
                }    

                if (!_nfcServiceStarted)
                {
                    _nfcService.StartListener();
                    _nfcServiceStarted = true;
                }

                IsNextButtonEnabled = false;
                IsMifareCardTabActive = true;
                IsFindNameTabActive = false;
                IsBRARIVELCardTabActive = false;
                IsQRCodeTabActive = false;
                IsDataNotReady = false;

                // The BRARIVEL handler is removed so a BRARIVEL read is not handled while the Mifare tab
                // is active.
                if (IsBRARIVELEnabled)
                {
                    DeRegisterBRARIVELMessagingCenter();
                }

                // Same unsubscribe-then-subscribe pairing as tab 2, so repeated taps leave one
                // Mifare callback.
                DeRegisterMifareMessagingCenter();
                RegisterMessagingCenterForMifareNFC();
            }
        }

        #region Search operative name

        /// <summary>
        /// Watches this object's own PropertyChanged for SearchText. Throttle emits only after 700
        /// ms without a further change, so typing "smi" quickly produces one query for "smi". Each
        /// emission becomes an async query, and Switch keeps only the newest one: when a newer
        /// emission arrives, the older query's cancellation token is signalled and its result is
        /// dropped. The surviving list goes to UpdateList on whatever thread the query completed
        /// on, since ConfigureAwait(false) is used and nothing here moves to the main thread.
        /// </summary>
        private void RxSearchEvent()
        {
            Observable
            .FromEventPattern<PropertyChangedEventArgs>(this, "PropertyChanged")
            .Where(x => x.EventArgs.PropertyName == "SearchText")
            .Throttle(TimeSpan.FromMilliseconds(700))
            .Select(_ => Observable.FromAsync(async cancellationToken =>
            {
                ObservableCollection<OperativeDetailModel> myList = 
                await GetOperativeDetailModels(SearchText).ConfigureAwait(false);
                // The token is not passed into the query, so a superseded query still runs to
                // completion. It is only checked afterwards, and a cancelled run yields an empty
                // list.
                if (cancellationToken.IsCancellationRequested)
                {
                    return new ObservableCollection<OperativeDetailModel>();
                }
                return myList;
            }))
            .Switch()
            .Subscribe(mydata => UpdateList(mydata));
        }

        /// <summary>
        /// Takes the list from the search pipeline. A non-empty list ends loading; an empty one
        /// shows a message. For example, SearchText "Jo" with no matches shows "We couldn't find
        /// “Jo”." with the offer to add a new user, while empty text shows the search prompt again.
        /// </summary>
        private void UpdateList(ObservableCollection<OperativeDetailModel> operativeDetailModels)
        {
            OperativeSearchList = operativeDetailModels;

            if (OperativeSearchList.Count > 0)
            {
                StartLoading(false);
            }
            else
            {
                // The test uses the untrimmed SearchText, so text made only of spaces skips the
                // query but still shows the "couldn't find" message with those spaces.
                if (!string.IsNullOrEmpty(SearchText))
                {
                    string errorMessage = string.Format("We couldn't find “{0}”." +
                    "\n Would you like to add this person as a new user?", SearchText);
                    ErrorMessage(errorMessage);
                }
                else
                {
                    ErrorMessage("Search operatives by name, id, mobile\nor contractor.");
                }
            }
        }

        /// <summary>
        /// Trims the text and queries only when something remains; empty or whitespace-only input
        /// returns an empty collection without touching the database.
        /// </summary>
        private async Task<ObservableCollection<OperativeDetailModel>> GetOperativeDetailModels(string searchStr)
        {
            ObservableCollection<OperativeDetailModel> operatives =
                new ObservableCollection<OperativeDetailModel>();

            searchStr = searchStr.Trim();
            if (!string.IsNullOrEmpty(searchStr))
            {
                operatives = await _userQueries.FindOperatives(searchStr, false, false);
            }

            return operatives;
        }

        /// <summary>
        /// Handles a tap on a search result. The online induction check is skipped only when
        /// MultiProjectSignIn is 1 and there are several locations. The state is looked up for
        /// SignInSignOutRepository's UserID and the current location_id, not for itemModel.user_id.
        /// </summary>
        public async void OnOperativeSelected(OperativeDetailModel itemModel)
        {
            // Short-circuiting means HasManyLocations is queried only when MultiProjectSignIn
            // equals 1.
            if (AppSettingsService.MultiProjectSignIn != 1 || !await _locationQueries.HasManyLocations())
            {
                var onlineInductionState =
                await _userQueries.GetOnlineInductionState(
                       SignInSignOutRepository.GetInstance().UserID,
                       AppSettingsService.LocationDetails.location_id);
                // A null state, Accepted, or Pending with pending users allowed all let the operative
                // through. Only other states reach FailedOnlineInductionCheck, and it decides
                // whether to stop.
                if (!(onlineInductionState == null ||
                     (onlineInductionState == (int)OnlineInductionState.Accepted ||
                     (onlineInductionState == (int)OnlineInductionState.Pending &&
                     AppSettingsService.IsAllowPendingOliUser))))
                if (await CommonUtil.FailedOnlineInductionCheck(PageDialogService, onlineInductionState))
                    return;                       
            }
            // The selection is stored before either branch, so the later enrolment pages can read
            // the chosen operative.
            _userEnrolmentService.SetData(itemModel);

            if (LocalPropertiesStorage.GetIsSensorPresent())
            {
                FingerprintSensorAvaliable(itemModel);
            }
            else
            {
                ManualSignInAvaliable(itemModel);
            }
        }

        /// <summary>
        /// Names the operative's first two registered fingers and picks the route. Up to 20 tokens
        /// are read, and each token_number is parsed and shifted by 21 to index TOTAL_FINGER_LIST;
        /// for example, "23" gives index 2. Only the first two tokens fill finger1 and finger2;
        /// later ones are still range-checked, and are logged if out of range. Int32.Parse throws
        /// on a non-numeric token_number.
        /// </summary>
        private async void FingerprintSensorAvaliable(OperativeDetailModel itemModel)
        {
            string finger1 = "";
            string finger2 = "";
            string msg = "";

            if (itemModel.TokenCount > 0)
            {
                List<TableUserTokens> tableUserTokensList = await
                    _tokenQueries.GetUsersTokens(itemModel.user_id, 20);
                bool isFPInSensor = await _tokenQueries
                    .IsFingerprintAvailableInSensor(itemModel.user_id);
                for (int i = 0; i < tableUserTokensList.Count; i++)
                {
                    if (Constants.TOTAL_FINGER_LIST.Length >
                        Int32.Parse(tableUserTokensList[i].token_number) - 21)
                    {
                        if (i == 0)
                        {
                            finger1 = Constants.TOTAL_FINGER_LIST[Int32.Parse
                            (tableUserTokensList[i].token_number) - 21];
                        }

                        if (i == 1)
                        {
                            finger2 = Constants.TOTAL_FINGER_LIST[Int32.Parse
                            (tableUserTokensList[i].token_number) - 21];
                        }
                    }
                    else
                    {
                        Logging.LogEvent("SearchOperativePageViewModel -> FingerprintSensorAvaliable " +
                            "-> Wrong token number");
                    }
                }

                // When templates are both stored and present on the sensor, the alert is the only
                // outcome and no navigation happens. Otherwise the user is told the templates will
                // be copied to this device, and enrolment continues on the
                // FPPresentInDbNotInSensor path.
                if (isFPInSensor && tableUserTokensList.Count > 0)
                {
                    _userEnrolmentService.IsFingerAvailableInDBNotInSensor = false;
                    // finger2 stays empty when there is one token or the second index is out of
                    // range, which selects the single-finger wording.
                    if (string.IsNullOrEmpty(finger2))
                        msg = string.Format("This operative is already registered " +
                        "on this device and can sign in/out using their {0} finger.", finger1);
                    else
                        msg = string.Format("This operative is already registered " +
                        "on this device and can sign in/out using their {0} or {1} fingers.",
                        finger1, finger2);
                    await PageDialogService.DisplayAlertAsync("Alert", msg, "OK");
                }
                else
                {
                    _userEnrolmentService.IsFingerAvailableInDBNotInSensor = true;
                    if (string.IsNullOrEmpty(finger2))
                    {
                        msg = string.Format("This operative already has fingerprint templates for {0} finger registered, " +
                            "you don't need to enrol their fingerprints as " +
                            "these will automatically get registered on this device if " +
                            "you continue with the enrolment", finger1);
                    }
                    else
                    {
                        msg = string.Format("This operative already has fingerprint templates for {0} " +
                            "and {1} fingers registered, you don't need to enrol their fingerprints as " +
                            "these will automatically get registered on this device if you continue " +
                            "with the enrolment", finger1, finger2);
                    }

                    await PageDialogService.DisplayAlertAsync("Alert", msg, "OK");
                    GotoNextPage(NextPageType.FPPresentInDbNotInSensor);
                }
            }
            else
            {
                // With no tokens the operative needs fingerprints captured, so
                // IsFingerAvailableInDBNotInSensor is cleared and the FPNotFound path is taken.
                _userEnrolmentService.IsFingerAvailableInDBNotInSensor = false;
                GotoNextPage(NextPageType.FPNotFound);
            }
        }

        /// <summary>
        /// Used when no fingerprint sensor is present. An operative with tokens is only told they
        /// can already sign in; one with none must confirm before the ManualNotFound path starts,
        /// and Cancel leaves the page as it is.
        /// </summary>
        private async void ManualSignInAvaliable(OperativeDetailModel itemModel)
        {
            if (itemModel.TokenCount > 0)
            {
                await PageDialogService.DisplayAlertAsync("Alert", "The operative is already enroled " +
                    "and has the manual sign-in option enabled, hence should already " +
                    "be able to sign in/out.", "OK");
            }
            else
            {
                bool result = await PageDialogService.DisplayAlertAsync("Alert", "Are you sure you " +
                    "wish to enrol this operative for manual sign in/out option?", "OK", "Cancel");
                if (result)
                {
                    GotoNextPage(NextPageType.ManualNotFound);
                }
            }
        }

        #endregion

        #region Enrolment with brarivel card or qr code

        /// <summary>
        /// BRARIVEL NFC results arrive off the UI thread, so the handler is marshalled to the main
        /// thread before any bound property is touched.
        /// </summary>
        public void RegisterMessagingCenterForCSCSNFC()
        {
            // Handles GET_IMAGE and ON_PROGRESS_UPDATE; any other status is ignored. The loader is
            // cleared only after GetUserInfo returns, and that awaits the whole lookup and the
            // navigation in NextButtonClicked.
            MessagingCenter.Subscribe<BrarivelNfcMessage>(this, "BrarivelMessage", (message) =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    switch (message.BrarivelNfcMessageStatus)
                    {
                        case BrarivelNfcMessageStatus.GET_IMAGE:
                            _holderFullName = message.cardModel.HolderFullName;
                            _holderPicture = message.cardModel.HolderPicture;
                            _holderCardNum = message.cardModel.CardRegNo;
                            _holderCardModel = message.cardModel;
                            await GetUserInfo(_holderCardNum, false);
                            ShowLoader = false;
                            IsLoaderActive = false;
                            LoaderText = null;
                            break;
                        case BrarivelNfcMessageStatus.ON_PROGRESS_UPDATE:
                            ShowLoader = true;
                            IsLoaderActive = true;
                            LoaderText = message.OnProgressUpdate;
                            break;
                    }
                });
            });
        }

        /// <summary>
        /// A scan counts only when it succeeds and carries BRARIVEL or SkillGuard details. When both
        /// are present, the BRARIVEL details win.
        /// </summary>
        public void RegisterMessagingCenterForCSCSQRCode()
        {
            MessagingCenter.Subscribe<QRCodeScanCompletedMessage>(this,
                "QR_CODE_SCAN_COMPLETED_MESSAGE", (message) =>
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        if (message.Success &&
                            (message.BrarivelDetails != null ||
                            message.SkillGuardDetails != null))
                        {
                            if (message.BrarivelDetails != null)
                            {
                                _holderFullName = message.BrarivelDetails.HolderFullName;
                                _holderPicture = message.BrarivelDetails.HolderPicture;
                                _holderCardNum = message.BrarivelDetails.CardRegNo;
                                _holderCardModel = message.BrarivelDetails;
                                await GetUserInfo(_holderCardNum, false);
                            }
                            else
                            {
                                _holderFullName = message.SkillGuardDetails.FirstName + " " +
                                                        message.SkillGuardDetails.Surname;
                                _holderPicture = message.SkillGuardDetails.Photo;
                                _holderCardNum = message.SkillGuardDetails.SkillSafeNumber;
                                _skillGuardModel = message.SkillGuardDetails;
                                await GetUserInfo(_holderCardNum, true);
                            }
                        }
                        else
                        {
                            // A failed or unrecognised scan leaves the QR subscription in place,
                            // and SetupQRCodeUI re-arms the scanner, so the next scan is handled
                            // without changing tabs.
                            IsLoading = false;
                            await DynamicAlert.ShowIconDialog("QR Code Not Recognised",
                                "Please try again", IconType.OrangeExclamation, false, 5, "OK", "");
                            SetupQRCodeUI();
                        }
                    });
                });
        }

        /// <summary>
        /// Checks whether the card number is already held by a registered user. If it is not, the
        /// card model is stored on the enrolment service: CardModel for BRARIVEL, SkillGuardModel
        /// for SkillGuard. If it is, an error is shown and the page navigates back with its
        /// listeners still subscribed until OnNavigatedFrom. On success both BRARIVEL listeners are
        /// removed and NextButtonClicked moves on to AddNewOperativePage.
        /// </summary>
        public async Task GetUserInfo(string cardNumber, bool skillGuardCard)
        {
            var cardUser = await _userQueries.GetRegisteredCardNumberHolders(cardNumber,
                true, false, skillGuardCard);
            if (cardUser == null)
            {
                if (!skillGuardCard)
                {
                    // _holderCardModel was set by the calling handler just before this call.
                    _userEnrolmentService.CardModel = _holderCardModel;
                }
                else
                {
                    _userEnrolmentService.SkillGuardModel = _skillGuardModel;
                }
            }
            else
            {
                string cardType = skillGuardCard ? "SkillGuard" : "BRARIVEL";
                await PageDialogService.DisplayAlertAsync("Card Error",
                    $"{cardType} Card number {cardNumber} is already in use. Please " +
                    $"contact your system administrator.", "OK");
                await NavigateBack(null, false);
                return;
            }

            // Set for SkillGuard scans as well as BRARIVEL ones.
            IsBRARIVELCardScanSuccessful = true;
            // Both BRARIVEL listeners are removed before moving on, so a second read during navigation
            // is not handled again.
            DeRegisterBRARIVELMessagingCenter();
            UnRegisterMessagingCenterForCSCSQRCode();
            // NextButtonClicked checks only CardModel and MifareCardModel, not SkillGuardModel,
            // when deciding whether to call SetDataEmpty.
            await NextButtonClicked();
        }
        
        public void DeRegisterBRARIVELMessagingCenter()
        {
            MessagingCenter.Unsubscribe<BrarivelNfcMessage>(this, "BrarivelMessage");
        }

        private void UnRegisterMessagingCenterForCSCSQRCode()
        {
            MessagingCenter.Unsubscribe<QRCodeScanCompletedMessage>(
                this, "QR_CODE_SCAN_COMPLETED_MESSAGE");
        }

        /// <summary>
        /// Posts on the same "BrarivelMessage" channel this page subscribes to, so it reaches the
        /// handler above whenever that subscription is active.
        /// </summary>
        private void SendMessage(BrarivelNfcMessageStatus brarivelNfcStatus)
        {
            var message = new BrarivelNfcMessage
            {
                BrarivelNfcMessageStatus = brarivelNfcStatus,
            };
            MessagingCenter.Send(message, "BrarivelMessage");
        }

        /// <summary>
        /// Restores the BRARIVEL prompt and sets the success flag back to true, the opposite of
        /// SetupBRARIVELScanFailedUI.
        /// </summary>
        private void SetupBRARIVELScanUI()
        {
            ImageName = SCAN_BRARIVEL_IMAGE;
            TitleText = SCAN_BRARIVEL_TITLE;
            SubTitleText = SCAN_BRARIVEL_SUB_TITLE;
            IsBRARIVELCardScanSuccessful = true;
        }

        /// <summary>
        /// Besides showing the failure view, this removes the BRARIVEL handler, so no further reads
        /// are processed until RetryClicked subscribes again.
        /// </summary>
        private void SetupBRARIVELScanFailedUI()
        {
            ImageName = SCAN_BRARIVEL_FAIL_IMAGE;
            TitleText = SCAN_BRARIVEL_FAILED_TITLE;
            SubTitleText = SCAN_BRARIVEL_FAILED_SUB_TITLE;
            IsBRARIVELCardScanSuccessful = false;

            DeRegisterBRARIVELMessagingCenter();
        }

        /// <summary>
        /// Re-arms only the card tab that is currently active, reading the backing fields directly.
        /// On the name or QR tab it does nothing.
        /// </summary>
        private void RetryClicked()
        {
            if (_isBRARIVELCardTabActive)
            {
                SetupBRARIVELScanUI();
                RegisterMessagingCenterForCSCSNFC();
            }
            else if (_isMifareCardTabActive)
            {
                SetupMifareScanUI();
                RegisterMessagingCenterForMifareNFC();
            }
        }

        #endregion

        #region Enrolment with mifare card

        /// <summary>
        /// Each message first checks connectivity; offline, the card is ignored after an alert. A
        /// valid card goes to HandleMifareCard. INVALID_PIN and INVALID_MANUFACTURER share one
        /// alert, and IO_ERROR and MOVED_TO_QUICKLY share another. The subscription stays in place
        /// after these errors, so the next tap is handled.
        /// </summary>
        public void RegisterMessagingCenterForMifareNFC()
        {
            MessagingCenter.Subscribe<MifareClassicNfcMessage>(this,
                "MifareMessage", (message) =>
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        if (!_deviceInfoHelper.IsDeviceConnected)
                        {
                            await PageDialogService.DisplayAlertAsync("Alert", "This device is currently offline. " +
                                "To enrol using Facial Recognition please ensure the device is online", "OK");
                            return;
                        }

                        switch (message.MifareNfcMessageStatus)
                        {
                            case MifareClassicNfcMessageStatus.ON_VALID_CARD:
                                await HandleMifareCard(message.CardModel);
                                break;
                            case MifareClassicNfcMessageStatus.ON_INVALID_PIN:
                            case MifareClassicNfcMessageStatus.ON_INVALID_MANUFACTURER:
                                await PageDialogService.DisplayAlertAsync("Alert", "Mifare card not " +
                                    "recognised. Please try again", "OK");
                                break;
                            case MifareClassicNfcMessageStatus.ON_CARD_READER_IO_ERROR:
                                await PageDialogService.DisplayAlertAsync("Alert", "Please remove the Mifare " +
                                    "card from the sensor and try again", "OK");
                                break;
                            case MifareClassicNfcMessageStatus.ON_CARD_MOVED_TO_QUICKLY:
                                await PageDialogService.DisplayAlertAsync("Alert", "Please remove the Mifare " +
                                    "card from the sensor and try again", "OK");
                                break;
                            case MifareClassicNfcMessageStatus.ON_UNSUCCESSFUL_SCAN:
                                await PageDialogService.DisplayAlertAsync("Alert", "There was an unknown " +
                                    "error with the Mifare card reader. Please try again", "OK");
                                break;
                        }
                    });
                });
        }

        /// <summary>
        /// Looks up an existing Mifare token by the card's Pin. A match shows an error and returns
        /// to the navigation root. Otherwise the card is stored on the enrolment service, the
        /// Mifare handler is removed so a second tap is not processed, and NextButtonClicked
        /// continues the enrolment.
        /// </summary>
        public async Task HandleMifareCard(MifareClassicCardModel card)
        {
            var cardHolderId = await _tokenQueries
                .GetTokenHolderIdByTokenTypeIdAndNumber((int)TokenType.MifareToken, card.Pin);

            if (cardHolderId != null)
            {
                await PageDialogService.DisplayAlertAsync("Alert", "This card already exists. " +
                    "Please contact your system administrator", "OK");
                await NavigateBackToRoot(null, false);
                return;
            }

            _userEnrolmentService.MifareCardModel = card;
            IsMifareCardScanSuccessful = true;
            DeRegisterMifareMessagingCenter();
            await NextButtonClicked();
        }

        /// <summary>
        /// Restores the Mifare prompt and sets its success flag back to true, the opposite of
        /// SetupMifareScanFailedUI.
        /// </summary>
        private void SetupMifareScanUI()
        {
            ImageMifareName = SCAN_BRARIVEL_IMAGE;
            TitleMifareText = SCAN_MIFARE_TITLE;
            SubTitleMifareText = SCAN_MIFARE_SUB_TITLE;
            IsMifareCardScanSuccessful = true;
        }

        /// <summary>
        /// Like the BRARIVEL version, this removes the Mifare handler until RetryClicked subscribes
        /// it again.
        /// </summary>
        private void SetupMifareScanFailedUI()
        {
            ImageMifareName = SCAN_BRARIVEL_FAIL_IMAGE;
            TitleMifareText = SCAN_MIFARE_FAILED_TITLE;
            SubTitleMifareText = SCAN_MIFARE_FAILED_SUB_TITLE;
            IsMifareCardScanSuccessful = false;

            DeRegisterMifareMessagingCenter();
        }

        public void DeRegisterMifareMessagingCenter()
        {
            MessagingCenter.Unsubscribe<MifareClassicNfcMessage>(
                this, "MifareMessage");
        }

        #endregion

        /// <summary>
        /// The Next button is disabled for the duration of the navigation and enabled again after
        /// it returns, which stops a double tap from navigating twice.
        /// </summary>
        protected override async Task NextButtonClicked()
        {
            IsNextButtonEnabled = false;

            // Data is wiped only when no BRARIVEL or Mifare card was captured. A card-driven enrolment
            // keeps the model stored by the scan handlers.
            if (_userEnrolmentService.CardModel == null &&
                _userEnrolmentService.MifareCardModel == null)
            {
                _userEnrolmentService.SetDataEmpty();
            }

            // The search text seeds the first name with only its first character upper-cased after
            // trimming. For example, "  smith " becomes "Smith", "a" becomes "A" and "mcDONALD"
            // becomes "McDONALD". Empty text leaves FirstName as it was.
            string searchString = SearchText;
            if (!string.IsNullOrEmpty(searchString))
            {
                searchString = searchString.Trim();

                if (searchString.Length > 1)
                {
                    _userEnrolmentService.FirstName = char.ToUpper(searchString[0])
                        + searchString.Substring(1);
                }
                else
                {
                    _userEnrolmentService.FirstName = searchString.ToUpper();
                }
            }

            await NavigateToPage("AddNewOperativePage", null, false, false);
            IsNextButtonEnabled = true;
        }

        /// <summary>
        /// The order matters here: the enabled flags are computed before TabChanged("1"), which
        /// reads them to decide what to unsubscribe and whether to stop the listener. Setting
        /// SearchText to "" raises PropertyChanged when the text was non-empty, so after 700 ms the
        /// pipeline shows the search prompt again. TabChanged("1") awaits nothing, so it completes
        /// synchronously here.
        /// </summary>
        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            _userEnrolmentService.Reset();
            // Fingerprints are enrolled on the sensor where the device has one, as the operative
            // and trade pages route; otherwise the operative gets a manual token.
            _userEnrolmentService.IsEnrolUsingSensorNotManual = LocalPropertiesStorage.GetIsSensorPresent();
            Constants.EnrollmentInProgress = true;
            IsNextButtonEnabled = true;
            // BRARIVEL needs NFC to be enabled on the device and a non-zero BRARIVELSettings;
            // Mifare needs both the Mifare scan setting and facial recognition.
            IsBRARIVELEnabled = _nfcService.IsEnabled && AppSettingsService.BRARIVELSettings != 0;
            IsMifareEnabled = AppSettingsService.IsMifareNfcScanAvaliable 
                && AppSettingsService.IsFacialRecognition;
            SetupSearchUI();
            SetupBRARIVELScanUI();
            SetupMifareScanUI();
            SearchText = "";
            TabChanged("1");

            // A UserEnrolment setting greater than 2 hides the Next button.
            if (AppSettingsService.UserEnrolment > 2)
            {
                IsNextButtonVisible = false;
            }
        }

        /// <summary>
        /// Stops the NFC listener without any condition and removes every handler this page may
        /// have added, so no card or QR message reaches it while another page is shown.
        /// </summary>
        public override void OnNavigatedFrom(INavigationParameters parameters)
        {
            _nfcService.StopListener();
            _nfcServiceStarted = false;
            SearchText = "";

            // These unsubscribes follow the enabled flags, the same way TabChanged does, since the
            // card handlers are only subscribed when their card type is enabled.
            if (IsBRARIVELEnabled)
            {
                DeRegisterBRARIVELMessagingCenter();
            }

            if (IsMifareEnabled)
            {
                DeRegisterMifareMessagingCenter();
            }

            UnRegisterMessagingCenterForCSCSQRCode();
            QRCodeScanning = false;
        }

        #region Helper methods

        /// <summary>
        /// Sets the step counter for the chosen path and navigates to the data protection
        /// statement. Totals are 3 for FPPresentInDbNotInSensor and ManualNotFound, 4 or 3 for
        /// FPNotFound and 7 or 6 for NewUser, depending on sensor enrolment. Facial recognition
        /// adds one: NewUser with a sensor gives 7 + 1 = 8.
        /// </summary>
        private void GotoNextPage(NextPageType nextPageType)
        {
            _userEnrolmentService.CurrentStep = 1;

            switch (nextPageType)
            {
                case NextPageType.FPPresentInDbNotInSensor:
                    {
                        _userEnrolmentService.TotalSteps = 3;
                    }
                    break;
                case NextPageType.FPNotFound:
                    {
                        if (_userEnrolmentService.IsEnrolUsingSensorNotManual)
                        {
                            _userEnrolmentService.TotalSteps = 4;
                        }
                        else
                        {
                            _userEnrolmentService.TotalSteps = 3;
                        }
                    }
                    break;
                case NextPageType.NewUser:
                    {
                        if (_userEnrolmentService.IsEnrolUsingSensorNotManual)
                        {
                            _userEnrolmentService.TotalSteps = 7;
                        }
                        else
                        {
                            _userEnrolmentService.TotalSteps = 6;
                        }
                    }
                    break;
                case NextPageType.ManualNotFound:
                    _userEnrolmentService.TotalSteps = 3;
                    break;
            }

            // The NFC listener is stopped before leaving, so the flag is cleared and the next card
            // tab will start it again.
            if (IsBRARIVELEnabled || IsMifareEnabled)
            {
                _nfcService.StopListener();
                _nfcServiceStarted = false;
            }

            if (AppSettingsService.IsFacialRecognition)
            {
                _userEnrolmentService.TotalSteps = _userEnrolmentService.TotalSteps + 1;
            }

            navigationParameters = new NavigationParameters();
            navigationParameters.Add("Page", "Enrolment");
            // The navigation task is not awaited, so GotoNextPage returns before navigation
            // finishes.
            NavigateToPage("DataProtectionStatementPage", navigationParameters, false, false);
        }

        #endregion
    }
}
