/*
 * Drives the enrolment page where an operative picks two fingers, one at a time, and each pick is
 * then scanned on a separate capture page. The chosen positions are stored by the capture service,
 * not by this view model. FingerClicked passes a 0–9 index to that service, and OnNavigatedTo
 * reads the stored positions back on every arrival, then rebuilds the done markers, texts and
 * button states from them. Prism runs Initialize before the first OnNavigatedTo, and it sets the
 * subtitle, step total and base text colour. NextButtonClicked then goes to the capture, face or
 * photo page, or in edit mode either resets the scans or saves the templates for the enrolment
 * service's user ID.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
namespace Syrovex.ViewModels.UserEnrollment
{
    using Prism.Commands;
    using Prism.Navigation;
    using Prism.Services;
    using global::Syrovex.Core;
    using global::Syrovex.Messages;
    using global::Syrovex.Services;
    using global::Syrovex.Services.Fingerprint;
    using IFingerprintCaptureService = global::Syrovex.Services.Fingerprint.IFingerprintCaptureService;
    using global::Syrovex.Utils;
    using global::Syrovex.ViewModels.Base;

    public partial class FingerSelectionPageViewModel : BaseNavigationViewModel, IInitialize
    {
        /// <summary>
        /// Filled in by Initialize outside edit mode with the enrolment service's current and total
        /// step. For example, step 3 of 7 gives "Step 3 of 7 - Fingerprint Scan".
        /// </summary>
        private const string SUB_TITLE_FORMAT = "Step {0} of {1} - Fingerprint Scan";
        /// <summary>
        /// Headers 1 to 3 and bottom messages 1 to 3 match the three states that OnNavigatedTo
        /// builds outside the edit-reset view: no finger captured, one finger captured, and both
        /// captured.
        /// </summary>
        private const string HEADER_MESSAGE_1 = "What finger would you like to scan first?";
        private const string HEADER_MESSAGE_2 = "What finger would you like to scan next?";
        private const string HEADER_MESSAGE_3 = "Fingerprint scan completed";
        /// <summary>
        /// Each bottom message is shown through SelectedFingerText, under the header with the same
        /// number.
        /// </summary>
        private const string BOTTOM_MESSAGE_1 = "You will need to provide fingerprint scans for two fingers. Tap the first finger you would like to scan.";
        private const string BOTTOM_MESSAGE_2 = "Tap the second finger you would like to scan.";
        private const string BOTTOM_MESSAGE_3 = "You have provided fingerprint scans for two fingers. Tap next to continue.";

        /// <summary>
        /// Used only when edit mode is active and the page was opened with "Page" set to
        /// "EditOperative", the view where Next reads "Reset".
        /// </summary>
        private const string HEADER_MESSAGE_4 = "Current fingerprint capture";

        /// <summary>
        /// The {0} slot takes a count phrase. OnNavigatedTo passes "two fingers" or "One finger"
        /// depending on how many positions the service holds.
        /// </summary>
        private const string BOTTOM_MESSAGE_4 =
            "You have provided fingerprint scan for {0}. Tap reset to restart fingerprint scan.";

        /// <summary>
        /// Replaces BOTTOM_MESSAGE_3 in edit mode once both fingers are captured, which is when the
        /// Next button is relabelled "Save".
        /// </summary>
        private const string BOTTOM_MESSAGE_5 = "You have provided fingerprint scans for two fingers. Tap save to continue";

        /// <summary>
        /// Holds the two finger positions and the captured templates between this page and the
        /// capture pages. It is also the store that OnNavigatedTo reads back from.
        /// </summary>
        private readonly IFingerprintCaptureService _fingerprintCaptureService;
        /// <summary>
        /// Supplies the edit-mode flag, user names, user ID and step counters. This page writes
        /// TotalSteps and CurrentStep as well as reading them.
        /// </summary>
        private readonly IUserEnrolmentService _userEnrolmentService;
        
        /// <summary>
        /// Set only from the "Page" navigation parameter. It decides whether this edit-mode visit
        /// offers Reset instead of Save.
        /// </summary>
        private bool isFingerprintEditActive;

        /// <summary>
        /// Holds either "&lt;finger&gt; finger selected" after a tap or one of the bottom messages
        /// set in OnNavigatedTo.
        /// </summary>
        private string _selectedFingerText;

        public string SelectedFingerText
        {
            get { return _selectedFingerText; }
            set { SetProperty(ref _selectedFingerText, value); }
        }

        private string _topMessage;
        /// <summary>
        /// Switched between the app text colour (Initialize and the one-finger branch of
        /// OnNavigatedTo) and the selection colour (after a tap).
        /// </summary>
        private Color _selectedFingerTextColor;

        public string TopMessage
        {
            get { return _topMessage; }
            set { SetProperty(ref _topMessage, value); }
        }

        public Color SelectedFingerTextColor
        {
            get { return _selectedFingerTextColor; }
            set { SetProperty(ref _selectedFingerTextColor, value); }
        }

        /// <summary>
        /// Starts true. A valid tap hides it, and a tap whose text fails to parse shows it again.
        /// </summary>
        public bool IsInfoVisible
        {
            get { return _isInfoVisible; }
            set { SetProperty(ref _isInfoVisible, value); }
        }

        public bool IsSelectedMessageVisible
        {
            get { return _isSelectedMessageVisible; }
            set { SetProperty(ref _isSelectedMessageVisible, value); }
        }

        public bool IsCompleteTickVisible
        {
            get { return _isCompleteTickVisible; }
            set { SetProperty(ref _isCompleteTickVisible, value); }
        }


        /// <summary>
        /// The ten Is...Visible flags are the highlights for the current tap.
        /// OnFingerSelectionUIChange leaves at most one of them true, and OnNavigatedTo and
        /// ResetClicked clear them all.
        /// </summary>
        public bool IsLeftLittleVisible
        {
            get { return _isLeftLittleVisible; }
            set { SetProperty(ref _isLeftLittleVisible, value); }
        }

        public bool IsLeftRingVisible
        {
            get { return _isLeftRingVisible; }
            set { SetProperty(ref _isLeftRingVisible, value); }
        }

        public bool IsLeftMiddleVisible
        {
            get { return _isLeftMiddleVisible; }
            set { SetProperty(ref _isLeftMiddleVisible, value); }
        }

        public bool IsLeftIndexVisible
        {
            get { return _isLeftIndexVisible; }
            set { SetProperty(ref _isLeftIndexVisible, value); }
        }

        public bool IsLeftThumbVisible
        {
            get { return _isLeftThumbVisible; }
            set { SetProperty(ref _isLeftThumbVisible, value); }
        }

        public bool IsRightLittleVisible
        {
            get { return _isRightLittleVisible; }
            set { SetProperty(ref _isRightLittleVisible, value); }
        }

        public bool IsRightRingVisible
        {
            get { return _isRightRingVisible; }
            set { SetProperty(ref _isRightRingVisible, value); }
        }

        public bool IsRightMiddleVisible
        {
            get { return _isRightMiddleVisible; }
            set { SetProperty(ref _isRightMiddleVisible, value); }
        }

        public bool IsRightIndexVisible
        {
            get { return _isRightIndexVisible; }
            set { SetProperty(ref _isRightIndexVisible, value); }
        }

        public bool IsRightThumbVisible
        {
            get { return _isRightThumbVisible; }
            set { SetProperty(ref _isRightThumbVisible, value); }
        }


        /// <summary>
        /// The ten Is...DoneVisible flags mark fingers the capture service already holds. They are
        /// written only by ShowDoneFingerSelection, ShowDoneFinger and ResetClicked.
        /// </summary>
        public bool IsLeftLittleDoneVisible
        {
            get { return _isLeftLittleDoneVisible; }
            set { SetProperty(ref _isLeftLittleDoneVisible, value); }
        }

        public bool IsLeftRingDoneVisible
        {
            get { return _isLeftRingDoneVisible; }
            set { SetProperty(ref _isLeftRingDoneVisible, value); }
        }

        public bool IsLeftMiddleDoneVisible
        {
            get { return _isLeftMiddleDoneVisible; }
            set { SetProperty(ref _isLeftMiddleDoneVisible, value); }
        }

        public bool IsLeftIndexDoneVisible
        {
            get { return _isLeftIndexDoneVisible; }
            set { SetProperty(ref _isLeftIndexDoneVisible, value); }
        }

        public bool IsLeftThumbDoneVisible
        {
            get { return _isLeftThumbDoneVisible; }
            set { SetProperty(ref _isLeftThumbDoneVisible, value); }
        }

        public bool IsRightLittleDoneVisible
        {
            get { return _isRightLittleDoneVisible; }
            set { SetProperty(ref _isRightLittleDoneVisible, value); }
        }

        public bool IsRightRingDoneVisible
        {
            get { return _isRightRingDoneVisible; }
            set { SetProperty(ref _isRightRingDoneVisible, value); }
        }

        public bool IsRightMiddleDoneVisible
        {
            get { return _isRightMiddleDoneVisible; }
            set { SetProperty(ref _isRightMiddleDoneVisible, value); }
        }

        public bool IsRightIndexDoneVisible
        {
            get { return _isRightIndexDoneVisible; }
            set { SetProperty(ref _isRightIndexDoneVisible, value); }
        }

        public bool IsRightThumbDoneVisible
        {
            get { return _isRightThumbDoneVisible; }
            set { SetProperty(ref _isRightThumbDoneVisible, value); }
        }

        /// <summary>
        /// Initialize sets this to true outside edit mode and to false in edit mode. The view binds
        /// it to ResetCommand's control.
        /// </summary>
        public bool ResetIsVisible
        {
            get { return _resetIsVisible; }
            set { SetProperty(ref _resetIsVisible, value); }
        }


        /// <summary>
        /// Bound to ResetClicked. It clears both positions in the capture service as well as the
        /// page state.
        /// </summary>
        public DelegateCommand ResetCommand { get; set; }

        /// <summary>
        /// The view passes the finger index as a string, for example "7" for the left middle
        /// finger. FingerClicked parses it.
        /// </summary>
        public Command<string> FingerClickedCommand { get; set; }

       /// <summary>
       /// An index of -1 means no finger has been chosen. Valid indexes are 0–9.
       /// </summary>
       private int selectedFirstFinger = -1;
        /// <summary>
        /// Same -1 convention as selectedFirstFinger. OnNavigatedTo sets both from the service
        /// positions minus 21, and ResetClicked sets them back to -1.
        /// </summary>
        private int selectedSecondFinger = -1;

        /// <summary>
        /// Info text starts visible and the selected-finger message starts hidden, until the first
        /// tap or OnNavigatedTo changes them.
        /// </summary>
        bool _isInfoVisible = true;

        bool _isSelectedMessageVisible = false;

        bool _isCompleteTickVisible = false;

        bool _isLeftLittleVisible = false;
        bool _isLeftRingVisible = false;
        bool _isLeftMiddleVisible = false;
        bool _isLeftIndexVisible = false;
        bool _isLeftThumbVisible = false;

        bool _isRightLittleVisible = false;
        bool _isRightRingVisible = false;
        bool _isRightMiddleVisible = false;
        bool _isRightIndexVisible = false;
        bool _isRightThumbVisible = false;

        bool _isLeftLittleDoneVisible = false;
        bool _isLeftRingDoneVisible = false;
        bool _isLeftMiddleDoneVisible = false;
        bool _isLeftIndexDoneVisible = false;
        bool _isLeftThumbDoneVisible = false;

        bool _isRightLittleDoneVisible = false;
        bool _isRightRingDoneVisible = false;
        bool _isRightMiddleDoneVisible = false;
       bool _isRightIndexDoneVisible = false;
        bool _isRightThumbDoneVisible = false;
        bool _resetIsVisible = false;


        /// <summary>
        /// The commands are created here so the view has them to bind as soon as the view model
        /// exists. The two services are kept for every later call.
        /// </summary>
        public FingerSelectionPageViewModel(INavigationService navigationService, IFingerprintCaptureService fingerprintCaptureService, IPageDialogService pageDialogService, IAppSettingsService appSettingsService, IUserEnrolmentService userEnrolmentService): base(navigationService, null, pageDialogService, null, appSettingsService)
        {
            _userEnrolmentService = userEnrolmentService;
            _fingerprintCaptureService = fingerprintCaptureService;
            ResetCommand = new DelegateCommand(ResetClicked);
            FingerClickedCommand = new Command<string>(FingerClicked);
        }

        /// <summary>
        /// Prism calls this once when the view model is created, before the first OnNavigatedTo.
        /// That makes it the place for state that later navigations to the page should not reset.
        /// </summary>
        public void Initialize(INavigationParameters parameters)
        {
            if (_userEnrolmentService.IsEditModeActive)
            {
                // The edit-mode subtitle names the operative being edited instead of showing a
                // step count.
                SubTitle = "Edit Operative Details - " + _userEnrolmentService.FirstName + " " + _userEnrolmentService.LastName;
                // In edit mode the step total is the number of EditFingerPrintSteps names, not the
                // enrolment total.
                _userEnrolmentService.TotalSteps = Enum.GetNames(typeof(EditFingerPrintSteps)).Length;
                ResetIsVisible = false;
            }
            else
            {
                // Uses the counters exactly as the enrolment service holds them at creation time.
                // Later changes to CurrentStep do not refresh this subtitle.
                SubTitle = String.Format(SUB_TITLE_FORMAT, _userEnrolmentService.CurrentStep, _userEnrolmentService.TotalSteps);
                ResetIsVisible = true;
            }
            // The selection text colour starts with the app text colour. OnFingerSelectionUIChange
            // switches it to the selection colour.
            SelectedFingerTextColor = (Color) AppSettingsService.TextColor;
            // Initialize resets this flag; see OnNavigatedTo for when it is set.
            isFingerprintEditActive = false;
        }

        /// <summary>
        /// Clears both finger positions in the capture service and every highlight and done marker
        /// on the page, then disables Next until a new finger is chosen.
        /// </summary>
        private void ResetClicked()
        {
            // Every reset is logged before any state changes.
            AppCenterLogging.LogEvent("FingerSelectionPage -> ResetClicked");
            // Clearing both service positions means the next OnNavigatedTo finds none and shows
            // the first-finger state.
            _fingerprintCaptureService.ResetFingerPosition1();
            _fingerprintCaptureService.ResetFingerPosition2();
            selectedFirstFinger = -1;
            selectedSecondFinger = -1;
            // The done markers and highlights are cleared one by one. The header and bottom texts
            // are left as they were until the next tap or navigation.
            IsLeftLittleDoneVisible = false;
            IsLeftRingDoneVisible = false;
            IsLeftMiddleDoneVisible = false;
            IsLeftIndexDoneVisible = false;
            IsLeftThumbDoneVisible = false;
            IsRightThumbDoneVisible = false;
            IsRightIndexDoneVisible = false;
            IsRightMiddleDoneVisible = false;
            IsRightRingDoneVisible = false;
            IsRightLittleDoneVisible = false;
            IsLeftLittleVisible = false;
            IsLeftRingVisible = false;
            IsLeftMiddleVisible = false;
            IsLeftIndexVisible = false;
            IsLeftThumbVisible = false;
            IsRightThumbVisible = false;
            IsRightIndexVisible = false;
            IsRightMiddleVisible = false;
            IsRightRingVisible = false;
            IsRightLittleVisible = false;
            // OnFingerSelectionUIChange re-enables Next on the next valid tap.
            IsNextButtonEnabled = false;
        }

        /// <summary>
        /// The two selected indexes are only assigned in OnNavigatedTo and ResetClicked, never
        /// here. So the branch taken depends on what the service held when the page was last shown,
        /// and repeated taps on the same visit each call the same setter again with the new index.
        /// </summary>
        private void FingerClicked(string fingerIndex)
        {
            try
            {
                // Once both fingers are chosen, further taps are ignored until ResetClicked clears
                // both indexes back to -1.
                if (selectedFirstFinger > -1 && selectedSecondFinger > -1)
                {
                    return;
                }

                // With a first finger already chosen, this tap picks the second one. Choosing the
                // same finger again leaves the highlight as it is, but it is still passed on as
                // position 2.
                if (selectedFirstFinger > -1)
                {
                    // Non-numeric text raises FormatException, which the catch below handles.
                    int position2 = int.Parse(fingerIndex);
                    if (selectedFirstFinger != position2)
                    {
                        OnFingerSelectionUIChange(position2);
                    }

                    // Position 2 is passed in the page's 0–9 numbering. OnNavigatedTo later
                    // subtracts 21 from whatever the service returns for it.
                    _fingerprintCaptureService.SetFingerPosition2(position2);
                }
                else
                {
                    // The first pick is parsed with short.Parse and the second with int.Parse.
                    // Both are stored as int.
                    int position1 = short.Parse(fingerIndex);
                    // The highlight and message update before the service is given position 1.
                    OnFingerSelectionUIChange(position1);
                    _fingerprintCaptureService.SetFingerPosition1(position1);
                }
            }
            catch (FormatException e)
            {
                // On unparseable input the selected message is hidden and the info text is shown.
                // Highlights, Next and the service positions stay as they were.
                Logging.LogException(e);
                IsSelectedMessageVisible = false;
                IsInfoVisible = true;
            }
        }

        protected override async Task BackButtonClicked()
        {
            // Logged before any position is reset.
            AppCenterLogging.LogEvent("FingerSelectionPage -> BackClicked");
            // Back undoes only the latest pick: position 2 if a first finger exists, otherwise
            // position 1. In edit mode both positions are kept.
            if (!_userEnrolmentService.IsEditModeActive)
            {
                // selectedFirstFinger reflects the service state at arrival. If one finger was
                // already captured, only the pending second pick is dropped; otherwise the first
                // pick is dropped.
                if (selectedFirstFinger > -1)
                {
                    _fingerprintCaptureService.ResetFingerPosition2();
                }
                else
                {
                    _fingerprintCaptureService.ResetFingerPosition1();
                }
            }
            
            // The base class handles the actual navigation after the positions are adjusted.
            await base.BackButtonClicked();
        }

        protected override async Task CancelButtonClicked()
        {
            // Cancel discards the enrolment data and the captured fingerprints in both modes
            // before the base class navigates away.
            _userEnrolmentService.Reset();
            
            _fingerprintCaptureService.ResetFingerprintRepository();
            await base.CancelButtonClicked();
        }

        protected override async Task NextButtonClicked()
        {
            // Logged whether or not Next is currently enabled.
            Logging.LogEvent("FingerSelectionPage -> NextClicked");
            // Next and Cancel are disabled before any await, so a second tap cannot start another
            // save or navigation while this one runs.
            if (IsNextButtonEnabled)
            {
                IsNextButtonEnabled = false;
                IsCancelButtonEnabled = false;

                // In edit mode the Next button has three roles. It reads "Reset" when the page was
                // opened from EditOperative, which clears the scans and restarts at the capture
                // guide. It reads "Save" once both fingers are done, which writes the templates.
                // Otherwise it acts as Next and continues the flow.
                if (_userEnrolmentService.IsEditModeActive && isFingerprintEditActive)
                {
                    // DisplayAlertAsync returns true for "Yes" and false for "No".
                    var result = await PageDialogService.DisplayAlertAsync("Message", "Are you sure you want to reset your fingerprints?", "Yes", "No");
                    if (result) {
                        // Both positions and the sensor user are cleared before the step counter
                        // is rewound, so the guide page starts with no fingers recorded.
                        _fingerprintCaptureService.ResetFingerPosition1();
                        _fingerprintCaptureService.ResetFingerPosition2();
                        _fingerprintCaptureService.ResetFPSensorUser();
                        // The step counter is rewound to 1 so that the steps restart from the
                        // capture guide.
                        _userEnrolmentService.CurrentStep = 1;
                        await NavigateToPage("FingerprintCaptureGuidePage");
                    }
                    else
                    {
                        // On "No" both buttons are re-enabled, because they were disabled before
                        // the dialog and nothing else restores them on this page.
                        IsNextButtonEnabled = true;
                        IsCancelButtonEnabled = true;
                    }
                }
                else if (_userEnrolmentService.IsEditModeActive && IsCompleteTickVisible)
                {
                    // UpdateFingerprintTemplate shows its own dialog for every outcome, so nothing
                    // more is shown here.
                    var fingerprintUpdateResult = await UpdateFingerprintTemplate();
                    if (fingerprintUpdateResult)
                    {
                        // Changes are flagged for the database only when the save reports success.
                        // The page returns to OptionsToEditPage either way.
                        LocalPropertiesStorage.SaveIsDBHasChanges(true);
                    }
                    // Both success and failure return to the edit options page.
                    await NavigateToPage("OptionsToEditPage");
                }
                else
                {
                    // With both fingers captured the flow moves to face or photo capture.
                    // Otherwise the finger just picked goes to the capture page.
                    if (selectedFirstFinger > -1 && selectedSecondFinger > -1)
                    {
                        // The app setting chooses the next step: face template capture when facial
                        // recognition is on, photo capture otherwise.
                        if(AppSettingsService.IsFacialRecognition){
                            IsNextButtonEnabled = false;
                            await NavigateToPage("FaceTemplatePage");
                            // Next is re-enabled once the navigation task completes. On the photo
                            // and capture routes it stays disabled until the next OnNavigatedTo
                            // sets it again.
                            IsNextButtonEnabled = true;
                        }
                        else
                        {
                            await NavigateToPage("PhotoCapturePage");
                        }
                    }
                    else
                    {
                        // Next is enabled on this route only after a tap, so the capture page
                        // receives the finger just given to the service.
                        await NavigateToPage("FingerprintCapturePage");
                    }
                }
            }
        }

        /// <summary>
        /// Saves the captured templates for the current user and shows a dialog for each outcome.
        /// Only SuccessfullySaved returns true. Any status not listed, including UnexpectedError,
        /// is treated as a failure.
        /// </summary>
        private async Task<bool> UpdateFingerprintTemplate()
        {
            // The save uses the user ID held by the enrolment service and awaits its status before
            // any dialog is shown.
            var fingerPrintStatus =
                await _fingerprintCaptureService.SaveFingerprintInDB(_userEnrolmentService.UserID);
            bool fingerprintUpdateSuccessful;
            // Each status maps to one dialog, and the named failure statuses also log the user's
            // names and ID.
            switch (fingerPrintStatus)
            {
                case FingerprintEnrolStatus.SuccessfullySaved:
                    await PageDialogService.DisplayAlertAsync("Message", "Fingerprint template has been updated successfully.", "OK");
                    fingerprintUpdateSuccessful = true;
                    break;
                case FingerprintEnrolStatus.ErrorForFPDatabase:
                    // The log names the user and ID so the failed database write can be traced to
                    // an operative.
                    Logging.LogEvent("Failed edit fingerprint to DB for User:" + _userEnrolmentService.FirstName + " " + _userEnrolmentService.LastName + ", Id:" + _userEnrolmentService.UserID);
                    await PageDialogService.DisplayAlertAsync("Alert", "An unexpected error occurred when trying to save fingerprint templates in database.\nPlease reboot device and enrol again. If problem persists contact Syrovex support.", "OK");
                    fingerprintUpdateSuccessful = false;
                    break;
                case FingerprintEnrolStatus.ErrorForFPSensor:
                    // Same pattern as the database case, for a failure writing to the sensor.
                    Logging.LogEvent("Failed to edit fingerprint to sensor for User:" + _userEnrolmentService.FirstName + " " + _userEnrolmentService.LastName + ", Id:" + _userEnrolmentService.UserID);
                    await PageDialogService.DisplayAlertAsync("Alert", "An unexpected error occurred when trying to save fingerprint templates in fingerprint sensor.\nPlease reboot device and enrol again. If problem persists contact Syrovex support.", "OK");
                    fingerprintUpdateSuccessful = false;
                    break;
                case FingerprintEnrolStatus.UnexpectedError:
                default:
                    await PageDialogService.DisplayAlertAsync("Alert", "An error occurred with the sensor whilst capturing fingerprint template. Please try again.", "OK");
                    fingerprintUpdateSuccessful = false;
                    break;
            }
            // The repository is cleared after every outcome, including failures, so a later
            // attempt has to capture the fingers again.
            _fingerprintCaptureService.ResetFingerprintRepository();
            return fingerprintUpdateSuccessful;
        }

        /// <summary>
        /// Runs on every arrival, including the return from the capture page. The whole page state
        /// is derived here from the service positions.
        /// </summary>
        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            // The "Page" parameter is optional. When it is absent, isFingerprintEditActive keeps
            // its earlier value, which Initialize sets to false.
            string pageTo = parameters["Page"]?.ToString();
            if (pageTo != null)
            {
                // Any other non-null value sets the flag to false, so only "EditOperative" turns
                // on the Reset behaviour.
                isFingerprintEditActive = "EditOperative".Equals(pageTo);
            }
            // In the completed-scan branch below, this label may be overwritten with "Save".
            NextButtonText = _userEnrolmentService.IsEditModeActive && isFingerprintEditActive ? "Reset" : "Next";
            
            // The page state is rebuilt from the positions held by the capture service, so
            // returning from the capture page shows the fingers already scanned.
            int position1 = _fingerprintCaptureService.GetFingerPosition1();
            int position2 = _fingerprintCaptureService.GetFingerPosition2();
            
            // The service positions decide one of three states: both captured, only the first
            // captured, or none. For example, stored values 21 and 26 give indexes 0 and 5, which
            // marks the right thumb and left thumb as done.
            if (position1 > -1 && position2 > -1)
            {
                // The capture service reports positions offset by 21 from the 0–9 finger index
                // used by this page, so a stored 23 becomes index 2, the right middle finger.
                selectedFirstFinger = position1 - 21;
                selectedSecondFinger = position2 - 21;
                ShowDoneFingerSelection(selectedFirstFinger, selectedSecondFinger);
                // The edit-reset view only shows what is captured and keeps Next, labelled Reset,
                // enabled.
                if(_userEnrolmentService.IsEditModeActive && isFingerprintEditActive){
                    TopMessage = HEADER_MESSAGE_4;
                    SelectedFingerText = String.Format(BOTTOM_MESSAGE_4, "two fingers");
                    IsBackButtonEnabled = true;
                }
                else{
                    TopMessage = HEADER_MESSAGE_3;
                    SelectedFingerText = _userEnrolmentService.IsEditModeActive ? BOTTOM_MESSAGE_5 : BOTTOM_MESSAGE_3;
                    // In edit mode, NextButtonClicked checks this tick to choose the Save path.
                    IsCompleteTickVisible = true;
                    IsBackButtonEnabled = false;
                    NextButtonText = _userEnrolmentService.IsEditModeActive ? "Save" : "Next";
                }
                IsSelectedMessageVisible = true;
                // Next is enabled so that the completed state can move on, save or reset.
                IsNextButtonEnabled = true;
            }
            else if (position1 > -1)
            {
                // selectedSecondFinger is not assigned in this branch and keeps its previous
                // value.
                selectedFirstFinger = position1 - 21;
                ShowDoneFingerSelection(selectedFirstFinger, -1);
                if (_userEnrolmentService.IsEditModeActive)
                {
                    // In edit mode the step counter follows the page state: 2 while choosing the
                    // first finger and 3 after one finger is captured.
                    _userEnrolmentService.CurrentStep = 3;
                }
                if(_userEnrolmentService.IsEditModeActive && isFingerprintEditActive){
                    TopMessage = HEADER_MESSAGE_4;
                    SelectedFingerText = String.Format(BOTTOM_MESSAGE_4, "One finger");
                }
                else{
                    TopMessage = HEADER_MESSAGE_2;
                    SelectedFingerText = BOTTOM_MESSAGE_2;
                    IsSelectedMessageVisible = true;
                    // This branch reads the colour from the application resource "TextColor",
                    // while Initialize uses AppSettingsService.TextColor.
                    SelectedFingerTextColor = (Color)Application.Current.Resources["TextColor"];
                    // Next stays disabled until the second finger is tapped.
                    IsNextButtonEnabled = false;
                }
            }
            else
            {
                if (_userEnrolmentService.IsEditModeActive)
                {
                    // With no finger captured in edit mode, the step counter is set to 2.
                    _userEnrolmentService.CurrentStep = 2;
                }
                TopMessage = HEADER_MESSAGE_1;
                SelectedFingerText = BOTTOM_MESSAGE_1;
                IsSelectedMessageVisible = true;
                // Next stays disabled until the first finger is tapped.
                IsNextButtonEnabled = false;
            }
            // Selection highlights are always cleared on arrival. Only the done markers from
            // ShowDoneFingerSelection stay visible.
            IsLeftLittleVisible = false;
            IsLeftRingVisible = false;
            IsLeftMiddleVisible = false;
            IsLeftIndexVisible = false;
            IsLeftThumbVisible = false;
            IsRightThumbVisible = false;
            IsRightIndexVisible = false;
            IsRightMiddleVisible = false;
            IsRightRingVisible = false;
            IsRightLittleVisible = false;
            // This runs after the branches above, so the Back button ends up enabled even in the
            // completed-scan branch that set it to false.
            IsBackButtonEnabled = true;
            // Cancel is re-enabled here because NextButtonClicked disables it before navigating
            // away.
            IsCancelButtonEnabled = true;
        }


       
       
        /// <summary>
        /// Highlights only the tapped finger, using the same 0–9 mapping as ShowDoneFinger: 0–4 are
        /// right thumb to little, 5–9 are left thumb to little. A value outside 0–9 clears every
        /// highlight.
        /// </summary>
        void OnFingerSelectionUIChange(int fingerNumber)
        {
            // Any valid tap swaps the info text for the selected-finger message and enables Next.
            IsSelectedMessageVisible = true;
            IsInfoVisible = false;
            IsNextButtonEnabled = true;
            // TOTAL_FINGER_LIST is indexed with the same 0–9 number, so an index outside its range
            // throws here before the highlight switch runs.
            SelectedFingerText = Constants.TOTAL_FINGER_LIST[fingerNumber] + " finger selected";
            // The message switches to the selection colour until OnNavigatedTo or Initialize sets
            // the text colour again.
            SelectedFingerTextColor = (Color) AppSettingsService.SelectionColor;
            // Each case writes all ten flags, so the previous highlight is cleared in the same
            // step. For example, 7 leaves only IsLeftMiddleVisible true.
            switch (fingerNumber)
            {
                case 0:
                    IsLeftLittleVisible = false;
                    IsLeftRingVisible = false;
                    IsLeftMiddleVisible = false;
                    IsLeftIndexVisible = false;
                    IsLeftThumbVisible = false;
                    IsRightThumbVisible = true;
                    IsRightIndexVisible = false;
                    IsRightMiddleVisible = false;
                    IsRightRingVisible = false;
                    IsRightLittleVisible = false;
                    break;
                case 1:
                    IsLeftLittleVisible = false;
                    IsLeftRingVisible = false;
                    IsLeftMiddleVisible = false;
                    IsLeftIndexVisible = false;
                    IsLeftThumbVisible = false;
                    IsRightThumbVisible = false;
                    IsRightIndexVisible = true;
                    IsRightMiddleVisible = false;
                    IsRightRingVisible = false;
                    IsRightLittleVisible = false;
                    break;
                case 2:
                    IsLeftLittleVisible = false;
                    IsLeftRingVisible = false;
                    IsLeftMiddleVisible = false;
                    IsLeftIndexVisible = false;
                    IsLeftThumbVisible = false;
                    IsRightThumbVisible = false;
                    IsRightIndexVisible = false;
                    IsRightMiddleVisible = true;
                    IsRightRingVisible = false;
                    IsRightLittleVisible = false;
                    break;
                case 3:
                    IsLeftLittleVisible = false;
                    IsLeftRingVisible = false;
                    IsLeftMiddleVisible = false;
                    IsLeftIndexVisible = false;
                    IsLeftThumbVisible = false;
                    IsRightThumbVisible = false;
                    IsRightIndexVisible = false;
                    IsRightMiddleVisible = false;
                    IsRightRingVisible = true;
                    IsRightLittleVisible = false;
                    break;
                case 4:
                    IsLeftLittleVisible = false;
                    IsLeftRingVisible = false;
                    IsLeftMiddleVisible = false;
                    IsLeftIndexVisible = false;
                    IsLeftThumbVisible = false;
                    IsRightThumbVisible = false;
                    IsRightIndexVisible = false;
                    IsRightMiddleVisible = false;
                    IsRightRingVisible = false;
                    IsRightLittleVisible = true;
                    break;
                case 5:
                    IsLeftLittleVisible = false;
                    IsLeftRingVisible = false;
                    IsLeftMiddleVisible = false;
                    IsLeftIndexVisible = false;
                    IsLeftThumbVisible = true;
                    IsRightThumbVisible = false;
                    IsRightIndexVisible = false;
                    IsRightMiddleVisible = false;
                    IsRightRingVisible = false;
                    IsRightLittleVisible = false;
                    break;
                case 6:
                    IsLeftLittleVisible = false;
                    IsLeftRingVisible = false;
                    IsLeftMiddleVisible = false;
                    IsLeftIndexVisible = true;
                    IsLeftThumbVisible = false;
                    IsRightThumbVisible = false;
                    IsRightIndexVisible = false;
                    IsRightMiddleVisible = false;
                    IsRightRingVisible = false;
                    IsRightLittleVisible = false;
                    break;
                case 7:
                    IsLeftLittleVisible = false;
                    IsLeftRingVisible = false;
                    IsLeftMiddleVisible = true;
                    IsLeftIndexVisible = false;
                    IsLeftThumbVisible = false;
                    IsRightThumbVisible = false;
                    IsRightIndexVisible = false;
                    IsRightMiddleVisible = false;
                    IsRightRingVisible = false;
                    IsRightLittleVisible = false;
                    break;
                case 8:
                    IsLeftLittleVisible = false;
                    IsLeftRingVisible = true;
                    IsLeftMiddleVisible = false;
                    IsLeftIndexVisible = false;
                    IsLeftThumbVisible = false;
                    IsRightThumbVisible = false;
                    IsRightIndexVisible = false;
                    IsRightMiddleVisible = false;
                    IsRightRingVisible = false;
                    IsRightLittleVisible = false;
                    break;
                case 9:
                    IsLeftLittleVisible = true;
                    IsLeftRingVisible = false;
                    IsLeftMiddleVisible = false;
                    IsLeftIndexVisible = false;
                    IsLeftThumbVisible = false;
                    IsRightThumbVisible = false;
                    IsRightIndexVisible = false;
                    IsRightMiddleVisible = false;
                    IsRightRingVisible = false;
                    IsRightLittleVisible = false;
                    break;
                default:
                    IsLeftLittleVisible = false;
                    IsLeftRingVisible = false;
                    IsLeftMiddleVisible = false;
                    IsLeftIndexVisible = false;
                    IsLeftThumbVisible = false;
                    IsRightThumbVisible = false;
                    IsRightIndexVisible = false;
                    IsRightMiddleVisible = false;
                    IsRightRingVisible = false;
                    IsRightLittleVisible = false;
                    break;
            }
        }

        /// <summary>
        /// Clears all done markers, then sets one for each index that is not -1. Passing -1 as the
        /// second index shows a single finger.
        /// </summary>
        void ShowDoneFingerSelection(int firstFingerNumber, int secondFingerNumber)
        {
            // All markers are cleared first, so a marker left from an earlier visit cannot remain
            // next to the new ones.
            IsLeftLittleDoneVisible = false;
            IsLeftRingDoneVisible = false;
            IsLeftMiddleDoneVisible = false;
            IsLeftIndexDoneVisible = false;
            IsLeftThumbDoneVisible = false;
            IsRightThumbDoneVisible = false;
            IsRightIndexDoneVisible = false;
            IsRightMiddleDoneVisible = false;
            IsRightRingDoneVisible = false;
            IsRightLittleDoneVisible = false;

            // An index of -1 is skipped, so only captured fingers get a marker.
            if (firstFingerNumber > -1)
            {
                ShowDoneFinger(firstFingerNumber);
            }

            if (secondFingerNumber > -1)
            {
                ShowDoneFinger(secondFingerNumber);
            }
        }

        /// <summary>
        /// An index outside 0–9 clears every done marker, including one already set for the first
        /// finger.
        /// </summary>
        void ShowDoneFinger(int finger)
        {
            // For example, with a first index of 3 and a second of 8, the two calls set
            // IsRightRingDoneVisible and then IsLeftRingDoneVisible, and no other marker is set.
            switch (finger)
            {
                case 0:
                    IsRightThumbDoneVisible = true;
                    break;
                case 1:
                    IsRightIndexDoneVisible = true;
                    break;
                case 2:
                    IsRightMiddleDoneVisible = true;
                    break;
                case 3:
                    IsRightRingDoneVisible = true;
                    break;
                case 4:
                    IsRightLittleDoneVisible = true;
                    break;
                case 5:
                    IsLeftThumbDoneVisible = true;
                    break;
                case 6:
                    IsLeftIndexDoneVisible = true;
                    break;
                case 7:
                    IsLeftMiddleDoneVisible = true;
                    break;
                case 8:
                    IsLeftRingDoneVisible = true;
                    break;
                case 9:
                    IsLeftLittleDoneVisible = true;
                    break;
                default:
                    IsLeftLittleDoneVisible = false;
                    IsLeftRingDoneVisible = false;
                    IsLeftMiddleDoneVisible = false;
                    IsLeftIndexDoneVisible = false;
                    IsLeftThumbDoneVisible = false;
                    IsRightThumbDoneVisible = false;
                    IsRightIndexDoneVisible = false;
                    IsRightMiddleDoneVisible = false;
                    IsRightRingDoneVisible = false;
                    IsRightLittleDoneVisible = false;
                    break;
            }
        }
    }
}
