using Prism.Common;
using Prism.Ioc;
using Prism.Plugin.Popups;
using Rg.Plugins.Popup.Contracts;

namespace Syrovex.Services
{
    /// <summary>
    /// The navigation service the app registers: Prism's page navigation that also shows popup
    /// pages (qualifications, alerts) on the popup stack.
    /// </summary>
    public class NavigationService : PopupPageNavigationService
    {
        public NavigationService(IPopupNavigation popupNavigation, IContainerProvider container, IApplicationProvider applicationProvider)
            : base(popupNavigation, container, applicationProvider)
        {
        }
    }
}
