/*
 * Sets up the PIN entry page from its navigation parameters. It reads the "Page" value naming
 * where the user came from and stores it in the inherited _fromPageName field. It then picks the
 * prompt (PinText) and caption (SubTitle) for that origin: a personal PIN for the home and sign
 * in/out routes, and an admin PIN for the rest.
 */
using Syrovex.Database.Interfaces;
using Syrovex.Services;
using Prism.Navigation;
using Prism.Services;

namespace Syrovex.ViewModels
{
    public class PinNumberInputPageViewModel : PinNumberInputViewViewModel, IInitialize
    {      
        public PinNumberInputPageViewModel(
            INavigationService navigationService,
            IPageDialogService pageDialogService,
            IAppSettingsService appSettingsService,
            IDeviceQueries deviceQueries)
            : base(navigationService, pageDialogService, appSettingsService, deviceQueries)
        { }

        /// <summary>
        /// Prism calls this once on navigation to the page, passing the caller's parameters.
        /// </summary>
        public void Initialize(INavigationParameters parameters)
        {
            // The ?. turns a missing or null "Page" entry into null instead of throwing on
            // ToString.
            string page = parameters["Page"]?.ToString();

            // With no origin, _fromPageName and both texts keep whatever values they already had.
            if (string.IsNullOrEmpty(page))
                return;

            // Stored before the switch, so an unlisted origin is still recorded even though
            // neither text changes.
            _fromPageName = page;

            switch (_fromPageName)
            {
                case "Home":
                    PinText = "Please enter your pin number";
                    SubTitle = "Sign in or out using your pin number";
                    break;
                case "Sign in":
                    PinText = "Please enter sign in pin number";
                    SubTitle = "Sign in or out using your pin number";
                    break;
                case "Sign out":
                    PinText = "Please enter sign out pin number";
                    SubTitle = "Sign in or out using your pin number";
                    break;
                case "Enrol":
                case "Identification":       
                case "Settings":  
                // These cases compare against the whole route string, query included, so the
                // caller must send exactly "ManualUserSearchPage?Page=Evacuation" and not just the
                // page name.
                case "ManualUserSearchPage?Page=Evacuation":
                case "ManualUserSearchPage?Page=FailedReport":
                case "ManualUserSearchPage?Page=FailedReportVerify":
                case "EvacuationUserListPage":
                case "EvacuationAllUserListPage":
                    PinText = "Please enter admin pin number";
                    SubTitle = "Admin access using pin number";
                    break;
                // Same admin prompt as above, but with a subtitle that names the details being
                // unlocked.
                case "OnSite":   
                case "SignInDetails" :
                    PinText = "Please enter admin pin number";
                    SubTitle = "Unlock operative details";
                    break;
                case "FailedReport":
                    PinText = "Please enter admin pin number";
                    SubTitle = "Unlock report log";
                    break;
            }
        }
    }
}
