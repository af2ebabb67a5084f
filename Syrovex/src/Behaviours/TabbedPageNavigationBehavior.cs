/*
 * Gives Prism pages hosted as tabs navigation callbacks when the user switches tab. The page being
 * left gets OnNavigatedFrom and the newly selected page gets OnNavigatedTo, both with the same
 * empty parameters. The first change only records the page, since there is no earlier tab to
 * leave.
 */
using System;
using Prism.Behaviors;
using Prism.Common;
using Prism.Navigation;
using Xamarin.Forms;

namespace Syrovex.Behaviours
{
    public class TabbedPageNavigationBehavior : BehaviorBase<TabbedPage>
    {
        private Page _currentPage;

        private void OnCurrentPageChanged(object sender, EventArgs e)
        {
            var newSelectedPage = AssociatedObject.CurrentPage;
            if (_currentPage != null)
            {
                var parameters = new NavigationParameters();
                PageUtilities.OnNavigatedFrom(_currentPage, parameters);
                PageUtilities.OnNavigatedTo(newSelectedPage, parameters);
            }
            // Kept so that the next change knows which tab is being left.
            _currentPage = newSelectedPage;
        }

        protected override void OnAttachedTo(TabbedPage bindable)
        {
            bindable.CurrentPageChanged += OnCurrentPageChanged;
            base.OnAttachedTo(bindable);
        }

        protected override void OnDetachingFrom(TabbedPage bindable)
        {
            bindable.CurrentPageChanged -= OnCurrentPageChanged;
            base.OnDetachingFrom(bindable);
        }
    }
}
