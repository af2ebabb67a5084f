/*
 * Supplies the shared state and behaviour of the app's Prism page view models. This covers the
 * navigation and dialog services, the header title, icon and gradient colours, the Next, Back and
 * Cancel commands, and the visibility and enabled flags of the buttons. Subclasses call
 * Initialize, or the lighter Init, from their constructors to create the commands. Cancel asks for
 * confirmation before CancelYesClicked returns to the root. A focus command reshapes BottomMargin
 * when the soft keyboard opens or closes, using the stored keyboard height and the device type and
 * orientation.
 */
using System;
using System.Threading.Tasks;
using Syrovex.Database;
using LantaTra;
using Syrovex.Services;
using Syrovex.Utils;
using Prism;
using Prism.Commands;
using Prism.Mvvm;
using Prism.Navigation;
using Prism.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using Device = Xamarin.Forms.Device;

namespace Syrovex.ViewModels
{
    public abstract class BaseViewModel : BindableBase, INavigationAware, INavigatedAware, INavigatingAware, IActiveAware
    {
        /// <summary>
        /// Counts calls to ShouldContinue; OnNavigatedFrom sets it back to 0.
        /// </summary>
        int _tapCount = 0;

        // Database
        protected DatabaseManager _database;

        // Navigation
        protected INavigationService _navigationService;

        // Common Dialog Service
        protected IPageDialogService yy;

        // Common Local Logs Service for generating Logs in internal file
        protected ILocalLogsService _localLogsServices;

        // Title String
        private string _navTitle;
        private string _subTitle;
        private string _titleIcon;
        // next btn text string
        private string _nextButtonText = "Next";

        Color _gradientStartColor;
        Color _gradientEndColor;

        // check for next btn enabled / disabled
        private bool _isNextButtonEnable = false;
        // Check for Next btn visibility
        private bool _isNextButtonVisible = true;
        // Check for Back btn visibility
        private bool _isBackButtonVisible = true;
        // Check for Cancel btn visibility
        private bool _isCancelButtonVisible = true;
        // Check for keyboard is visible or not
        private bool _isKeyboardVisible = false;
        /// <summary>
        /// This starting margin is used until the focus command first runs; it differs from both
        /// margins that the unfocused branch sets later.
        /// </summary>
        Thickness _bottomMargin = new Thickness { Left = 10, Top = 40, Right = 0, Bottom = 10 };
        public bool IsMainTabbedPage { get; set; } = false;

        public DelegateCommand CancelCommand { get; set; }
        public DelegateCommand BackCommand { get; set; }
        public DelegateCommand NextCommand { get; set; }

        public bool IsTablet => Device.Idiom == TargetIdiom.Tablet;
        public bool IsPhone => Device.Idiom == TargetIdiom.Phone;
        /// <summary>
        /// Read from local storage on every get, not cached.
        /// </summary>
        public bool IsSensorAvailable => LocalPropertiesStorage.GetIsSensorPresent();
        public bool IsAndroid => Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.Android;

        public bool IsIOS => Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.iOS;
        public string NavTitle
        {
            get => _navTitle;
            set => SetProperty(ref _navTitle, value);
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
        public string NextButtonText
        {
            get => _nextButtonText;
            set => SetProperty(ref _nextButtonText, value);
        }
        public bool IsNextButtonEnable
        {
            get => _isNextButtonEnable;
            set => SetProperty(ref _isNextButtonEnable, value);
        }
        public bool IsNextButtonVisible
        {
            get => _isNextButtonVisible;
            set => SetProperty(ref _isNextButtonVisible, value);
        }
        public bool IsBackButtonVisible
        {
            get => _isBackButtonVisible;
            set => SetProperty(ref _isBackButtonVisible, value);
        }
        public bool IsCancelButtonVisible
        {
            get => _isCancelButtonVisible;
            set => SetProperty(ref _isCancelButtonVisible, value);
        }
        public bool IsKeyboardVisible
        {
            get => _isKeyboardVisible;
            set => SetProperty(ref _isKeyboardVisible, value);
        }
        public Color GradientStartColor
        {
            get => _gradientStartColor;
            set => SetProperty(ref _gradientStartColor, value);
        }
        public Color GradientEndColor
        {
            get => _gradientEndColor;
            set => SetProperty(ref _gradientEndColor, value);
        }

        public Thickness BottomMargin
        {
            get => _bottomMargin;
            set => SetProperty(ref _bottomMargin, value);
        }

        public Command<InputView> FocusChangeCommand { get; set; }

        public event EventHandler IsActiveChanged;
        private bool _isActive;
        public bool IsActive
        {
            get { return _isActive; }
            // Prism's SetProperty runs RaiseIsActiveChanged only when the value actually changes,
            // so setting the same value raises no event.
            set { SetProperty(ref _isActive, value, RaiseIsActiveChanged); }
        }

        protected virtual void RaiseIsActiveChanged()
        {
            IsActiveChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// A lighter set-up than Initialize: it reads no header values, gets no database, and gives
        /// a NextCommand that can always execute.
        /// </summary>
        public void Init(INavigationService navigationService, IPageDialogService pageDialogService)
        {
            // INIT COMMAND
            _navigationService = navigationService;
            yy = pageDialogService;
            CancelCommand = new DelegateCommand(CancelClicked);
            NextCommand = new DelegateCommand(NextClicked);
            BackCommand = new DelegateCommand(BackClicked);

            FocusChangeCommand = new Command<InputView>(OnFocusChangeCommand);

        }
        public void Initialize(INavigationService navigationService, IPageDialogService pageDialogService)
        {
            // The header title, icon and gradient colours are copied once here, so later changes
            // in AppSettingsRepository do not reach a view model that is already built.
            NavTitle = AppSettingsRepository.GetInstance().HeaderTitle;
            TitleIcon = AppSettingsRepository.GetInstance().HeaderIcon;
            GradientStartColor = AppSettingsRepository.GetInstance().StartGradientColor;
            GradientEndColor = AppSettingsRepository.GetInstance().EndGradientColor;

            // INIT COMMAND
            _navigationService = navigationService;
            yy = pageDialogService;
            _database = DatabaseManager.GetInstance();
            CancelCommand = new DelegateCommand(CancelClicked);
            // The can-execute check reads IsNextButtonEnable each time the command is queried.
            NextCommand = new DelegateCommand(NextClicked, () => IsNextButtonEnable);

            BackCommand = new DelegateCommand(BackClicked);

            FocusChangeCommand = new Command<InputView>(OnFocusChangeCommand);

        }
        /// <summary>
        /// Pages that must leave without a prompt override this; here the user must answer Yes
        /// before CancelYesClicked runs.
        /// </summary>
        public virtual async void CancelClicked()
        {
            bool result = await yy.DisplayAlertAsync("Alert", "Are you sure you want to cancel this?", "Yes", "No");

            if (result)
            {
                CancelYesClicked();
            }
        }


        /// <summary>
        /// The result alternates on each call: the first call returns true (count 0 to 1), the
        /// second returns false and resets the count to 0, and the third returns true again.
        /// </summary>
        public bool ShouldContinue()
        {
            _tapCount++;

            if (_tapCount > 1)
            {
                _tapCount = 0;
                return false;
            }
            return true;
        }
        /// <summary>
        /// Pops one page through the navigation service; the returned task is not awaited.
        /// </summary>
        public virtual void BackClicked()
        {
            _navigationService.GoBackAsync();
        }
        /// <summary>
        /// Empty by default; pages override it to act on the Next button.
        /// </summary>
        public virtual void NextClicked()
        {

        }

        public virtual void CancelYesClicked()
        {
            LocalPropertiesStorage.WriteInLocalLog("Cancel button clicked");
            _navigationService.GoBackToRootAsync();
        }


        /// <summary>
        /// Overrides that skip this base call keep the tap count from the previous visit.
        /// </summary>
        public virtual void OnNavigatedFrom(INavigationParameters parameters)
        {
            _tapCount = 0;
        }

        public virtual void OnNavigatedTo(INavigationParameters parameters)
        {

        }

        public virtual void OnNavigatingTo(INavigationParameters parameters)
        {

        }

        private async void OnFocusChangeCommand(InputView searchBar)
        {
            Console.WriteLine("OnFocusChangeCommand = " + searchBar.IsFocused);
            var keyboardHeight = LocalPropertiesStorage.GetKeyboardHeight();
            // A height of 0 means none has been stored yet. The method waits 800 ms and reads once
            // more, then uses whatever it gets, even 0.
            if (keyboardHeight == 0)
            {
                Console.WriteLine("Keyboard height 0");
                await Task.Delay(800);
                keyboardHeight = LocalPropertiesStorage.GetKeyboardHeight();
            }

            IsKeyboardVisible = searchBar.IsFocused;
            if (IsMainTabbedPage)
            {
                // This is applied before the device rules below, so an Android phone inside the
                // tabbed page loses 100 in total.
                keyboardHeight -= 50;
            }
            if (searchBar.IsFocused)
            {
                // Tablets subtract 65 whatever the platform, Android phones subtract 50, and other
                // phones use the height as it is. For example, a height of 300 on an Android phone
                // inside the tabbed page gives 300 - 50 - 50 = 200.
                double bottomMargin = IsTablet ? (keyboardHeight - 65) : IsAndroid ? (keyboardHeight - 50) : keyboardHeight;
                int topMargin = IsTablet ? 10 : 5;
                // Landscape adds a left inset of 10 while the keyboard is up; portrait uses 0.
                var leftMargin = DeviceInfoHelper.GetInstance.DeviceOrientation == DisplayOrientation.Landscape ? 10 : 0;
                BottomMargin = new Thickness
                {
                    Left = leftMargin,
                    Top = topMargin,
                    Right = 0,
                    Bottom = bottomMargin
                };
            }
            else
            {
                // With the keyboard gone, tablets get top 40 and bottom 20 in landscape or 10 in
                // portrait; phones get top 20 and bottom 5 in either orientation.
                var paddedMargin = DeviceInfoHelper.GetInstance.DeviceOrientation == DisplayOrientation.Landscape ? new Thickness
                {
                    Left = 0,
                    Top = 40,
                    Right = 0,
                    Bottom = 20,

                } : new Thickness
                {
                    Left = 0,
                    Top = 40,
                    Right = 0,
                    Bottom = 10,

                };
                BottomMargin = IsTablet ? paddedMargin : new Thickness
                {
                    Left = 0,
                    Top = 20,
                    Right = 0,
                    Bottom = 5,
                };
            }

        }
    }
}
