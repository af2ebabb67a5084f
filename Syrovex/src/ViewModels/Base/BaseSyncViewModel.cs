/*
 * Drives the sync controls of a view: it starts a data sync through the database sync helper and
 * receives progress, completion and error updates back through ISyncStatusCallback. It mirrors
 * that state into bindable properties for the sync button text, the progress message and a warning
 * bar on the home page. State is kept both in fields and in LocalPropertiesStorage flags: whether
 * a sync is running, whether one is being attempted, and how many records are outstanding. A tap
 * runs the button command into SyncButtonClicked, which either cancels or calls SyncData; the
 * helper later reports back through the three callbacks. The home bar logic acts only on phones
 * with auto sync enabled in ScanOnly or Manual mode.
 */
using System;
using System.Threading.Tasks;
using Syrovex.Database.Interfaces;
using Syrovex.Events;
using LantaTra;
using Syrovex.Messages;
using Syrovex.Models;
using Syrovex.Services;
using Syrovex.Utils;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using Device = Xamarin.Forms.Device;
using IMessagingCenter = Xamarin.Forms.IMessagingCenter;
using TargetIdiom = Xamarin.Forms.TargetIdiom;
using Thickness = Xamarin.Forms.Thickness;

namespace Syrovex.ViewModels.Base
{
    public abstract class BaseSyncViewModel : BaseNavigationViewModel, ISyncStatusCallback
    {
        /// <summary>
        /// SyncButtonClicked compares SyncButtonText against these constants to decide whether a
        /// tap starts or cancels a sync, so the texts must match exactly.
        /// </summary>
        private const string SYNC_BUTTON_NAME = "Sync Now";
        private const string SYNC_CANCEL_BUTTON_NAME = "Cancel Sync";
        private const string SYNC_HOME_BUTTON_NAME = "You have {0} time record(s) awaiting to be sent. Please sync now.";

        /*Properties for the sync process triggered at load time*/
        private bool _syncInProgress;

        /*Sync progress message*/
        private string _syncProgressMessage = string.Empty;

        /*Sync button text*/
        private string _syncButtonText = SYNC_BUTTON_NAME;

        /// <summary>
        /// Backs ShowSyncRequired, which controls whether the home page warning bar is visible.
        /// </summary>
        private bool _syncRequired;

        /*Sync Home button text and view margin*/
        private string _syncHomeButtonText = SYNC_HOME_BUTTON_NAME;
        private Thickness _gridMargin;
        private string _warningImage;
        /// <summary>
        /// Guards against repeated taps. SyncButtonClicked clears it before acting, and SyncData,
        /// the cancel path, the completion callback and the error bar timer set it back to true.
        /// </summary>
        protected bool isSyncButtonEnable = true;

        protected readonly ISyncQueries _syncQueries;
        protected readonly IMessagingCenter _messagingService;

        /// <summary>
        /// The last five dependencies are optional and default to null. _messagingService is stored
        /// here but not read in this class.
        /// </summary>
        protected BaseSyncViewModel (INavigationService navigationService,
                                           ISyncQueries syncQueries,
                                           IAppSettingsService appSettingsService,
                                           IDatabaseSyncHelper databaseSyncHelper,
                                           ILocalLogsService localLogsService = null, IPageDialogService pageDialogService = null,
                                           IDynamicAlertService dynamicAlert = null, IMessagingCenter messagingService = null,
                                           int keyboardHeightOffSet = 0) : base(navigationService,
                                                                                     localLogsService,
                                                                                     pageDialogService, dynamicAlert,
                                                                                     appSettingsService,
                                                                                     keyboardHeightOffSet)
        {
            _syncQueries = syncQueries;
            _messagingService = messagingService;

            DatabaseSyncHelper = databaseSyncHelper;

            OnSyncButtonClicked = new DelegateCommand (SyncButtonClicked);
        }

        public bool IsSyncInProgress {
            get => _syncInProgress;
            set => SetProperty (ref _syncInProgress, value);
        }

        public string SyncProgressMessage {
            get => _syncProgressMessage;
            set => SetProperty (ref _syncProgressMessage, value);
        }

        public string SyncButtonText {
            get => _syncButtonText;
            set => SetProperty (ref _syncButtonText, value);
        }

        public bool ShowSyncRequired {
            get => _syncRequired;
            set => SetProperty (ref _syncRequired, value);
        }

        public Thickness GridMargin {
            get => _gridMargin;
            set => SetProperty (ref _gridMargin, value);
        }

        public string WarningImage {
            get => _warningImage;
            set => SetProperty (ref _warningImage, value);
        }

        public string SyncHomeButtonText {
            get => _syncHomeButtonText;
            set => SetProperty (ref _syncHomeButtonText, value);
        }

        public DelegateCommand OnSyncButtonClicked { get; set; }

        /// <summary>
        /// Set once in the constructor. SyncData, the cancel path and the helper's callbacks into
        /// this instance all go through it.
        /// </summary>
        protected IDatabaseSyncHelper DatabaseSyncHelper { get; }

        /// <summary>
        /// Counts one more outstanding record before syncing, so the home bar can show a pending
        /// count if this sync does not finish. For example, a stored count of 2 becomes 3.
        /// </summary>
        protected async Task SyncDataForMobile ()
        {
            if (Device.Idiom == TargetIdiom.Phone) {
                if (AppSettingsService.AutoSyncAfterSignInOut && (AppSettingsService.IsSingleUserMode == UserSyncMode.ScanOnly ||
                                                                  AppSettingsService.IsSingleUserMode == UserSyncMode.Manual)) {
                    ShowSyncRequired = true;
                    int currentCount = LocalPropertiesStorage.GetSyncCountOutstanding ();
                    LocalPropertiesStorage.SaveSyncCountoutStanding (currentCount + 1);
                    await SyncData ("Auto sync request");
                }
            }
        }

        /*Things to do while performing data sync - Control UI etc*/
        public async Task SyncData (String syncType)
        {
            // The running flag comes from shared storage, so a sync started elsewhere blocks this
            // one. The attempting flag is set before the check so that UpdateHomePageNagBar shows
            // "in progress" meanwhile.
            IsSyncInProgress = LocalPropertiesStorage.GetIsSyncRunning ();
            LocalPropertiesStorage.SaveIsAttemptingSync (true);

            if (!IsSyncInProgress) {
                SyncProgressMessage = "Starting sync...";
                // Passing this registers the view model as the ISyncStatusCallback that receives
                // progress, completion and error notifications.
                SyncStartState syncStartState = await DatabaseSyncHelper.StartSyncAfterGetCredential (syncType, this);
                isSyncButtonEnable = true;
                // Each refusal case sets a message and calls ShowHomePageNagbarError, which clears
                // the attempting flag and briefly shows that message. Any other state counts as
                // started, and the button switches to cancel mode.
                switch (syncStartState) {
                    case SyncStartState.AlreadyRunning:
                        SyncProgressMessage = "Sync is already running";
                        ShowHomePageNagbarError ();
                        break;
                    case SyncStartState.NoInternet:
                        SyncProgressMessage = "No Internet";
                        ShowHomePageNagbarError ();
                        break;
                    case SyncStartState.ExecutingCmd:
                        SyncProgressMessage = "Wait for remote command to finish...";
                        ShowHomePageNagbarError ();
                        break;
                    case SyncStartState.BatteryLow:
                        SyncProgressMessage = "Battery is less than 10%. Please charge the device.";
                        ShowHomePageNagbarError ();
                        break;
                    case SyncStartState.InvalidCredential:
                        SyncProgressMessage = Constants.SYNC_SERVICE_BUSY;
                        ShowHomePageNagbarError ();
                        break;
                    default:
                        SyncProgressMessage = "Sync in Process...";
                        IsSyncInProgress = true;
                        SyncButtonText = SYNC_CANCEL_BUTTON_NAME;
                        SyncHomeButtonText = "Data sync in progress... please wait.";
                        break;
                }
            }
            else {
                isSyncButtonEnable = true;
                SyncProgressMessage = "Sync is already running";
            }
        }

        /// <summary>
        /// On a phone with auto sync in ScanOnly or Manual mode, shows the bar either as "in
        /// progress" while an attempt is flagged or with the outstanding count. The bar is hidden
        /// when the count is 0. The grid gets a 30-unit top margin only while the bar is visible.
        /// </summary>
        public void UpdateHomePageNagBar ()
        {
            if (Device.Idiom == TargetIdiom.Phone) {
                if (AppSettingsService.AutoSyncAfterSignInOut && (AppSettingsService.IsSingleUserMode == UserSyncMode.ScanOnly ||
                                                                  AppSettingsService.IsSingleUserMode == UserSyncMode.Manual)) {
                    bool isSyncAttempting = LocalPropertiesStorage.GetIsAttemptingSync ();
                    WarningImage = string.Empty;
                    if (isSyncAttempting) {
                        ShowSyncRequired = true;
                        SyncHomeButtonText = "Data sync in progress... please wait.";
                    }
                    else {
                        int count = LocalPropertiesStorage.GetSyncCountOutstanding ();
                        // SYNC_HOME_BUTTON_NAME is a format string, and the stored count fills its
                        // {0} placeholder.
                        SyncHomeButtonText = String.Format (SYNC_HOME_BUTTON_NAME, count);
                        ShowSyncRequired = count > 0;
                    }
                    GridMargin = ShowSyncRequired ? new Thickness (0, 30, 0, 0) : new Thickness (0, 0, 0, 0);
                }
            }
        }

        /*Things to do after sync to control lower nagbar layout UI etc*/
        public void ShowHomePageNagbarError ()
        {
            if (IsPhone) {
                if (AppSettingsService.AutoSyncAfterSignInOut &&
                    (AppSettingsService.IsSingleUserMode == UserSyncMode.ScanOnly || AppSettingsService.IsSingleUserMode == UserSyncMode.Manual) &&
                    !string.IsNullOrEmpty (SyncProgressMessage)) {
                    int waitTime = 2;
                    int expiredTime = 0;
                    // Cleared before the timer starts, so the UpdateHomePageNagBar call at the end
                    // shows the outstanding count instead of "in progress".
                    LocalPropertiesStorage.SaveIsAttemptingSync (false);
                    // The timer ticks each second. Ticks one and two show the message with a
                    // warning icon and raise expiredTime to 2. Tick three matches waitTime,
                    // restores the normal bar, re-enables the button and returns false, which
                    // stops the timer.
                    Device.StartTimer (TimeSpan.FromSeconds (1), () => {
                        if (expiredTime == waitTime) {
                            /*Show Last Success Sync on home page nagbar*/
                            UpdateHomePageNagBar ();
                            isSyncButtonEnable = true;
                            return false;
                        }
                        expiredTime++;
                        SyncHomeButtonText = SyncProgressMessage;
                        WarningImage = "warning_icon.png";
                        return true;
                    });
                }
            }
        }

        /// <summary>
        /// async void is used because it runs as the DelegateCommand handler. If the text matches
        /// neither constant, the button stays disabled until another path re-enables it.
        /// </summary>
        protected async void SyncButtonClicked ()
        {
            if (isSyncButtonEnable) {
                isSyncButtonEnable = false;

                if (SyncButtonText.Equals (SYNC_CANCEL_BUTTON_NAME)) {
                    OnCancelButtonClicked ();
                }
                else if (SyncButtonText.Equals (SYNC_BUTTON_NAME) || SyncButtonText.Equals (SYNC_HOME_BUTTON_NAME)) {
                    await SyncData ("Manual sync request");
                }
            }
        }

        /// <summary>
        /// Asks the helper to cancel and resets the attempting flag. Further UI changes come from
        /// SyncErrorCallback if the helper reports the stop.
        /// </summary>
        public void OnCancelButtonClicked ()
        {
            DatabaseSyncHelper.AttemptSyncCancel ();
            isSyncButtonEnable = true;
            LocalPropertiesStorage.SaveIsAttemptingSync (false);
            UpdateHomePageNagBar ();
        }

        /// <summary>
        /// Only the progress text is used. The numeric progress and the flags are ignored.
        /// </summary>
        public void SyncProgressCallback (string progressString, float progress, bool isProgress, bool? success)
        {
            SyncProgressMessage = progressString;
        }

        /// <summary>
        /// Runs on the main thread because it updates bound properties. The two-second delay leaves
        /// the last progress message visible before it is replaced with the completion time.
        /// </summary>
        public void SyncCompletedCallback ()
        {
            Device.BeginInvokeOnMainThread (async () => {
                await Task.Delay (2000);
                IsSyncInProgress = false;
                isSyncButtonEnable = true;
                SyncButtonText = SYNC_BUTTON_NAME;
                SyncProgressMessage = "Sync completed at " + LocalPropertiesStorage.GetSavedLastSyncDateTime ();

                // Credentials are stored locally only when the query returns non-null; otherwise
                // the previously stored values are kept.
                AmazonCredentials amazonCredentials = await _syncQueries.GetAmazonCredentials ();
                if (amazonCredentials != null) {
                    LocalPropertiesStorage.SaveAmazonAccessKey (amazonCredentials.AccessKey);
                    LocalPropertiesStorage.SaveAmazonSecretKey (amazonCredentials.SecretKey);
                }
            });
        }

        /// <summary>
        /// Resets the button to its start state. The generic "Sync Failed" text is replaced by the
        /// message for each status, and unknown statuses fall back to a timestamped failure. This
        /// method does not re-enable isSyncButtonEnable.
        /// </summary>
        public void SyncErrorCallback (SyncResultStatus syncResultState)
        {
            IsSyncInProgress = false;
            SyncProgressMessage = "Sync Failed";
            SyncButtonText = SYNC_BUTTON_NAME;

            switch (syncResultState) {
                case SyncResultStatus.StopOnError:
                    SyncProgressMessage = "Sync Failed at " + AppDateTime.GetCurrentDateTimeString ("dd/MM/yy @ HH:mm:ss");
                    break;
                case SyncResultStatus.StopOnCancel:
                    SyncProgressMessage = "Sync Cancelled at " + AppDateTime.GetCurrentDateTimeString ("dd/MM/yy @ HH:mm:ss");
                    break;
                case SyncResultStatus.StopOnAuthenticationError:
                    SyncProgressMessage = "Authentication Error";
                    break;
                case SyncResultStatus.StopOnAlreadyRunning:
                    SyncProgressMessage = "Sync is already running";
                    break;
                default:
                    SyncProgressMessage = "Sync Failed at " + AppDateTime.GetCurrentDateTimeString ("dd/MM/yy @ HH:mm:ss");
                    break;
            }
        }
    }
}
