// Stand-in for Prism.Common.PageUtilities (Prism.Forms, not served here): calls a navigation or lifecycle
// interface on a page and on its view model, and finds the page a user sees.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Prism.Navigation;
using Xamarin.Forms;

namespace Prism.Common
{
    public static class PageUtilities
    {
        /// <summary>
        /// Unlike Prism's DestroyPage, this one never calls IDestructible.Destroy on the page or
        /// its view model. It only walks navigation and tabbed pages, then clears behaviors and the
        /// binding context.
        /// </summary>
        public static void InvokeViewAndViewModelAction<T>(object view, Action<T> action) where T : class
        {
            if (view is T viewAsT)
                action(viewAsT);

            if (view is BindableObject element && element.BindingContext is T viewModelAsT && !ReferenceEquals(viewModelAsT, view))
                action(viewModelAsT);
        }

        public static async Task InvokeViewAndViewModelActionAsync<T>(object view, Func<T, Task> action) where T : class
        {
            if (view is T viewAsT)
                await action(viewAsT);

            if (view is BindableObject element && element.BindingContext is T viewModelAsT && !ReferenceEquals(viewModelAsT, view))
                await action(viewModelAsT);
        }

        public static async Task OnInitializedAsync(object page, INavigationParameters parameters)
        {
            if (page == null)
                return;

            InvokeViewAndViewModelAction<IInitialize>(page, v => v.Initialize(parameters));
            await InvokeViewAndViewModelActionAsync<IInitializeAsync>(page, v => v.InitializeAsync(parameters));
        }

        public static void OnNavigatingTo(object page, INavigationParameters parameters)
        {
            if (page != null)
                InvokeViewAndViewModelAction<INavigatingAware>(page, v => v.OnNavigatingTo(parameters));
        }

        public static void OnNavigatedFrom(object page, INavigationParameters parameters)
        {
            if (page != null)
                InvokeViewAndViewModelAction<INavigatedAware>(page, v => v.OnNavigatedFrom(parameters));

            if (page is TabbedPage tabbedPage && tabbedPage.CurrentPage != null && tabbedPage.CurrentPage.BindingContext != tabbedPage.BindingContext)
                OnNavigatedFrom(tabbedPage.CurrentPage, parameters);
        }

        public static void OnNavigatedTo(object page, INavigationParameters parameters)
        {
            if (page != null)
                InvokeViewAndViewModelAction<INavigatedAware>(page, v => v.OnNavigatedTo(parameters));

            if (page is TabbedPage tabbedPage && tabbedPage.CurrentPage != null && tabbedPage.CurrentPage.BindingContext != tabbedPage.BindingContext)
                OnNavigatedTo(tabbedPage.CurrentPage, parameters);
        }

        /// <summary>
        /// A page the device's back key took off the screen: navigated-from on it, navigated-to on
        /// the page shown again, then the popped page is destroyed.
        /// </summary>
        public static void HandleSystemGoBack(Page previousPage, Page currentPage)
        {
            // These parameters stay empty. Prism's own HandleSystemGoBack marks them with the Back
            // navigation mode before raising navigated-from and navigated-to.
            var parameters = new NavigationParameters();
            OnNavigatedFrom(previousPage, parameters);
            OnNavigatedTo(GetOnNavigatedToTargetFromChild(currentPage), parameters);
            DestroyPage(previousPage);
        }

        /// <summary>
        /// Unlike Prism's DestroyPage, this one never calls IDestructible.Destroy on the page or
        /// its view model. It only walks navigation and tabbed pages, then clears behaviors and the
        /// binding context.
        /// </summary>
        public static void DestroyPage(Page page)
        {
            if (page == null)
                return;

            if (page is NavigationPage navigationPage)
            {
                foreach (var child in navigationPage.Navigation.NavigationStack.Reverse().ToList())
                    DestroyPage(child);
            }
            else if (page is TabbedPage tabbedPage)
            {
                foreach (var child in tabbedPage.Children.Reverse().ToList())
                    DestroyPage(child);
            }

            page.Behaviors?.Clear();
            page.BindingContext = null;
        }

        public static bool HasNavigationPageParent(Page page)
        {
            return HasNavigationPageParent(page, out _);
        }

        public static bool HasNavigationPageParent(Page page, out NavigationPage navigationPage)
        {
            if (page?.Parent is NavigationPage parent)
            {
                navigationPage = parent;
                return true;
            }
            if (page?.Parent is MultiPage<Page> && page.Parent.Parent is NavigationPage grandParent)
            {
                navigationPage = grandParent;
                return true;
            }
            navigationPage = null;
            return false;
        }

        /// <summary>
        /// The page the user sees: the last modal page, or the main page, followed down through navigation and
        /// tabbed pages.
        /// </summary>
        public static Page GetCurrentPage(Page mainPage)
        {
            var page = mainPage;
            var lastModal = page?.Navigation.ModalStack.LastOrDefault();
            if (lastModal != null)
                page = lastModal;
            return GetOnNavigatedToTargetFromChild(page);
        }

        public static Page GetOnNavigatedToTargetFromChild(Page target)
        {
            Page child = null;
            if (target is TabbedPage tabbedPage)
                child = tabbedPage.CurrentPage;
            else if (target is NavigationPage)
                child = target.Navigation.NavigationStack.LastOrDefault();

            return child != null ? GetOnNavigatedToTargetFromChild(child) : target;
        }

        public static Page GetPreviousPage(Page currentPage, IReadOnlyList<Page> navigationStack)
        {
            int currentIndex = navigationStack.Count - 1;
            for (int i = 0; i < navigationStack.Count; i++)
            {
                if (navigationStack[i] == currentPage)
                    currentIndex = i;
            }
            return currentIndex > 0 ? navigationStack[currentIndex - 1] : null;
        }

        public static Page GetOnNavigatedToTarget(Page page, Page mainPage, bool useModalNavigation)
        {
            if (useModalNavigation)
            {
                // The main page is not in the modal stack: with no modal page below, going back reaches it.
                var previousPage = GetPreviousPage(page, page.Navigation.ModalStack);
                return GetOnNavigatedToTargetFromChild(previousPage ?? mainPage);
            }

            var target = GetPreviousPage(page, page.Navigation.NavigationStack);
            return target != null ? GetOnNavigatedToTargetFromChild(target) : GetOnNavigatedToTarget(page, mainPage, true);
        }
    }
}
