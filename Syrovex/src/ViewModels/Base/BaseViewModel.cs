/*
 * Provides the shared base for Prism view models: title and gradient bindings filled from the app
 * settings service, a busy flag with its mirrored inverse, navigation helpers, and keyboard-aware
 * margins for focused input views. The constructor requires a navigation service and stores the
 * other services, which may be null. Each navigation helper stamps the parameters with its origin
 * and navigation type, runs the Prism call on the main thread, and can set IsBusy around it. The
 * navigated-to and navigated-from callbacks both log the page name and navigation path.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Prism.Mvvm;
using Prism.Navigation;
using Xamarin.Forms;
using Prism.Services;
using Syrovex.Services;
using Xamarin.Essentials;
using LantaTra;
using Prism.Common;
using Prism.Commands;
using Syrovex.Utils;
using static Syrovex.Utils.Constants.NavigationParameterNames;

namespace Syrovex.ViewModels.Base
{
    public abstract partial class BaseViewModel : BindableBase, INavigatedAware
    {
        /// <summary>
        /// Added to the stored keyboard height before margins are computed for a focused input.
        /// </summary>
        private readonly int _keyboardHeightOffSet;
        private string _title;
        private string _subTitle;
        private string _titleIcon;
        private bool _isBusy;
        private bool _isNotBusy = true;
        private ICommand _focusChangeCommand;
        /// <summary>
        /// Initial margin, used until an input view's focus changes.
        /// </summary>
        private Thickness _bottomMargin = new Thickness { Left = 10, Top = 40, Right = 0, Bottom = 10 };
        private Color _gradientStartColor = Color.Default;
        private Color _gradientEndColor = Color.Default;

        protected INavigationService NavigationService { get; }

        protected ILocalLogsService LocalLogsService { get; }

        protected IPageDialogService PageDialogService { get; }

        protected IDynamicAlertService DynamicAlert { get; }

        protected IAppSettingsService AppSettingsService { get; }

        protected BaseViewModel(INavigationService navigationService, 
            ILocalLogsService localLogsService = null, 
            IPageDialogService pageDialogService = null,
            IDynamicAlertService dynamicAlert = null,
            IAppSettingsService appSettingsService = null,
            int keyboardHeightOffSet = 0)
        {
            // Only the navigation service is mandatory, because GetPageName and the navigation
            // helpers call it directly.
            NavigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
            LocalLogsService = localLogsService;
            PageDialogService = pageDialogService;
            DynamicAlert = dynamicAlert;
            AppSettingsService = appSettingsService;
            _keyboardHeightOffSet = keyboardHeightOffSet;
            // Runs after the services are stored, because both setups return early when
            // AppSettingsService is null.
            SetupTitleData();
            SetupBackgroundGradientData();
        }

        public bool IsTablet => Device.Idiom.Equals(TargetIdiom.Tablet);
        public bool IsPhone => Device.Idiom.Equals(TargetIdiom.Phone);
        public bool IsAndroid => Device.RuntimePlatform.Equals(Device.Android);
        public bool IsIOS => Device.RuntimePlatform.Equals(Device.iOS);
        public bool IsSensorAvailable => LocalPropertiesStorage.GetIsSensorPresent(); 

        private void SetupTitleData()
        {
            if (AppSettingsService == null)
                return;

            // Only empty values are replaced with the settings' header title and icon.
            if (string.IsNullOrEmpty(NavTitle))
            {
                NavTitle = AppSettingsService.HeaderTitle;
            }

            if (string.IsNullOrEmpty(TitleIcon))
            {
                TitleIcon = AppSettingsService.HeaderIcon;
            }
        }

        public string NavTitle
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        public string SubTitle
        {
            get => _subTitle;
            set => SetProperty(ref _subTitle, value);
        }

        public string TitleIcon
        {
            get => _titleIcon;
            set => SetProperty(ref _titleIcon, value);
        }

        /// <summary>
        /// IsBusy and IsNotBusy set each other, and the loop stops because SetProperty returns
        /// false when a value is unchanged. For example, IsBusy = true flips _isBusy and sets
        /// IsNotBusy to false, which sets IsBusy = true again as a no-op.
        /// </summary>
        public bool IsBusy
        {
            get => _isBusy;
            set
            {
                if (SetProperty(ref _isBusy, value))
                {
                    IsNotBusy = !_isBusy;
                }
            }
        }

        public bool IsNotBusy
        {
            get => _isNotBusy;
            set
            {
                if(SetProperty(ref _isNotBusy, value))
                {
                    IsBusy = !_isNotBusy;
                }
            }
        }


        /// <summary>
        /// Adds the source URI, the source page name, the target name without its query string and
        /// the navigation type to the parameters. It creates the collection if it is null and
        /// otherwise changes the one passed in.
        /// </summary>
        public async Task<INavigationResult> NavigateToPage(string pageName,
            INavigationParameters navigationParameters = null,
            bool useModelNavigation = false,
            bool setBusy = false)
        {
            navigationParameters = navigationParameters ?? new NavigationParameters();
            navigationParameters.Add("NavigatedFromUri", NavigationService?.GetNavigationUriPath());
            navigationParameters.Add("NavigatedFromPage", GetPageName());
            navigationParameters.Add("NavigatedToPage", StripPageNavigationParameters(pageName));
            navigationParameters.Add("NavigationType", NavigationTypes.ToPage);

            // The busy flag is posted to the main thread without waiting for it.
            if (setBusy)
            {
                MainThread.BeginInvokeOnMainThread(() => IsBusy = true);
            }

            // The navigation call is started on the main thread, and its result is returned to the
            // caller unchanged.
            var page = await MainThread.InvokeOnMainThreadAsync(() => NavigationService.NavigateAsync(pageName, navigationParameters, useModelNavigation, true));

            if (setBusy)
            {
                MainThread.BeginInvokeOnMainThread(() => IsBusy = false);
            }

            return page;
        }

        public async Task<INavigationResult> NavigateBackToRoot(INavigationParameters navigationParameters = null, bool setBusy = false)
        {
            navigationParameters = navigationParameters ?? new NavigationParameters();
            navigationParameters.Add("NavigatedFromUri", NavigationService?.GetNavigationUriPath());
            navigationParameters.Add("NavigatedFromPage", GetPageName());
            // The target is recorded under a fixed name, whatever the root page is.
            navigationParameters.Add("NavigatedToPage", "MainPageViewModel");
            navigationParameters.Add("NavigationType", NavigationTypes.BackToRoot);

            if (setBusy)
            {
                MainThread.BeginInvokeOnMainThread(() => IsBusy = true);
            }

            var page = await MainThread.InvokeOnMainThreadAsync(() => NavigationService.GoBackToRootAsync(navigationParameters));

            if (setBusy)
            {
                MainThread.BeginInvokeOnMainThread(() => IsBusy = false);
            }

            return page;
        }

        public async Task<INavigationResult> NavigateBack(INavigationParameters navigationParameters = null, bool setBusy = false)
        {
            navigationParameters = navigationParameters ?? new NavigationParameters();
            navigationParameters.Add("NavigatedFromUri", NavigationService?.GetNavigationUriPath());
            navigationParameters.Add("NavigatedFromPage", GetPageName());
            // No NavigatedToPage entry is added here, so receivers see only the source and the
            // navigation type.
            navigationParameters.Add("NavigationType", NavigationTypes.Back);

            if (setBusy)
            {
                MainThread.BeginInvokeOnMainThread(() => IsBusy = true);
            }

            var page = await MainThread.InvokeOnMainThreadAsync(() => NavigationService.GoBackAsync(navigationParameters));

            if (setBusy)
            {
                MainThread.BeginInvokeOnMainThread(() => IsBusy = false);
            }


            return page;
        }

        /// <summary>
        /// Overrides that skip the base call lose this page-view log entry.
        /// </summary>
        public virtual void OnNavigatedTo(INavigationParameters parameters)
        {
            Logging.LogEvent($"{GetPageName()} | Page Path: {NavigationService.GetNavigationUriPath()}");
        }

        public virtual void OnNavigatedFrom(INavigationParameters parameters)
        {
            Logging.LogEvent($"{GetPageName()} | Page Path: {NavigationService.GetNavigationUriPath()}");
        }

        private void SetupBackgroundGradientData()
        {
            if (AppSettingsService == null)
                return;

            // Color.Default marks a gradient color that has not been set yet.
            if(GradientStartColor.Equals(Color.Default))
            {
                GradientStartColor = AppSettingsService.StartGradientColor;
            }

            if(GradientEndColor.Equals(Color.Default))
            {
                GradientEndColor = AppSettingsService.EndGradientColor;
            }
        }
        
        public Color GradientStartColor
        {
            get { return _gradientStartColor; }
            set { SetProperty(ref _gradientStartColor, value); }
        }

        public Color GradientEndColor
        {
            get {return _gradientEndColor;}
            set {SetProperty(ref _gradientEndColor, value);}
        }

        /// <summary>
        /// Created on first read and then cached, so bindings always get the same command instance.
        /// </summary>
        public ICommand FocusChangeCommand =>
            _focusChangeCommand ?? (_focusChangeCommand = new Command<InputView>(async (InputView inputView) => await OnFocusChangeCommand(inputView)));

        public Thickness BottomMargin
        {
            get {return _bottomMargin;}
            set {SetProperty(ref _bottomMargin, value);}
        }

        private async Task OnFocusChangeCommand(InputView searchBar)
        {
            // A height of 0 means no keyboard height is stored yet. The height is read once more
            // after 800 ms and may still be 0.
            var keyboardHeight = LocalPropertiesStorage.GetKeyboardHeight();
            if (keyboardHeight == 0)
            {
                await Task.Delay(800);
                keyboardHeight = LocalPropertiesStorage.GetKeyboardHeight();
            }

            keyboardHeight = keyboardHeight + _keyboardHeightOffSet;
            
            if(searchBar.IsFocused)
            {
                // For example, a height of 300 with offset 0 gives a bottom margin of 235 on a
                // tablet, 250 on an Android phone and 300 on an iOS phone.
                var bottomMargin = IsTablet ? keyboardHeight-65 : 
                    IsAndroid ? keyboardHeight-50 : keyboardHeight;
                var topMargin = IsTablet ? 10 : 5;
                // Landscape adds a left inset of 10.
                var leftMargin = DeviceInfoHelper.GetInstance.DeviceOrientation == DisplayOrientation.Landscape ? 10 : 0;
                BottomMargin = new Thickness
                {
                    Left = leftMargin, Top = topMargin, Right = 0, Bottom = bottomMargin
                };
                
            }
            else
            {
                // When focus is lost, tablets get a top of 40 with a bottom of 20 in landscape or
                // 10 in portrait, while other devices get a top of 20 and a bottom of 5.
                var bottomMarginPhone = DeviceInfoHelper.GetInstance.DeviceOrientation == DisplayOrientation.Landscape 
                    ? new Thickness { Left = 0, Top = 40, Right = 0, Bottom = 20 }
                    : new Thickness { Left = 0, Top = 40, Right = 0, Bottom = 10 };
                BottomMargin = IsTablet ? bottomMarginPhone
                    : new Thickness { Left = 0, Top = 20, Right = 0, Bottom = 5 };
            }
        }

        /// <summary>
        /// Prefers the name registered for the current page's type, and falls back to NavTitle when
        /// the service is not page-aware or the type has no registration.
        /// </summary>
        protected string GetPageName()
        {
            var pageAware = NavigationService as IPageAware;
            if (pageAware == null)
                return NavTitle;

            var page = pageAware.Page;
            var pageInfo = PageNavigationRegistry
                .GetPageNavigationInfo(page.GetType());

            return pageInfo?.Name ?? NavTitle;
        }

        /// <summary>
        /// For example, "DetailPage?id=4" gives "DetailPage", and a name without '?' is returned as
        /// it is.
        /// </summary>
        protected string StripPageNavigationParameters(string pageName)
        {
            var name = pageName;

            // Strip parameters in the navigation uri
            int index = name.IndexOf('?');

            // Strip any parameters that were included in the pageName/uri
            if (index != -1)
            {
                name = name.Substring(0, index);
            }

            return name;
        }
    }
}
