// Stand-in for Prism.Navigation.PageNavigationService (Prism.Forms, not served here): navigation by name and by
// URI ("A/B?x=1", absolute "/A/B" or "App:///A", "../" to leave pages behind), pushing onto the NavigationPage a
// page sits in or modally when it sits in none, going back, going back to the root, and the initialize,
// navigated-from/to and appearing calls on pages and their view models, as Prism does. With no platform here,
// it also raises the appearing and disappearing that the platform raises when the page shown changes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Prism.Behaviors;
using Prism.Common;
using Prism.Ioc;
using Prism.Mvvm;
using Xamarin.Forms;

namespace Prism.Navigation
{
    public enum PageNavigationSource
    {
        NavigationService,
        Device
    }

    public class PageNavigationService : INavigationService, IPlatformNavigationService, IPageAware
    {
        internal const string RemovePageSegment = "..";

        /// <summary>
        /// Who pops pages now: this service, or the device (its back key), whose pops the pages hear of through
        /// NavigationPageSystemGoBackBehavior and the application's ModalPopped.
        /// </summary>
        protected internal static PageNavigationSource NavigationSource { get; protected set; } = PageNavigationSource.Device;

        protected readonly IContainerProvider _container;
        protected readonly IApplicationProvider _applicationProvider;

        public PageNavigationService(IContainerProvider container, IApplicationProvider applicationProvider)
        {
            _container = container;
            _applicationProvider = applicationProvider;
        }

        /// <summary>
        /// The page this service navigates from; null for the application's own service, which starts from the
        /// main page.
        /// </summary>
        public Page Page { get; set; }

        public virtual Task<INavigationResult> GoBackAsync()
        {
            return GoBackAsync(null);
        }

        public virtual Task<INavigationResult> GoBackAsync(INavigationParameters parameters)
        {
            return GoBackInternal(parameters, null, true);
        }

        Task<INavigationResult> IPlatformNavigationService.GoBackAsync(INavigationParameters parameters, bool? useModalNavigation, bool animated)
        {
            return GoBackInternal(parameters, useModalNavigation, animated);
        }

        Task<INavigationResult> IPlatformNavigationService.GoBackToRootAsync(INavigationParameters parameters)
        {
            return GoBackToRootInternal(parameters);
        }

        public virtual Task<INavigationResult> NavigateAsync(string name)
        {
            return NavigateAsync(name, null);
        }

        public virtual Task<INavigationResult> NavigateAsync(string name, INavigationParameters parameters)
        {
            return NavigateInternal(name, parameters, null, true);
        }

        Task<INavigationResult> IPlatformNavigationService.NavigateAsync(string name, INavigationParameters parameters, bool? useModalNavigation, bool animated)
        {
            return NavigateInternal(name, parameters, useModalNavigation, animated);
        }

        public virtual Task<INavigationResult> NavigateAsync(Uri uri)
        {
            return NavigateAsync(uri, null);
        }

        public virtual Task<INavigationResult> NavigateAsync(Uri uri, INavigationParameters parameters)
        {
            return NavigateInternal(uri.OriginalString, parameters, null, true);
        }

        Task<INavigationResult> IPlatformNavigationService.NavigateAsync(Uri uri, INavigationParameters parameters, bool? useModalNavigation, bool animated)
        {
            return NavigateInternal(uri.OriginalString, parameters, useModalNavigation, animated);
        }

        /// <summary>
        /// Before popping, Prism asks the current page's IConfirmNavigation or
        /// IConfirmNavigationAsync and stops when it answers false. It also adds
        /// NavigationMode.Back to the parameters. This stub does neither, so the pop always goes
        /// ahead and the parameters carry no navigation mode.
        /// </summary>
        protected virtual async Task<INavigationResult> GoBackInternal(INavigationParameters parameters, bool? useModalNavigation, bool animated)
        {
            try
            {
                var page = GetCurrentPage();
                var segmentParameters = GetSegmentParameters(null, parameters);

                bool useModalForPop = UseModalGoBack(page, useModalNavigation);
                Page previousPage = PageUtilities.GetOnNavigatedToTarget(page, _applicationProvider.MainPage, useModalForPop);

                var poppedPage = await DoPop(page.Navigation, useModalForPop, animated);
                if (poppedPage != null)
                {
                    PageUtilities.OnNavigatedFrom(page, segmentParameters);
                    PageUtilities.OnNavigatedTo(previousPage, segmentParameters);
                    PageUtilities.DestroyPage(poppedPage);
                    return new NavigationResult { Success = true };
                }
                return new NavigationResult { Exception = new NavigationException("There is no page to go back to.") };
            }
            catch (Exception ex)
            {
                return new NavigationResult { Exception = ex };
            }
        }

        /// <summary>
        /// As in GoBackInternal, this stub makes no confirm-navigation check and adds no
        /// NavigationMode.Back, unlike Prism.
        /// </summary>
        protected virtual async Task<INavigationResult> GoBackToRootInternal(INavigationParameters parameters)
        {
            try
            {
                parameters = parameters ?? new NavigationParameters();

                var page = GetCurrentPage();
                var pagesToDestroy = page.Navigation.NavigationStack.ToList();
                pagesToDestroy.Reverse();
                var root = pagesToDestroy.Last();
                pagesToDestroy.Remove(root);

                await ChangeVisiblePage(() => page.Navigation.PopToRootAsync());

                foreach (var destroyPage in pagesToDestroy)
                {
                    PageUtilities.OnNavigatedFrom(destroyPage, parameters);
                    PageUtilities.DestroyPage(destroyPage);
                }

                PageUtilities.OnNavigatedTo(root, parameters);
                return new NavigationResult { Success = true };
            }
            catch (Exception ex)
            {
                return new NavigationResult { Exception = ex };
            }
        }

        protected virtual async Task<INavigationResult> NavigateInternal(string uri, INavigationParameters parameters, bool? useModalNavigation, bool animated)
        {
            try
            {
                var segments = GetUriSegments(uri, out bool isAbsolute);
                if (isAbsolute)
                    await ProcessNavigation(null, segments, parameters, useModalNavigation, animated);
                else
                    await ProcessNavigation(GetCurrentPage(), segments, parameters, useModalNavigation, animated);
                return new NavigationResult { Success = true };
            }
            catch (Exception ex)
            {
                return new NavigationResult { Exception = ex };
            }
        }

        /// <summary>
        /// Prism reads a useModalNavigation value from each segment's query. It also sends
        /// TabbedPage, CarouselPage and MasterDetailPage to handlers of their own, and a
        /// MasterDetailPage gets the next page as its Detail. Here only NavigationPage has its own
        /// path, every other page goes through ProcessNavigationForPage, and a segment's query
        /// never changes the modal choice.
        /// </summary>
        protected virtual async Task ProcessNavigation(Page currentPage, Queue<string> segments, INavigationParameters parameters, bool? useModalNavigation, bool animated)
        {
            if (segments.Count == 0)
                return;

            var nextSegment = segments.Dequeue();
            if (nextSegment == RemovePageSegment)
                await ProcessNavigationForRemovePageSegments(currentPage, segments, parameters, useModalNavigation, animated);
            else if (currentPage == null)
                await ProcessNavigationForRootPage(nextSegment, segments, parameters, useModalNavigation, animated);
            else if (currentPage is NavigationPage navigationPage)
                await ProcessNavigationForNavigationPage(navigationPage, nextSegment, segments, parameters, useModalNavigation, animated);
            else
                await ProcessNavigationForPage(currentPage, nextSegment, segments, parameters, useModalNavigation, animated);
        }

        /// <summary>
        /// An absolute URI: the pages it names replace the main page (and every page shown above it).
        /// </summary>
        protected virtual async Task ProcessNavigationForRootPage(string nextSegment, Queue<string> segments, INavigationParameters parameters, bool? useModalNavigation, bool animated)
        {
            var nextPage = CreatePageFromSegment(nextSegment);
            await ProcessNavigation(nextPage, segments, parameters, useModalNavigation, animated);

            var oldMainPage = _applicationProvider.MainPage;
            var oldModalStack = oldMainPage?.Navigation.ModalStack.ToList();

            await DoNavigateAction(GetCurrentPage(), nextSegment, nextPage, parameters, () => DoPush(null, nextPage, useModalNavigation, animated));

            if (oldMainPage != null)
            {
                foreach (var modal in oldModalStack)
                    PageUtilities.DestroyPage(modal);
                PageUtilities.DestroyPage(oldMainPage);
            }
        }

        /// <summary>
        /// Navigating from a NavigationPage itself: its stack is cleared and the named page becomes its root
        /// (kept when the root already is a page of that type).
        /// </summary>
        protected virtual Task ProcessNavigationForNavigationPage(NavigationPage currentPage, string nextSegment, Queue<string> segments, INavigationParameters parameters, bool? useModalNavigation, bool animated)
        {
            return ChangeVisiblePage(() => ClearAndNavigate(currentPage, nextSegment, segments, parameters, useModalNavigation, animated));
        }

        async Task ClearAndNavigate(NavigationPage currentPage, string nextSegment, Queue<string> segments, INavigationParameters parameters, bool? useModalNavigation, bool animated)
        {
            if (currentPage.Navigation.NavigationStack.Count == 0)
            {
                var firstPage = CreatePageFromSegment(nextSegment);
                await DoNavigateAction(currentPage, nextSegment, firstPage, parameters, () => DoPush(currentPage, firstPage, false, animated));
                await ProcessNavigation(firstPage, segments, parameters, useModalNavigation, animated);
                return;
            }

            var destroyPages = currentPage.Navigation.NavigationStack.Reverse().ToList();
            var fromPage = PageUtilities.GetOnNavigatedToTargetFromChild(currentPage);
            await currentPage.Navigation.PopToRootAsync(false);

            var topPage = currentPage.Navigation.NavigationStack.LastOrDefault();
            var nextPageType = PageNavigationRegistry.GetPageType(GetSegmentName(nextSegment));
            if (topPage?.GetType() == nextPageType)
            {
                destroyPages.Remove(topPage);
                await DoNavigateAction(fromPage, nextSegment, topPage, parameters);
                await ProcessNavigation(topPage, segments, parameters, useModalNavigation, animated);
            }
            else
            {
                var nextPage = CreatePageFromSegment(nextSegment);
                await DoNavigateAction(fromPage, nextSegment, nextPage, parameters, () => DoPush(currentPage, nextPage, false, animated));
                currentPage.Navigation.RemovePage(topPage);
                await ProcessNavigation(nextPage, segments, parameters, useModalNavigation, animated);
            }

            foreach (var destroyPage in destroyPages)
                PageUtilities.DestroyPage(destroyPage);
        }

        /// <summary>
        /// Navigating from a page: the next page is pushed onto the NavigationPage it sits in, or shown
        /// modally when it sits in none (or when modal navigation is asked for); the rest of the URI goes on
        /// from there.
        /// </summary>
        protected virtual async Task ProcessNavigationForPage(Page currentPage, string nextSegment, Queue<string> segments, INavigationParameters parameters, bool? useModalNavigation, bool animated)
        {
            // Prism builds the rest of the URI into the new page before pushing it, so the deeper
            // pages are already in place when it appears. This stub pushes first and then goes on
            // with the remaining segments from the page now shown.
            var nextPage = CreatePageFromSegment(nextSegment);
            await DoNavigateAction(currentPage, nextSegment, nextPage, parameters, () => DoPush(currentPage, nextPage, useModalNavigation, animated));
            await ProcessNavigation(nextPage, segments, parameters, useModalNavigation, animated);
        }

        /// <summary>
        /// "../" leaves one page of the NavigationPage stack per "..": the pages are removed once what follows
        /// has been pushed, or, when nothing follows, the user goes back past them.
        /// </summary>
        protected virtual async Task ProcessNavigationForRemovePageSegments(Page currentPage, Queue<string> segments, INavigationParameters parameters, bool? useModalNavigation, bool animated)
        {
            if (!PageUtilities.HasNavigationPageParent(currentPage, out var navigationPage))
                throw new InvalidOperationException("Removing views using the relative '../' syntax while navigating is only supported within a NavigationPage");

            var stackPage = currentPage.Parent is MultiPage<Page> multiPage ? (Page)multiPage : currentPage;
            var stack = navigationPage.Navigation.NavigationStack.ToList();
            int index = stack.IndexOf(stackPage);
            var pagesToRemove = new List<Page> { stackPage };
            while (segments.Count > 0 && segments.Peek() == RemovePageSegment)
            {
                segments.Dequeue();
                index--;
                if (index < 1)
                    throw new InvalidOperationException("Cannot remove the root page of a NavigationPage with '../'");
                pagesToRemove.Add(stack[index]);
            }

            if (segments.Count > 0)
            {
                await ProcessNavigation(currentPage, segments, parameters, useModalNavigation, animated);
                foreach (var page in pagesToRemove)
                {
                    navigationPage.Navigation.RemovePage(page);
                    PageUtilities.DestroyPage(page);
                }
                return;
            }

            foreach (var page in pagesToRemove.Skip(1))
            {
                navigationPage.Navigation.RemovePage(page);
                PageUtilities.DestroyPage(page);
            }
            var result = await GoBackInternal(parameters, false, animated);
            if (!result.Success)
                throw result.Exception;
        }

        /// <summary>
        /// Prism first checks IConfirmNavigation on fromPage and throws when it returns false, and
        /// it adds NavigationMode.New to the parameters. This stub does neither, so every forward
        /// navigation goes ahead.
        /// </summary>
        protected async Task DoNavigateAction(Page fromPage, string toSegment, Page toPage, INavigationParameters parameters, Func<Task> navigationAction = null)
        {
            var segmentParameters = GetSegmentParameters(toSegment, parameters);

            await OnInitializedAsync(toPage, segmentParameters);

            if (navigationAction != null)
                await navigationAction();

            PageUtilities.OnNavigatedFrom(fromPage, segmentParameters);
            PageUtilities.OnNavigatedTo(toPage, segmentParameters);
        }

        static async Task OnInitializedAsync(Page toPage, INavigationParameters parameters)
        {
            PageUtilities.OnNavigatingTo(toPage, parameters);
            await PageUtilities.OnInitializedAsync(toPage, parameters);

            if (toPage is TabbedPage tabbedPage)
            {
                foreach (var child in tabbedPage.Children)
                {
                    var target = child is NavigationPage navigationPage ? navigationPage.CurrentPage : child;
                    if (target != null && target.BindingContext != tabbedPage.BindingContext)
                    {
                        PageUtilities.OnNavigatingTo(target, parameters);
                        await PageUtilities.OnInitializedAsync(target, parameters);
                    }
                }
            }
        }

        protected virtual async Task DoPush(Page currentPage, Page page, bool? useModalNavigation, bool animated)
        {
            if (page == null)
                throw new ArgumentNullException(nameof(page));

            if (currentPage == null)
            {
                await ChangeVisiblePage(async () =>
                {
                    // The platform drops the modal pages shown over the old main page when a new one is set.
                    var application = Application.Current;
                    NavigationSource = PageNavigationSource.NavigationService;
                    try
                    {
                        while (application.MainPage != null && application.MainPage.Navigation.ModalStack.Count > 0)
                            await application.MainPage.Navigation.PopModalAsync(false);
                    }
                    finally
                    {
                        NavigationSource = PageNavigationSource.Device;
                    }
                    _applicationProvider.MainPage = page;
                });
                return;
            }

            bool useModalForPush = UseModalNavigation(currentPage, useModalNavigation);
            if (useModalForPush)
                await ChangeVisiblePage(() => currentPage.Navigation.PushModalAsync(page, animated));
            else
                await ChangeVisiblePage(() => currentPage.Navigation.PushAsync(page, animated));
        }

        protected virtual async Task<Page> DoPop(INavigation navigation, bool useModalNavigation, bool animated)
        {
            Page page = null;
            // Prism keeps NavigationSource at NavigationService for the whole of each
            // NavigateAsync and GoBackAsync call. Here it is set only around the pops, so it reads
            // Device while pages are pushed.
            NavigationSource = PageNavigationSource.NavigationService;
            try
            {
                await ChangeVisiblePage(async () =>
                {
                    page = useModalNavigation ? await navigation.PopModalAsync(animated) : await navigation.PopAsync(animated);
                });
            }
            finally
            {
                NavigationSource = PageNavigationSource.Device;
            }
            return page;
        }

        protected virtual Page GetCurrentPage()
        {
            return Page ?? _applicationProvider.MainPage;
        }

        protected virtual Page CreatePageFromSegment(string segment)
        {
            var segmentName = GetSegmentName(segment);
            var pageType = PageNavigationRegistry.GetPageType(segmentName);
            if (pageType == null)
                throw new NavigationException($"No Page has been registered with the name '{segmentName}'.");

            var page = (Page)_container.Resolve(typeof(object), segmentName);
            ConfigurePage(page);

            // The tabs a TabbedPage declares get their view models and lifecycle calls the same way.
            if (page is TabbedPage tabbedPage)
            {
                foreach (var child in tabbedPage.Children)
                {
                    ConfigurePage(child);
                    if (child is NavigationPage navigationPage && navigationPage.CurrentPage != null)
                        ConfigurePage(navigationPage.CurrentPage);
                }
            }
            return page;
        }

        /// <summary>
        /// Prism also attaches behaviors that keep IActiveAware in step for the children of a
        /// TabbedPage, CarouselPage and NavigationPage. This stub adds only the life-cycle behavior
        /// and, for a NavigationPage, the system back behavior.
        /// </summary>
        static void ConfigurePage(Page page)
        {
            if (ViewModelLocator.GetAutowireViewModel(page) == null)
                ViewModelLocator.SetAutowireViewModel(page, true);
            page.Behaviors.Add(new PageLifeCycleAwareBehavior());
            if (page is NavigationPage)
                page.Behaviors.Add(new NavigationPageSystemGoBackBehavior());
        }

        static bool UseModalNavigation(Page currentPage, bool? useModalNavigationDefault)
        {
            if (useModalNavigationDefault.HasValue)
                return useModalNavigationDefault.Value;
            return !PageUtilities.HasNavigationPageParent(currentPage);
        }

        bool UseModalGoBack(Page currentPage, bool? useModalNavigationDefault)
        {
            if (useModalNavigationDefault.HasValue)
                return useModalNavigationDefault.Value;
            if (currentPage is NavigationPage navigationPage)
                return GoBackModal(navigationPage);
            if (PageUtilities.HasNavigationPageParent(currentPage, out var parent))
                return GoBackModal(parent);
            return true;
        }

        bool GoBackModal(NavigationPage navigationPage)
        {
            // At the root of a NavigationPage that was itself shown modally, going back closes it.
            return navigationPage.CurrentPage == navigationPage.RootPage
                && navigationPage.Parent is Application
                && _applicationProvider.MainPage != navigationPage;
        }

        /// <summary>
        /// Runs a change of the shown page, then raises disappearing on the pages no longer shown and appearing
        /// on those now shown, as the platform does.
        /// </summary>
        protected static async Task ChangeVisiblePage(Func<Task> change)
        {
            var before = VisiblePages();
            await change();
            var after = VisiblePages();

            foreach (var page in before.AsEnumerable().Reverse())
            {
                if (!after.Contains(page))
                    page.SendDisappearing();
            }
            foreach (var page in after)
            {
                if (!before.Contains(page))
                    page.SendAppearing();
            }
        }

        static List<Page> VisiblePages()
        {
            var pages = new List<Page>();
            var page = Application.Current?.MainPage;
            var lastModal = page?.Navigation.ModalStack.LastOrDefault();
            if (lastModal != null)
                page = lastModal;
            while (page != null)
            {
                pages.Add(page);
                if (page is TabbedPage tabbedPage)
                    page = tabbedPage.CurrentPage;
                else if (page is NavigationPage navigationPage)
                    page = navigationPage.CurrentPage;
                else
                    page = null;
            }
            return pages;
        }

        protected static string GetSegmentName(string segment)
        {
            int index = segment.IndexOf('?');
            return index < 0 ? segment : segment.Substring(0, index);
        }

        protected static INavigationParameters GetSegmentParameters(string segment, INavigationParameters parameters)
        {
            string query = string.Empty;
            int index = segment?.IndexOf('?') ?? -1;
            if (index > 0)
                query = segment.Substring(index);

            var segmentParameters = new NavigationParameters(query);
            if (parameters != null)
            {
                foreach (var parameter in parameters)
                    segmentParameters.Add(parameter.Key, parameter.Value);
            }
            return segmentParameters;
        }

        /// <summary>
        /// Splits a navigation URI into its page segments. "/A/B" and "scheme:///A/B" are absolute.
        /// </summary>
        protected static Queue<string> GetUriSegments(string uri, out bool isAbsolute)
        {
            if (string.IsNullOrWhiteSpace(uri))
                throw new ArgumentNullException(nameof(uri));

            int schemeEnd = uri.IndexOf("://", StringComparison.Ordinal);
            int queryStart = uri.IndexOf('?');
            if (schemeEnd > 0 && (queryStart < 0 || schemeEnd < queryStart))
            {
                isAbsolute = true;
                uri = uri.Substring(schemeEnd + 3);
            }
            else
            {
                isAbsolute = uri.StartsWith("/", StringComparison.Ordinal);
            }

            var segments = new Queue<string>();
            // Prism unescapes each segment with Uri.UnescapeDataString; these segments keep any
            // percent-escapes as written.
            foreach (var segment in uri.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
                segments.Enqueue(segment);
            return segments;
        }
    }
}
