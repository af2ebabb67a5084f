using System.Threading.Tasks;
using Syrovex.Services;
using Syrovex.Utils;
using Syrovex.ViewModels.Base;
using Prism.Navigation;
using Prism.Services;

namespace Syrovex.ViewModels.UserEnrollment
{
    public class FingerprintCaptureGuidePageViewModel : BaseNavigationViewModel, IInitialize
    {
        private const string SUB_TITLE_FORMAT = "Step {0} of {1} - Fingerprint Scan";
        private readonly IUserEnrolmentService _userEnrolmentService;

        public FingerprintCaptureGuidePageViewModel(
        INavigationService navigationService,
        IPageDialogService pageDialogService,
        IAppSettingsService appSettingsService,
        IUserEnrolmentService userEnrolmentService) : base(navigationService, null, pageDialogService, null, appSettingsService)
        {
            _userEnrolmentService = userEnrolmentService;
        }


        public void Initialize(INavigationParameters parameters)
        {
            // Reads the step counts when the page is first built, e.g. "Step 3 of 5 - Fingerprint
            // Scan".
            SubTitle = string.Format(SUB_TITLE_FORMAT, _userEnrolmentService.CurrentStep, _userEnrolmentService.TotalSteps);
            IsNextButtonEnabled = true;
            IsBackButtonEnabled = true;
            IsCancelButtonEnabled = true;
        }

        protected override async Task BackButtonClicked()
        {
            // The shared step counter is decremented before base navigation runs, so the previous
            // page sees its own step number.
            _userEnrolmentService.CurrentStep--;
            await base.BackButtonClicked();
        }

        protected override async Task NextButtonClicked()
        {
            Logging.LogEvent("FingerprintCaptureGuidePage -> NextClicked");
            // Disabling Next before awaiting navigation keeps a second tap from pushing
            // FingerSelectionPage twice. It is set back to true once navigation returns, so Next
            // works again if the user comes back here or navigation fails.
            IsNextButtonEnabled = false;
            await NavigateToPage("FingerSelectionPage");
            IsNextButtonEnabled = true;
        }
    }
}
