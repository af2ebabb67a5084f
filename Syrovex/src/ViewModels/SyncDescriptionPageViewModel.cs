/*
 * Shows one device sync log entry in full. Initialize reads the "Index" navigation parameter into
 * _selectedId. OnNavigatedTo then loads that row from LegacySyncLogsTableManager, putting its
 * sync_log text in Logs and its sync_stop_time in the title. Cancelling returns to the root page.
 */
using System;
using Xamarin.Essentials;
using Prism.Navigation;
using Prism.Services;
using Prism.Unity;
using Xamarin.Forms;
using System.Threading.Tasks;
using Syrovex.Database.Tables;
using Syrovex.ViewModels.Base;
using Syrovex.Events;
using Syrovex.Messages;
using Syrovex.Utils;
using Syrovex.Services;
using Syrovex.Database;

namespace Syrovex.ViewModels
{
    public class SyncDescriptionPageViewModel : BaseNavigationViewModel, IInitialize
    {
        private readonly ILocalStorageService _localStorageService;
        public SyncDescriptionPageViewModel(INavigationService navigationService, IPageDialogService pageDialogService, 
            ILocalStorageService localStorageService)
            : base(navigationService, null, pageDialogService)
        {
            _localStorageService = localStorageService;
        }

        protected override async Task CancelButtonClicked()
        {
            await NavigateBackToRoot();
        }

        private string _logs;
        public string Logs
        {
            get { return _logs; }
            set
            {
                SetProperty(ref _logs, value);
            }
        }


        private DeviceSyncLogTable _syncLog;
        public DeviceSyncLogTable SyncLog
        {
            get
            {
                return _syncLog;
            }
            set
            {
                SetProperty(ref _syncLog, value);
            }
        }


        /// <summary>
        /// Id of the sync log row to load; stays 0 when Initialize cannot read or parse the
        /// parameter.
        /// </summary>
        private int _selectedId = 0;


        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            // Prism calls Initialize before OnNavigatedTo, so _selectedId already holds the value
            // passed as Index, which the sync list page sets to the tapped row's log_id.
            SyncLog = await LegacySyncLogsTableManager.GetInstance().FindRow(_selectedId);
            Logs = SyncLog.sync_log;
            NavTitle = "Sync Log " + SyncLog.sync_stop_time;
            IsLoading = false;
        }

        public void Initialize(INavigationParameters parameters)
        {
            try
            {
                // A null lookup makes ToString throw NullReferenceException, which the first catch
                // logs while _selectedId keeps its current value.
                var viewIndex = parameters["Index"].ToString();
                if (viewIndex != null)
                {
                    // The bool result is ignored: "12" sets 12, while "abc" makes TryParse write 0
                    // into _selectedId.
                    Int32.TryParse(viewIndex, out _selectedId);
                }
            }
            catch (NullReferenceException ex)
            {
                _localStorageService.WriteInLocalLog("Null reference exception (Sync Description VM) -> Initialize() -> " + ex.Message + " - " + ex.StackTrace);
            }
            catch (Exception ex)
            {
                _localStorageService.WriteInLocalLog("Exception (Sync Description VM) -> Initialize() -> " + ex.Message + " - " + ex.StackTrace);
            }
        }
    }
}
