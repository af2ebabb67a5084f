/*
 * Picks the next page of the sign-in flow by checking settings and database state in a fixed
 * order, navigating to the first page whose condition holds. IdentificationPageSigninNextPage
 * covers the steps after identification (project choice, data protection, health and safety, then
 * PPE) before handing over to GoToCameraSignInPage. That method then chooses the capture or camera
 * page. Each method performs one navigation and returns its result.
 */
using Syrovex.Core;
using Syrovex.Database;
using Syrovex.Database.Interfaces;
using Syrovex.Services;
using Syrovex.ViewModels.Base;
using Prism.Navigation;
using System.Linq;
using System.Threading.Tasks;

namespace Syrovex.Utils
{
    public static class NavigationServiceExtensions
    {
        /// <summary>
        /// This is compared with LocationDetails.use_BREEAM, and a value of 1 sends sign-in to the
        /// carbon capture page.
        /// </summary>
        private const int USE_BREEM = 1;

        public static async Task<INavigationResult> GoToCameraSignInPage(this BaseViewModel baseViewModel,
            IAppSettingsService appSettingsService, ILocationQueries locationQueries)
        {
            if (Constants.IsFaceTemplateHomePage)
            {
                // The flag is cleared before navigating back, so a later sign-in takes the normal
                // route.
                Constants.IsFaceTemplateHomePage = false;
                return await baseViewModel.NavigateBack();
            }

            if (appSettingsService.LocationDetails.use_BREEAM.Equals(USE_BREEM))
            {
                return await baseViewModel.NavigateToPage("CarbonCapturePage?Page=Sign in");
            }

            if (appSettingsService.CaptureWBSType
                .Equals(1))
            {
                return await baseViewModel.NavigateToPage("WorkBreakStructurePage?Page=Sign in");
            }

            // Zones are loaded only after the earlier checks have not navigated, so the query runs
            // only when it can affect the choice.
            var zonesList = await locationQueries.GetAllLocationZones();

            if (appSettingsService.CaptureWBS
                .Equals(1) && zonesList.Any())
            {
                return await baseViewModel.NavigateToPage("LabourTrackingPage?Page=Sign in");
            }

            if (appSettingsService.IsFacialRecognition)
            {
                return await baseViewModel.NavigateToPage(nameof(Constants.PageIdentifiers.FaceRecognitionSignInOutPage));
            }

            return await baseViewModel.NavigateToPage(
                "SignInOutCameraPage?Page=Sign in");
        }

        public static async Task<INavigationResult> IdentificationPageSigninNextPage(this BaseViewModel baseViewModel,
            IAppSettingsService appSettingsService,
            DatabaseManager databaseManager,
            SignInSignOutRepository signInSignOutRepository, ILocationQueries locationQueries)
        {
           
            // A pending face template return skips every step below, and GoToCameraSignInPage then
            // clears the flag and navigates back.
            if (Constants.IsFaceTemplateHomePage)
            {
                return await GoToCameraSignInPage(baseViewModel, appSettingsService, locationQueries);
            }

            bool isMultiProjectSignInEnabled = appSettingsService.MultiProjectSignIn
                .Equals((int)MultiProjectSignIn.Enabled);

            // Multi-project sign-in applies only when the setting is enabled and HasManyLocations
            // is true, and the database check is skipped when the setting is off.
            if (isMultiProjectSignInEnabled)
                isMultiProjectSignInEnabled = await databaseManager.HasManyLocations();

            // An existing LocationOverride skips the project page.
            if (isMultiProjectSignInEnabled &&
                !signInSignOutRepository.LocationOverride.HasValue)
            {
                return await baseViewModel.NavigateToPage("ProjectSignInOutPage?Page=Sign in");
            }

            if (await CommonUtil.IsDataProtectionPageVisible(databaseManager))
            {
                return await baseViewModel.NavigateToPage("DataProtectionStatementPage");
            }

            // Either the database check or the repository setting is enough to show the page, and
            // PPE below follows the same rule.
            if (await CommonUtil.IsHSPageVisible(databaseManager) ||
                AppSettingsRepository.GetInstance().ShouldConfirmHealthAndSafety)
            {
                return await baseViewModel.NavigateToPage("HealthAndSafetyPage");
            }

            if (await CommonUtil.IsPPEPageVisible(databaseManager) ||
                AppSettingsRepository.GetInstance().ShouldConfirmPPE)
            {
                return await baseViewModel.NavigateToPage("PPEPage");
            }
            return await GoToCameraSignInPage(baseViewModel, appSettingsService, locationQueries);
        }
    }
}
