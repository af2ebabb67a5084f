/*
 * Lets the user pick one of four backend environments and switch to it after confirming. The
 * tapped name is turned into a ServerType and compared on Done with the type read in
 * OnNavigatedTo. A switch goes straight to the reset helper, unless the user first chooses to sync
 * pending local changes. In that case the switch waits for a "BackgroundSync" message.
 * _isShowSyncStatus links DoneButtonClicked and CheckForDBChanges to that message handler, so only
 * a sync this page started or chose to wait on leads to the continue prompt. The subscription is
 * added in OnNavigatedTo and removed in OnNavigatedFrom.
 */
using LantaTra;
using Syrovex.Messages;
using Syrovex.Network;
using Syrovex.Services;
using Syrovex.Utils;
using Syrovex.ViewModels.Base;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Syrovex.ViewModels
{
    /// <summary>
    /// Picks the backend environment. Switching clears local data and restarts the app, and pending
    /// local changes can be synced first.
    /// </summary>
    public class ChangeServerPageViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Used only to start the optional sync before switching. StartSync returns only whether a
        /// sync could start, and the sync's outcome arrives later through MessagingCenter.
        /// </summary>
        private IDatabaseSyncHelper _databaseSyncHelper;
        /// <summary>
        /// Makes the final call on this page: it clears local data and restarts the app on the
        /// chosen environment.
        /// </summary>
        private readonly IResetDatabaseHelper _resetDatabaseHelper;
        /// <summary>
        /// This is the environment in use when the page opened. Pressing Done without changing it
        /// just leaves the page.
        /// </summary>
        private ServerType oldSelectedServerType;
        /// <summary>
        /// Written only by ChangeSelectedItem. Because OnNavigatedTo runs ChangeSelectedItem with
        /// the current type, this equals oldSelectedServerType until the user taps a different
        /// environment.
        /// </summary>
        private ServerType newSelectedServerType;
        /// <summary>
        /// An environment's image is set to FILLED_IMAGE when it is selected and to OUTLINE_IMAGE
        /// otherwise.
        /// </summary>
        private const string OUTLINE_IMAGE = "circle_green_outline.png";
        private const string FILLED_IMAGE = "circle_green_filled.png";

        /// <summary>
        /// Raised when this page starts or waits for a sync. Only then does a sync result lead to
        /// the "continue to server change" prompt.
        /// </summary>
        private bool _isShowSyncStatus = false;
        /// <summary>
        /// Every environment starts unmarked, and OnNavigatedTo then marks the current one.
        /// </summary>
        private string _liveImage = OUTLINE_IMAGE;
        private string _devImage = OUTLINE_IMAGE;
        private string _stagingImage = OUTLINE_IMAGE;
        private string _qaImage = OUTLINE_IMAGE;
        private bool _isStagingSelected = false;
        private bool _isLiveSelected = false;
        private bool _isDevSelected = false;
        private bool _isQASelected = false;
        private FontAttributes _liveFontAttributes;
        private FontAttributes _devFontAttributes;
        private FontAttributes _stagingFontAttributes;
        private FontAttributes _qaFontAttributes;

        /// <summary>
        /// Each environment has a font, an image and a selected flag. ChangeSelectedItem keeps
        /// these three in step, so set them only through it.
        /// </summary>
        public FontAttributes LiveFontAttributes
        {
            get => _liveFontAttributes;
            set => SetProperty(ref _liveFontAttributes, value);
        }

        public FontAttributes DevFontAttributes
        {
            get => _devFontAttributes;
            set => SetProperty(ref _devFontAttributes, value);
        }

        public FontAttributes StagingFontAttributes
        {
            get => _stagingFontAttributes;
            set => SetProperty(ref _stagingFontAttributes, value);
        }
        public FontAttributes QAFontAttributes
        {
            get => _qaFontAttributes;
            set => SetProperty(ref _qaFontAttributes, value);
        }

        public string LiveImage
        {
            get => _liveImage;
            set => SetProperty(ref _liveImage, value);
        }

        public string DevImage
        {
            get => _devImage;
            set => SetProperty(ref _devImage, value);
        }

        public string StagingImage
        {
            get => _stagingImage;
            set => SetProperty(ref _stagingImage, value);
        }

        public string QAImage
        {
            get => _qaImage;
            set => SetProperty(ref _qaImage, value);
        }

        public bool IsStagingSelected
        {
            get => _isStagingSelected;
            set => SetProperty(ref _isStagingSelected, value);
        }
        public bool IsLiveSelected
        {
            get => _isLiveSelected;
            set => SetProperty(ref _isLiveSelected, value);
        }
        public bool IsDevSelected
        {
            get => _isDevSelected;
            set => SetProperty(ref _isDevSelected, value);
        }

        public bool IsQASelected
        {
            get => _isQASelected;
            set => SetProperty(ref _isQASelected, value);
        }

        /// <summary>
        /// The view passes the environment's name as the parameter, and WebServerSettings maps that
        /// name to a ServerType.
        /// </summary>
        public DelegateCommand<string> ItemTappedCommand { get; set; }

        public DelegateCommand DoneButtonCommand { get; set; }

        public ChangeServerPageViewModel(
            INavigationService navigationService, 
            IPageDialogService pageDialogService,
            IDatabaseSyncHelper databaseSyncHelper,
            IResetDatabaseHelper resetDatabaseHelper) : base(navigationService, null, pageDialogService)
        {
            // Set once in the constructor, not on each navigation.
            NavTitle = "Change Database";
            ItemTappedCommand = new DelegateCommand<string>(SelectedItemClicked);
            DoneButtonCommand = new DelegateCommand(DoneButtonClicked);
            _databaseSyncHelper = databaseSyncHelper;
            _resetDatabaseHelper = resetDatabaseHelper;
        }

        private void SelectedItemClicked(string item)
        {
            // A name that maps to none of the four cases falls into the default branch, which
            // shows nothing selected.
            ChangeSelectedItem(WebServerSettings.getServerTypeByServerName(item));
        }

        /// <summary>
        /// Keeps exactly one environment marked (true, bold, filled image) or none for other
        /// values. newSelectedServerType is recorded in every case.
        /// </summary>
        private void ChangeSelectedItem(ServerType serverType)
        {
            // Recorded before the switch, so an unmapped value still counts as a change on Done.
            newSelectedServerType = serverType;
            switch (serverType)
            {
                case ServerType.Live:
                    IsLiveSelected = true;
                    IsDevSelected = false;
                    IsStagingSelected = false;
                    IsQASelected = false;
                    LiveFontAttributes = FontAttributes.Bold;
                    DevFontAttributes = FontAttributes.None;
                    StagingFontAttributes = FontAttributes.None;
                    QAFontAttributes = FontAttributes.None;
                    LiveImage = FILLED_IMAGE;
                    DevImage = OUTLINE_IMAGE;
                    StagingImage = OUTLINE_IMAGE;
                    QAImage = OUTLINE_IMAGE;
                    break;
                case ServerType.Dev:
                    IsLiveSelected = false;
                    IsDevSelected = true;
                    IsStagingSelected = false;
                    IsQASelected = false;
                    LiveFontAttributes = FontAttributes.None;
                    DevFontAttributes = FontAttributes.Bold;
                    StagingFontAttributes = FontAttributes.None;
                    QAFontAttributes = FontAttributes.None;
                    LiveImage = OUTLINE_IMAGE;
                    DevImage = FILLED_IMAGE;
                    StagingImage = OUTLINE_IMAGE;
                    QAImage = OUTLINE_IMAGE;
                    break;
                case ServerType.Staging:
                    IsLiveSelected = false;
                    IsDevSelected = false;
                    IsStagingSelected = true;
                    IsQASelected = false;
                    LiveFontAttributes = FontAttributes.None;
                    DevFontAttributes = FontAttributes.None;
                    StagingFontAttributes = FontAttributes.Bold;
                    QAFontAttributes = FontAttributes.None;
                    LiveImage = OUTLINE_IMAGE;
                    DevImage = OUTLINE_IMAGE;
                    StagingImage = FILLED_IMAGE;
                    QAImage = OUTLINE_IMAGE;
                    break;
                case ServerType.QA:
                    IsLiveSelected = false;
                    IsDevSelected = false;
                    IsStagingSelected = false;
                    IsQASelected = true;
                    LiveFontAttributes = FontAttributes.None;
                    DevFontAttributes = FontAttributes.None;
                    StagingFontAttributes = FontAttributes.None;
                    QAFontAttributes = FontAttributes.Bold;
                    LiveImage = OUTLINE_IMAGE;
                    DevImage = OUTLINE_IMAGE;
                    StagingImage = OUTLINE_IMAGE;
                    QAImage = FILLED_IMAGE;
                    break;
                // Every property is cleared, so no environment looks chosen even though
                // newSelectedServerType holds the unmapped value.
                default:
                    IsLiveSelected = false;
                    IsDevSelected = false;
                    IsStagingSelected = false;
                    IsQASelected = false;
                    LiveFontAttributes = FontAttributes.None;
                    DevFontAttributes = FontAttributes.None;
                    StagingFontAttributes = FontAttributes.None;
                    QAFontAttributes = FontAttributes.None;
                    LiveImage = OUTLINE_IMAGE;
                    DevImage = OUTLINE_IMAGE;
                    StagingImage = OUTLINE_IMAGE;
                    QAImage = OUTLINE_IMAGE;
                    break;
            }
        }

        /// <summary>
        /// Example: the page opens on Live, and the user taps Dev and then Live again.
        /// newSelectedServerType is Live again, so Done just returns to root with no prompt.
        /// </summary>
        private async void DoneButtonClicked()
        {
            if (oldSelectedServerType == newSelectedServerType)
            {
                await CancelButtonClicked();
            }
            else
            {
                // ToString on the enum gives the member name, for example "Staging", and that name
                // appears in the prompt.
                bool result = await PageDialogService.DisplayAlertAsync("Alert", $"Do you want to change webserver to '{newSelectedServerType.ToString()}'?", "Yes", "No");
                // Choosing "No" leaves the page open with the new selection still marked, so Done
                // can be pressed again.
                if(result)
                {
                    // If a sync is already running, the page starts nothing new. It raises the
                    // flag and waits for that sync's result message before asking to continue.
                    if (LocalPropertiesStorage.GetIsSyncRunning())
                    {
                        _isShowSyncStatus = true;
                        // IsLoading is not raised on this path. The page stays usable until the
                        // running sync sends its result.
                        await PageDialogService.DisplayAlertAsync("Alert", "Background sync in process. Please wait...", "OK");
                    }
                    else
                    {
                        CheckForDBChanges();
                    }
                }
            }
        }

        /// <summary>
        /// The loading state is raised before the reset, because ClearDataAndRestartApp is meant to
        /// be the last step on this page.
        /// </summary>
        private void changeServer()
        {
            IsLoading = true;
            _resetDatabaseHelper.ClearDataAndRestartApp(newSelectedServerType);
        }

        /// <summary>
        /// With no pending changes, or when the user declines to sync, the server switches at once.
        /// When a sync is started, the switch waits for the sync message instead.
        /// </summary>
        private async void CheckForDBChanges()
        {
            // Loading is raised before the pending-changes prompt. It is lowered again only on the
            // NoInternet and InvalidCredential branches or when the reset runs.
            IsLoading = true;
            // This flag decides whether the user is offered a sync before the switch. When it is
            // false, the switch skips the sync and the prompt.
            bool isDBhasChanges = LocalPropertiesStorage.GetIsDBHasChanges();

            if (isDBhasChanges)
            {
                bool shouldStart = await PageDialogService.DisplayAlertAsync("Alert", "Device has changes to sync. Do you want to sync before switching server?", "Yes", "No");
                if (shouldStart)
                {
                    // The call returns once the sync's start state is known. The result of the
                    // sync itself comes later as a "BackgroundSync" message.
                    SyncStartState syncStartState = await _databaseSyncHelper.StartSync("Manual sync request");
                    // Raised for every start state that leaves a sync running, including AlreadyRunning,
                    // so a sync that is already running still ends in the continue prompt.
                    _isShowSyncStatus = true;

                    switch (syncStartState)
                    {
                        case SyncStartState.AlreadyRunning:
                            await PageDialogService.DisplayAlertAsync("Alert", "Please wait. Sync is already running.", "OK");
                            break;
                        // No sync is running, so no message will come. The flag is cleared so a
                        // later sync started elsewhere can't raise the prompt, and loading ends so
                        // the user can try again.
                        case SyncStartState.NoInternet:
                            _isShowSyncStatus = false;
                            IsLoading = false;
                            await PageDialogService.DisplayAlertAsync("Alert", "No Internet", "OK");
                            break;
                        // No sync is running here either, so waiting ends the same way. The alert
                        // shows the Constants.SYNC_SERVICE_BUSY text.
                        case SyncStartState.InvalidCredential:
                            _isShowSyncStatus = false;
                            IsLoading = false;
                            await PageDialogService.DisplayAlertAsync("Alert", Constants.SYNC_SERVICE_BUSY, "OK");
                            break;
                        // Any other start state, including a sync that started, keeps the flag and
                        // the loading state and waits for the handler.
                        default:
                            break;
                    }
                }
                else
                {
                    changeServer();
                }
                
            }
            else
            {
                changeServer();
            }
        }

        /// <summary>
        /// Unlike the prompts, this has no sync guard, so leaving is possible even while the page
        /// waits on a sync.
        /// </summary>
        protected override async Task CancelButtonClicked()
        {
            await NavigateBackToRoot();
        }

        private void RegisterMessagingCenterForSync()
        {
            // A successful sync and a failed sync both offer the switch, so the user can change
            // server even when pending changes could not be sent.
            MessagingCenter.Subscribe<SyncStatusMessage>(this, "BackgroundSync", (message) =>
            {
                // Messages can arrive off the main thread, and both branches show dialogs and may
                // navigate, so the work is marshalled.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    switch (message.syncStatus)
                    {
                        case SyncResultStatus.CompletedOnSuccess:
                            // Messages for syncs this page neither started nor waited on are
                            // ignored here.
                            if (_isShowSyncStatus)
                            {
                                bool shouldStart = await PageDialogService.DisplayAlertAsync("Alert", "Background sync completed. Do you want to continue for server change", "Yes", "No");
                                if (shouldStart)
                                {
                                    changeServer();
                                }
                                else
                                {
                                    await CancelButtonClicked();
                                }
                                // The flag is cleared only after the dialog is answered. On "Yes",
                                // changeServer has already been called by then.
                                _isShowSyncStatus = false;
                                
                            }
                            break;
                        // Offers the same choice as the success case, worded for a failed sync.
                        case SyncResultStatus.StopOnError:
                            if (_isShowSyncStatus)
                            {
                                bool shouldStart = await PageDialogService.DisplayAlertAsync("Alert", "Error in background sync. Do you want to continue for server change", "Yes", "No");
                                if (shouldStart)
                                {
                                    changeServer();
                                }
                                else
                                {
                                    await CancelButtonClicked();
                                }
                            }
                            break;
                        // Progress messages are ignored. Only a final status leads to the prompt.
                        case SyncResultStatus.InProcess:
                            break;
                        default:
                            break;
                    }
                });
            });
        }

        public override void OnNavigatedFrom(INavigationParameters parameters)
        {
            // Removing the subscription stops later syncs, started from other pages, from raising
            // the server-change prompts.
            MessagingCenter.Unsubscribe<SyncStatusMessage>(this, "BackgroundSync");
        }

        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            // The current environment is read on each visit, so the marks and the "no change"
            // check match the live setting.
            oldSelectedServerType = WebServerSettings.GetServerType();
            // Marks the current environment and sets newSelectedServerType to it, so Done with no
            // tap counts as no change.
            ChangeSelectedItem(oldSelectedServerType);
            // The handler is registered on every visit. OnNavigatedFrom removes it, so the page
            // has only one active subscription while shown.
            RegisterMessagingCenterForSync();
        }
    }
}
