/*
 * Shows the health and safety notice for the current sign-in or sign-out and holds the flow until
 * the user acknowledges it. InitializeAsync loads the notice for the chosen location and client.
 * Ticking IsAccepted enables Next, and NextButtonClicked marks the repository before moving on to
 * the PPE page or the camera sign-in page.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using Syrovex.Utils;
using Syrovex.ViewModels.Base;
using Syrovex.Database;
using Prism.Navigation;
using Prism.Services;
using Syrovex.Services;
using Syrovex.Database.Interfaces;

namespace Syrovex.ViewModels
{
    public class HealthAndSafetyPageViewModel : BaseNavigationViewModel, IInitializeAsync
    {
        readonly DatabaseManager _database;
        readonly SignInSignOutRepository _signInSignOutRepository;
        readonly ILocationQueries _locationQueries;
        bool _isAccepted;
        /// <summary>
        /// Ticking enables Next and unticking disables it; IsNextButtonEnabled is only touched when
        /// the value really changes.
        /// </summary>
        public bool IsAccepted { get => _isAccepted; set { if (SetProperty(ref _isAccepted, value)) { IsNextButtonEnabled = value; } } }

        string _hsDescription;
        public string Description { get => _hsDescription; set => SetProperty(ref _hsDescription, value); }

        public string AgreeMessage => "I acknowledge that I have read the above health and safety notice";
        public HealthAndSafetyPageViewModel(INavigationService navigationService,
                                            IPageDialogService pageDialogService,
                                            IAppSettingsService appSettingsService,
                                            DatabaseManager databaseManager,
                                            SignInSignOutRepository signInSignOutRepository,
                                            ILocationQueries locationQueries) :base(navigationService, null, pageDialogService, null, appSettingsService)
        {
            _database = databaseManager;
            _signInSignOutRepository = signInSignOutRepository;
            _locationQueries = locationQueries;
        }

         public async Task InitializeAsync(INavigationParameters parameters)
        {
            // Next starts disabled because IsAccepted starts false.
            IsNextButtonEnabled = false;
            // For example, a sign-out flow gives "Sign Out - Health and Safety".
            SubTitle = "Sign " + (_signInSignOutRepository.IsSignInItem ? "In" : "Out") + " - Health and Safety";
            // A non-null override in the repository wins; otherwise the location or client id from
            // app settings is used.
            Description = await _database.GetHealthAndSafetyText(_signInSignOutRepository.LocationOverride ?? AppSettingsService.LocationDetails.location_id,
                                                                 _signInSignOutRepository.ClientIdOverride ?? AppSettingsService.LocationDetails.client_id);
            // Only the "&lt;" and "&gt;" entities are turned back into angle brackets, so markup
            // stored escaped renders as HTML; other entities are left as they are.
            Description = Description.Replace("&lt;", "<").Replace("&gt;", ">");
            // On iOS the fragment is wrapped in a head and body so the Roboto font and a fixed,
            // non-zoomable viewport apply. Other platforms get the bare text.
            if(IsIOS){
                var builder = new StringBuilder();
                builder.Append("<head><link href=\"https://fonts.googleapis.com/css2?family=Roboto:ital,wght@0,100;0,300;0,400;0,500;0,700;0,900;1,400;1,900&display=swap\" rel=\"stylesheet\">")
                .Append("<meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1' /></head>")
                .Append("<Body style=\"font-family:Roboto; font-size:16\">").Append(Description).Append("</Body>");
                Description = builder.ToString();
            }
        }

        protected async override Task NextButtonClicked()
        {
            // Set before navigating so later steps of the flow know the notice was accepted.
            _signInSignOutRepository.IsUpdateHealthAndSafety = true;
            // The PPE page shows when either the database check or the app setting asks for it;
            // otherwise the flow goes straight to camera sign-in.
            if (await CommonUtil.IsPPEPageVisible(_database) || AppSettingsService.ShouldConfirmPPE)
                await NavigateToPage(nameof(Views.PPE.PPEPage), null, false);
            else
                await this.GoToCameraSignInPage(AppSettingsService, _locationQueries);
        }
    }
}
