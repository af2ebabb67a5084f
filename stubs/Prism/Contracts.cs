// Stand-in for the Prism.Forms contracts the app implements or calls (not served here): the navigation,
// initialize, page-lifecycle and application-lifecycle interfaces, the page registry and the page holder.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Prism.Ioc;
using Xamarin.Forms;

namespace Prism
{
    public interface IPlatformInitializer
    {
        void RegisterTypes(IContainerRegistry containerRegistry);
    }
}

namespace Prism.AppModel
{
    public interface IPageLifecycleAware
    {
        void OnAppearing();

        void OnDisappearing();
    }

    public interface IApplicationLifecycleAware
    {
        void OnResume();

        void OnSleep();
    }
}

namespace Prism.Common
{
    public interface IPageAware
    {
        Page Page { get; set; }
    }

    public interface IApplicationProvider
    {
        Page MainPage { get; set; }
    }

    public class ApplicationProvider : IApplicationProvider
    {
        public Page MainPage
        {
            get => Application.Current.MainPage;
            set => Application.Current.MainPage = value;
        }
    }
}

namespace Prism.Navigation
{
    public interface INavigatedAware
    {
        void OnNavigatedFrom(INavigationParameters parameters);

        void OnNavigatedTo(INavigationParameters parameters);
    }

    public interface INavigatingAware
    {
        void OnNavigatingTo(INavigationParameters parameters);
    }

    public interface INavigationAware : INavigatedAware, INavigatingAware
    {
    }

    public interface IInitialize
    {
        void Initialize(INavigationParameters parameters);
    }

    public interface IInitializeAsync
    {
        Task InitializeAsync(INavigationParameters parameters);
    }

    public interface INavigationService
    {
        Task<INavigationResult> GoBackAsync();

        Task<INavigationResult> GoBackAsync(INavigationParameters parameters);

        Task<INavigationResult> NavigateAsync(Uri uri);

        Task<INavigationResult> NavigateAsync(Uri uri, INavigationParameters parameters);

        Task<INavigationResult> NavigateAsync(string name);

        Task<INavigationResult> NavigateAsync(string name, INavigationParameters parameters);
    }

    public interface IPlatformNavigationService
    {
        Task<INavigationResult> GoBackAsync(INavigationParameters parameters, bool? useModalNavigation, bool animated);

        Task<INavigationResult> GoBackToRootAsync(INavigationParameters parameters);

        Task<INavigationResult> NavigateAsync(string name, INavigationParameters parameters, bool? useModalNavigation, bool animated);

        Task<INavigationResult> NavigateAsync(Uri uri, INavigationParameters parameters, bool? useModalNavigation, bool animated);
    }

    public static class INavigationServiceExtensions
    {
        public static Task<INavigationResult> NavigateAsync(this INavigationService navigationService, string name,
            INavigationParameters parameters = null, bool? useModalNavigation = null, bool animated = true)
        {
            return ((IPlatformNavigationService)navigationService).NavigateAsync(name, parameters, useModalNavigation, animated);
        }

        public static Task<INavigationResult> GoBackToRootAsync(this INavigationService navigationService, INavigationParameters parameters = null)
        {
            return ((IPlatformNavigationService)navigationService).GoBackToRootAsync(parameters);
        }

        /// <summary>
        /// The path of names from the main page to this service's page, e.g. "/NavigationPage/MainPage/PPEPage".
        /// </summary>
        public static string GetNavigationUriPath(this INavigationService navigationService)
        {
            var page = (navigationService as Common.IPageAware)?.Page;
            var names = new Stack<string>();
            while (page != null)
            {
                var parent = page.Parent as Page;
                if (parent is NavigationPage navigationPage)
                {
                    var stack = navigationPage.Navigation.NavigationStack;
                    int index = stack.Count - 1;
                    for (int i = 0; i < stack.Count; i++)
                    {
                        if (stack[i] == page)
                            index = i;
                    }
                    for (int i = index; i >= 0; i--)
                        names.Push(PageNavigationRegistry.GetPageName(stack[i]));
                }
                else if (!(parent is MultiPage<Page>))
                {
                    names.Push(PageNavigationRegistry.GetPageName(page));
                }

                if (parent == null && page.Parent is Application application && application.MainPage != page)
                {
                    // A modal page: the pages shown under it come first.
                    var modals = application.MainPage.Navigation.ModalStack.ToList();
                    int index = modals.IndexOf(page);
                    for (int i = index - 1; i >= 0; i--)
                        names.Push(PageNavigationRegistry.GetPageName(modals[i]));
                    parent = Common.PageUtilities.GetOnNavigatedToTargetFromChild(application.MainPage);
                    if (parent == page)
                        parent = null;
                }
                page = parent;
            }
            return "/" + string.Join("/", names);
        }
    }

    public class PageNavigationInfo
    {
        public string Name { get; set; }

        public Type Type { get; set; }
    }

    public static class PageNavigationRegistry
    {
        static readonly Dictionary<string, PageNavigationInfo> _pageRegistrationCache = new Dictionary<string, PageNavigationInfo>();

        public static void Register(string name, Type pageType)
        {
            lock (_pageRegistrationCache)
            {
                if (!_pageRegistrationCache.ContainsKey(name))
                    _pageRegistrationCache.Add(name, new PageNavigationInfo { Name = name, Type = pageType });
            }
        }

        public static PageNavigationInfo GetPageNavigationInfo(string name)
        {
            lock (_pageRegistrationCache)
            {
                return _pageRegistrationCache.TryGetValue(name, out var info) ? info : null;
            }
        }

        public static PageNavigationInfo GetPageNavigationInfo(Type pageType)
        {
            lock (_pageRegistrationCache)
            {
                return _pageRegistrationCache.Values.FirstOrDefault(x => x.Type == pageType);
            }
        }

        public static Type GetPageType(string name)
        {
            return GetPageNavigationInfo(name)?.Type;
        }

        internal static string GetPageName(Page page)
        {
            return GetPageNavigationInfo(page.GetType())?.Name ?? page.GetType().Name;
        }
    }
}
