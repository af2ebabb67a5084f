// Stand-in for Prism.Plugin.Popups (not served here): the navigation service that shows a PopupPage
// (Rg.Plugins.Popup) on the popup stack instead of pushing it, and goes back by closing the top popup.
using System.Linq;
using System.Threading.Tasks;
using Prism.Common;
using Prism.Ioc;
using Prism.Navigation;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Prism.Plugin.Popups
{
    public static class PopupRegistrationExtensions
    {
        public static IContainerRegistry RegisterPopupNavigationService(this IContainerRegistry containerRegistry)
        {
            return containerRegistry.RegisterPopupNavigationService<PopupPageNavigationService>();
        }

        public static IContainerRegistry RegisterPopupNavigationService<TService>(this IContainerRegistry containerRegistry)
            where TService : PopupPageNavigationService
        {
            containerRegistry.RegisterInstance<IPopupNavigation>(PopupNavigation.Instance);
            containerRegistry.Register<INavigationService, TService>();
            containerRegistry.Register<INavigationService, TService>(PrismApplicationBase.NavigationServiceName);
            return containerRegistry;
        }
    }

    public class PopupPageNavigationService : PageNavigationService
    {
        protected readonly IPopupNavigation _popupNavigation;

        public PopupPageNavigationService(IPopupNavigation popupNavigation, IContainerProvider container, IApplicationProvider applicationProvider)
            : base(container, applicationProvider)
        {
            _popupNavigation = popupNavigation;
        }

        protected override async Task<INavigationResult> GoBackInternal(INavigationParameters parameters, bool? useModalNavigation, bool animated)
        {
            var popupPage = _popupNavigation.PopupStack.LastOrDefault();
            if (popupPage == null)
                return await base.GoBackInternal(parameters, useModalNavigation, animated);

            try
            {
                var segmentParameters = GetSegmentParameters(null, parameters);
                var stack = _popupNavigation.PopupStack;
                var previousPage = stack.Count > 1 ? stack[stack.Count - 2] : PageUtilities.GetCurrentPage(_applicationProvider.MainPage);

                await _popupNavigation.RemovePageAsync(popupPage, animated);

                PageUtilities.OnNavigatedFrom(popupPage, segmentParameters);
                PageUtilities.OnNavigatedTo(previousPage, segmentParameters);
                PageUtilities.DestroyPage(popupPage);
                return new NavigationResult { Success = true };
            }
            catch (System.Exception ex)
            {
                return new NavigationResult { Exception = ex };
            }
        }

        protected override async Task DoPush(Page currentPage, Page page, bool? useModalNavigation, bool animated)
        {
            if (page is PopupPage popupPage)
            {
                await _popupNavigation.PushAsync(popupPage, animated);
                return;
            }

            if (currentPage is PopupPage)
            {
                // A page opened from a popup closes the popups and goes on from the page under them.
                await _popupNavigation.PopAllAsync(animated);
                currentPage = PageUtilities.GetCurrentPage(_applicationProvider.MainPage);
            }
            await base.DoPush(currentPage, page, useModalNavigation, animated);
        }

        protected override Page GetCurrentPage()
        {
            return _popupNavigation.PopupStack.LastOrDefault() ?? base.GetCurrentPage();
        }
    }
}
