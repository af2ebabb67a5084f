/*
 * Base view model for paged flows. It holds header fields, a loading or error state, and Next,
 * Back and Cancel buttons. Each button has a lazily created DelegateCommand whose CanExecute
 * combines its Visible flag, its Enabled flag and !IsBusy, and Prism re-checks it when any of
 * those properties changes. A press goes from Handler to Clicked: the handler holds IsBusy, which
 * disables all three buttons, while the overridable Clicked method does the work. StartLoading and
 * ErrorMessage set the loading flags together so bound views agree.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using Syrovex.Services;
using Syrovex.Utils;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using Xamarin.Forms;

namespace Syrovex.ViewModels.Base
{
    public abstract class BaseNavigationViewModel : BaseViewModel
    {
        private string _headerText;
        public string HeaderText
        {
            get => _headerText;
            set => SetProperty(ref _headerText, value);
        }

        private string _username;
        public string UserName
        {
            get => _username;
            set => SetProperty(ref _username, value);
        }

        private int _userId;
        public int UserId
        {
            get => _userId;
            set => SetProperty(ref _userId, value);
        }

        private string _companyName;
        public string CompanyName
        {
            get => _companyName;
            set => SetProperty(ref _companyName, value);
        }

        private byte[] _captureImage;
        public byte[] CaptureImage
        {
            get => _captureImage;
            set => SetProperty(ref _captureImage, value);
        }

        private string _locationName;
        public string LocationName
        {
            get => _locationName;
            set => SetProperty(ref _locationName, value);
        }

        /// <summary>
        /// This flag is separate from IsDataReady, not derived from it. StartLoading(true) sets it
        /// without clearing IsDataReady, so after a finished load followed by a new one, both flags
        /// read true.
        /// </summary>
        private bool _isDataNotReady;
        public bool IsDataNotReady
        {
            get => _isDataNotReady;
            set => SetProperty(ref _isDataNotReady, value);
        }

        private bool _isLoading;
        public bool IsLoading
        {
            get => _isLoading;
            set => SetProperty(ref _isLoading, value);
        }

        private string _loadingMessage;
        public string LoadingMessage
        {
            get => _loadingMessage;
            set => SetProperty(ref _loadingMessage, value);
        }

        private bool _isDataReady = false;
        public bool IsDataReady
        {
            get => _isDataReady;
            set => SetProperty(ref _isDataReady, value);
        }

        /// <summary>
        /// Android gets 85 and other platforms get 100. The value is computed on each read and
        /// never raises a change notification.
        /// </summary>
        public int ProfileImageSize
        {
            get
            {
                if (IsAndroid)
                {
                    return 85;
                }

                return 100;
            }
        }

        protected BaseNavigationViewModel(INavigationService navigationService,
                                          ILocalLogsService localLogsService = null,
                                          IPageDialogService pageDialogService = null,
                                          IDynamicAlertService dynamicAlert = null,
                                          IAppSettingsService appSettingsService = null,
                                          int keyboardHeightOffSet = 0) :
        base(navigationService, localLogsService, pageDialogService, dynamicAlert, appSettingsService, keyboardHeightOffSet)
        {
        }

        /// <summary>
        /// Passing true enters the loading state with "Loading..." shown. Passing false ends
        /// loading, marks the data ready and clears the message.
        /// </summary>
        protected void StartLoading(bool isStartLoading = true)
        {
            if (isStartLoading)
            {
                IsDataNotReady = true;
                IsLoading = true;
                LoadingMessage = "Loading...";
            }
            else
            {
                IsDataNotReady = false;
                IsLoading = false;
                IsDataReady = true;
                LoadingMessage = null;
            }
        }

        /// <summary>
        /// The error text goes into LoadingMessage, so the loading and error states share one
        /// display slot. IsDataReady is cleared so that views bound to it hide.
        /// </summary>
        protected void ErrorMessage(string message)
        {
            IsDataReady = false;
            IsLoading = false;
            IsDataNotReady = true;
            LoadingMessage = message;
        }

        private bool _isNextButtonEnabled = true;
        public bool IsNextButtonEnabled
        {
            get => _isNextButtonEnabled;
            set => SetProperty(ref _isNextButtonEnabled, value);
        }

        private ICommand _nextButtonCommand;
        /// <summary>
        /// Created on first read and cached, so every binding gets the same instance.
        /// ObservesProperty makes Prism raise CanExecuteChanged when a listed property changes. Any
        /// new condition added to NextButtonCanExecute therefore needs a matching ObservesProperty
        /// here, or the button will not refresh.
        /// </summary>
        public ICommand NextButtonCommand
        {
            get
            {
                return _nextButtonCommand
                    ?? (_nextButtonCommand = new DelegateCommand(
                        async () => await NextButtonHandler(),
                        NextButtonCanExecute
                    ).ObservesProperty(() => IsNextButtonVisible)
                    .ObservesProperty(() => IsNextButtonEnabled)
                    .ObservesProperty(() => IsBusy));
            }
        }

        /// <summary>
        /// The command re-checks this only when one of the observed properties changes.
        /// </summary>
        protected virtual bool NextButtonCanExecute()
        {
            return IsNextButtonVisible && IsNextButtonEnabled && !IsBusy;
        }

        private bool _isNextButtonVisible = true;
        public bool IsNextButtonVisible
        {
            get => _isNextButtonVisible;
            set => SetProperty(ref _isNextButtonVisible, value);
        }

        private string _nextButtonText = "Next";
        public string NextButtonText
        {
            get => _nextButtonText;
            set => SetProperty(ref _nextButtonText, value);
        }

        /// <summary>
        /// IsBusy disables Next, Back and Cancel through their CanExecute checks until
        /// NextButtonClicked's task completes, so repeated taps are ignored meanwhile.
        /// </summary>
        protected virtual async Task NextButtonHandler()
        {
            IsBusy = true;
            await NextButtonClicked();
            IsBusy = false;
        }

        /// <summary>
        /// The default only logs the page name, so Next does nothing else unless a subclass
        /// overrides this.
        /// </summary>
        protected virtual Task NextButtonClicked()
        {
            Logging.LogEvent(GetPageName());
            return Task.CompletedTask;
        }

        private bool _isBackButtonEnabled = true;
        public bool IsBackButtonEnabled
        {
            get => _isBackButtonEnabled;
            set => SetProperty(ref _isBackButtonEnabled, value);
        }
        
        private ICommand _backButtonCommand;
        public ICommand BackButtonCommand
        {
            get
            {
                return _backButtonCommand
                    ?? (_backButtonCommand = new DelegateCommand(
                        async () => await BackButtonHandler(),
                        BackButtonCanExecute
                    ).ObservesProperty(() => IsBackButtonVisible)
                    .ObservesProperty(() => IsBackButtonEnabled)
                    .ObservesProperty(() => IsBusy));
            }
        }

        protected virtual bool BackButtonCanExecute()
        {
            return IsBackButtonVisible && IsBackButtonEnabled && !IsBusy;
        }
        
        private bool _isBackButtonVisible = true;
        public bool IsBackButtonVisible
        {
            get => _isBackButtonVisible;
            set => SetProperty(ref _isBackButtonVisible, value);
        }

        protected virtual async Task BackButtonHandler()
        {
            IsBusy = true;
            await BackButtonClicked();
            IsBusy = false;
        }

        /// <summary>
        /// Logs, then navigates back one page. BackButtonHandler awaits the returned task, so
        /// IsBusy stays set through the navigation.
        /// </summary>
        protected virtual Task BackButtonClicked()
        {
            Logging.LogEvent(GetPageName() + " | NavigateBack");
            return NavigateBack();
        }

        private bool _isCancelButtonEnabled = true;
        public bool IsCancelButtonEnabled
        {
            get => _isCancelButtonEnabled;
            set => SetProperty(ref _isCancelButtonEnabled, value);
        }
        
        private ICommand _cancelButtonCommand;
        public ICommand CancelButtonCommand
        {
            get
            {
                return _cancelButtonCommand
                    ?? (_cancelButtonCommand = new DelegateCommand(
                        async () => await CancelButtonHandler(),
                        CancelButtonCanExecute
                    ).ObservesProperty(() => IsCancelButtonVisible)
                    .ObservesProperty(() => IsCancelButtonEnabled)
                    .ObservesProperty(() => IsBusy));
            }
        }

        protected virtual bool CancelButtonCanExecute()
        {
            return IsCancelButtonVisible && IsCancelButtonEnabled && !IsBusy;
        }
        
        private bool _isCancelButtonVisible = true;
        public bool IsCancelButtonVisible
        {
            get => _isCancelButtonVisible;
            set => SetProperty(ref _isCancelButtonVisible, value);
        }

        /// <summary>
        /// IsBusy is set before the dialog, so all three buttons stay disabled while the
        /// confirmation is open. Answering No only clears IsBusy.
        /// </summary>
        protected virtual async Task CancelButtonHandler()
        {
            IsBusy = true;

            var confirmation = await PageDialogService.DisplayAlertAsync("Alert", "Are you sure you want to cancel this?", "Yes", "No");
            if (confirmation)
            {
                await CancelButtonClicked();
            }

            IsBusy = false;
        }

        /// <summary>
        /// Logs, then returns to the navigation root, leaving the whole flow.
        /// </summary>
        protected virtual Task CancelButtonClicked()
        {
            Logging.LogEvent(GetPageName() + " | NavigateBackToRoot");
            return NavigateBackToRoot();
        }

        /// <summary>
        /// The platform IDeviceManagementService decides which dialog appears. If IsAppInstalled
        /// returns true, the user can confirm an immediate RebootDevice call. Otherwise only manual
        /// reboot instructions with an OK button are shown.
        /// </summary>
        protected async Task RebootDeviceMessage()
        {
            bool canReboot = DependencyService.Get<IDeviceManagementService>().IsAppInstalled();

            if (canReboot)
            {
                //alert to reboot
                var confirmed = await PageDialogService.DisplayAlertAsync("Fingerprint Sensor Error", 
                                                                          "The fingerprint sensor is experiencing a temporary issue. To resolve this, please reboot your device.", 
                                                                          "REBOOT","CANCEL");

                if (confirmed)
                {
                    //if user wants to reboot = reboot device
                    DependencyService.Get<IDeviceManagementService>().RebootDevice();
                }
            }
            else
            {
                await PageDialogService.DisplayAlertAsync("Fingerprint Sensor Error", 
                                                          "The fingerprint sensor is experiencing a temporary issue. To resolve this, please reboot your device by holding the power button for 15 seconds.", 
                                                          "OK");
            }
        }
    }
}
