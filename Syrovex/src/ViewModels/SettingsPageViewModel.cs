/*
 * Reuses the PIN-entry view model as the admin gate for Settings: it sets the source page name,
 * the admin PIN prompt and a hidden cancel button, and leaves all PIN handling to the base class.
 */
using Syrovex.Database.Interfaces;
using Syrovex.Models;
using Syrovex.Services;
using Prism.Navigation;
using Prism.Services;

namespace Syrovex.ViewModels
{
    public class SettingsPageViewModel : PinNumberInputViewViewModel
    {
        public SettingsPageViewModel(
            INavigationService navigationService,
            IPageDialogService pageDialogService, 
            IAppSettingsService appSettingsService, 
            IDeviceQueries deviceQueries)
            : base(navigationService, pageDialogService, appSettingsService, deviceQueries)
        {
            _fromPageName = "Settings";
            PinText = "Please enter admin pin number";
            IsCancelButtonVisible = false;
        }
    }
}
