/*
 * Lists the device's sync logs and mirrors the state of a background sync. On navigation to the
 * page it subscribes to "BackgroundSync" messages, reads the sync-running flag from local storage
 * to set the button label and progress text, and loads the log rows through _syncQueries. Each
 * later message repeats that status update on the main thread and reloads the rows, until leaving
 * the page unsubscribes. Tapping a row opens SyncDescriptionPage with the row's log_id as Index.
 */
using LantaTra;
using Prism.Services;
using Syrovex.Database.Interfaces;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Syrovex.Database.Tables;
using Syrovex.Services;
using Syrovex.ViewModels.Base;
using Xamarin.Forms;
using Syrovex.Utils;
using Prism.Navigation;
using Syrovex.Events;
using Syrovex.Messages;

namespace Syrovex.ViewModels
{
    public class SyncPageViewModel : BaseSyncViewModel, ISyncStatusCallback
    {
        /// <summary>
        /// Button labels swapped by IsSyncInProgress: the cancel label shows while a sync is
        /// running.
        /// </summary>
        private const string SYNC_BUTTON_NAME = "Sync Now";
        private const string SYNC_CANCEL_BUTTON_NAME = "Cancel Sync";

        private readonly ILocalStorageService _localStorageService;

        public SyncPageViewModel(INavigationService navigationService,
                                 IPageDialogService pageDialogService,
                                 IDynamicAlertService dynamicAlert,
                                 IAppSettingsService appSettingsService,
                                 ISyncQueries syncQueries,
                                 IDatabaseSyncHelper databaseSyncHelper,
                                 IMessagingCenter messagingCenter,
                                 ILocalStorageService localStorageService)
            : base(navigationService, syncQueries, appSettingsService, databaseSyncHelper, null, pageDialogService, dynamicAlert, messagingCenter)
        {
            _localStorageService = localStorageService;
            SyncLogItemTappedCommand = new Command<DeviceSyncLogTable>(OnSyncLogItemTapped);
        }

        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            // Paired with the Unsubscribe in OnNavigatedFrom, so returning to the page does not
            // leave a second handler registered for the same subscriber.
            RegisterMessagingCenterForSync();

            StartLoading();

            IsSyncInProgress = _localStorageService.GetIsSyncRunning();

            if (IsSyncInProgress)
            {
                SyncButtonText = SYNC_CANCEL_BUTTON_NAME;
                SyncProgressMessage = "Sync in Process...";
            }
            else
            {
                SyncButtonText = SYNC_BUTTON_NAME;
                SyncProgressMessage = "Last Sync at " + _localStorageService.GetSavedLastSyncDateTime();
            }

            RefreshLogList();
        }

        public override void OnNavigatedFrom(INavigationParameters parameters)
        {
            UnRegisterMessagingCenterForSync();
        }

        #region Public Properties
        private ObservableCollection<DeviceSyncLogTable> _syncLogsList;
        public ObservableCollection<DeviceSyncLogTable> SyncLogsList
        {
            get { return _syncLogsList; }
            set
            {
                SetProperty(ref _syncLogsList, value);
            }
        }

        private ObservableCollection<DeviceSyncLogTable> _syncLogsListOne;
        public ObservableCollection<DeviceSyncLogTable> SyncLogsListOne
        {
            get { return _syncLogsListOne; }
            set
            {
                SetProperty(ref _syncLogsListOne, value);
            }
        }

        private ObservableCollection<DeviceSyncLogTable> _syncLogsListTwo;
        public ObservableCollection<DeviceSyncLogTable> SyncLogsListTwo
        {
            get { return _syncLogsListTwo; }
            set
            {
                SetProperty(ref _syncLogsListTwo, value);
            }
        }

        

        #endregion

        public Command<DeviceSyncLogTable> SyncLogItemTappedCommand { get; set; }
        /// <summary>
        /// Loads every row, rebuilds the bound collections only when the data looks changed, and
        /// ends by turning loading off on both paths.
        /// </summary>
        private async void RefreshLogList()
        {
            var list = await _syncQueries.GetAllRows();

            // Cheap change test on count and first log_id: 10 rows now and 10 before with the same
            // first log_id keep the current collections, while a new row changes the count and
            // forces a rebuild.
            if (SyncLogsList != null && list != null && SyncLogsList.Count == list.Count && SyncLogsList.Count > 0)
            {
                if (SyncLogsList[0].log_id == list[0].log_id)
                {
                    StartLoading(false);
                    return;
                }
            }

            SyncLogsList = new ObservableCollection<DeviceSyncLogTable>(list);
            if (IsTablet)
            {
                List<DeviceSyncLogTable> listOne;
                List<DeviceSyncLogTable> listTwo;

                // Splits the rows into listOne and listTwo for SyncLogsListOne and
                // SyncLogsListTwo; these are only rebuilt together with SyncLogsList, and only on
                // tablets.
                CommonUtil.DivideEqualList(list, out listOne, out listTwo, 5);

                SyncLogsListOne = new ObservableCollection<DeviceSyncLogTable>(listOne);
                SyncLogsListTwo = new ObservableCollection<DeviceSyncLogTable>(listTwo);
            }
            StartLoading(false);
        }

        private async Task OnSyncLogItemClicked(DeviceSyncLogTable deviceSyncLog)
        {
            await NavigateToPage("SyncDescriptionPage?Index=" + deviceSyncLog.log_id);
        }

        /// <summary>
        /// Command&lt;T&gt; takes a void-returning action, so this async void wrapper awaits the
        /// Task-returning navigation.
        /// </summary>
        private async void OnSyncLogItemTapped(DeviceSyncLogTable syncLog)
        {
            await OnSyncLogItemClicked(syncLog);
        }

        #region Messaging Center for Sync Data
        private void UnRegisterMessagingCenterForSync()
        {
            MessagingCenter.Unsubscribe<SyncStatusMessage>(this, "BackgroundSync");
        }

        private void RegisterMessagingCenterForSync()
        {
            // The message body is not read; each message only triggers a fresh read of the status
            // from local storage.
            MessagingCenter.Subscribe<SyncStatusMessage>(this, "BackgroundSync", message =>
            {
                // Moves the property updates onto the main thread, since the message can be sent
                // from the background sync.
                Device.BeginInvokeOnMainThread(() =>
                {
                    IsSyncInProgress = _localStorageService.GetIsSyncRunning();
                    // While a sync runs only the button label changes, so SyncProgressMessage
                    // keeps its previous text.
                    if (IsSyncInProgress)
                    {
                        SyncButtonText = SYNC_CANCEL_BUTTON_NAME;
                    }
                    else
                    {
                        SyncButtonText = SYNC_BUTTON_NAME;
                        SyncProgressMessage = "Last Sync at " + _localStorageService.GetSavedLastSyncDateTime();
                    }

                    // Queues the reload as a separate main-thread work item, so it runs after the
                    // status updates in this block.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        RefreshLogList();
                    });

                });

            });
        }
        #endregion
    }
}
