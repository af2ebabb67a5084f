// Stand-in for Prism.PrismApplicationBase (Prism.Forms), Prism.Unity.PrismApplication (Prism.Unity.Forms) and
// Prism.Services.PageDialogService (Prism.Forms), not served here. The application builds the Unity container,
// registers Prism's own services, then the platform initializer's and the app's, wires each view to its view
// model (with a navigation service for that page), and calls OnInitialized.
using System;
using System.Linq;
using System.Threading.Tasks;
using Prism.AppModel;
using Prism.Behaviors;
using Prism.Common;
using Prism.Ioc;
using Prism.Mvvm;
using Prism.Navigation;
using Prism.Services;
using Xamarin.Forms;

namespace Prism
{
    public abstract class PrismApplicationBase : Application
    {
        public const string NavigationServiceName = "PageNavigationService";

        readonly IPlatformInitializer _platformInitializer;
        IContainerExtension _containerExtension;

        protected PrismApplicationBase() : this(null)
        {
        }

        protected PrismApplicationBase(IPlatformInitializer platformInitializer)
        {
            _platformInitializer = platformInitializer;
            InitializeInternal();
        }

        public IContainerProvider Container => _containerExtension;

        protected INavigationService NavigationService { get; set; }

        void InitializeInternal()
        {
            ModalPopped += OnModalPopped;
            ConfigureViewModelLocator();
            Initialize();
            OnInitialized();
        }

        // A modal page the device's back key closed: the pages hear of it as of a go-back. Only a page navigation
        // showed (it has navigation's behaviours) counts: one the app pushes and pops itself is no navigation.
        void OnModalPopped(object sender, ModalPoppedEventArgs e)
        {
            if (PageNavigationService.NavigationSource == PageNavigationSource.Device && e.Modal.Behaviors.OfType<PageLifeCycleAwareBehavior>().Any())
                PageUtilities.HandleSystemGoBack(e.Modal, PageUtilities.GetCurrentPage(MainPage));
        }

        protected virtual void ConfigureViewModelLocator()
        {
            ViewModelLocationProvider.SetDefaultViewModelFactory((view, type) =>
            {
                if (view is Page page)
                    return Container.Resolve(type, (typeof(INavigationService), CreateNavigationService(page)));
                return Container.Resolve(type);
            });
        }

        protected virtual void Initialize()
        {
            _containerExtension = CreateContainerExtension();
            RegisterRequiredTypes(_containerExtension);
            _platformInitializer?.RegisterTypes(_containerExtension);
            RegisterTypes(_containerExtension);
            _containerExtension.FinalizeExtension();
            // Prism at this step also resolves the module catalog, lets the app configure it and
            // initializes the modules; this stub has no module step, so Initialize ends once the
            // navigation service is resolved.
            NavigationService = _containerExtension.Resolve<INavigationService>(NavigationServiceName);
        }

        protected abstract IContainerExtension CreateContainerExtension();

        protected virtual void RegisterRequiredTypes(IContainerRegistry containerRegistry)
        {
            // Only these four registrations are made, whereas Prism's own list also includes its
            // event aggregator and module services, so resolving those fails here unless the app
            // or platform initializer registers them.
            containerRegistry.RegisterSingleton<IApplicationProvider, ApplicationProvider>();
            containerRegistry.RegisterSingleton<IPageDialogService, PageDialogService>();
            containerRegistry.Register<INavigationService, PageNavigationService>();
            containerRegistry.Register<INavigationService, PageNavigationService>(NavigationServiceName);
        }

        protected abstract void RegisterTypes(IContainerRegistry containerRegistry);

        protected abstract void OnInitialized();

        INavigationService CreateNavigationService(Page page)
        {
            var navigationService = _containerExtension.Resolve<INavigationService>(NavigationServiceName);
            if (navigationService is IPageAware pageAware)
                pageAware.Page = page;
            return navigationService;
        }

        protected override void OnResume()
        {
            if (MainPage != null)
            {
                var page = PageUtilities.GetCurrentPage(MainPage);
                PageUtilities.InvokeViewAndViewModelAction<IApplicationLifecycleAware>(page, x => x.OnResume());
            }
        }

        protected override void OnSleep()
        {
            if (MainPage != null)
            {
                var page = PageUtilities.GetCurrentPage(MainPage);
                PageUtilities.InvokeViewAndViewModelAction<IApplicationLifecycleAware>(page, x => x.OnSleep());
            }
        }
    }
}

namespace Prism.Unity
{
    public abstract class PrismApplication : PrismApplicationBase
    {
        protected PrismApplication(IPlatformInitializer initializer = null) : base(initializer)
        {
        }

        protected override IContainerExtension CreateContainerExtension()
        {
            return new UnityContainerExtension();
        }
    }
}

namespace Prism.Services
{
    /// <summary>
    /// Declares only the two alert overloads, whereas Prism's interface also has action sheet
    /// methods, so code calling those will not compile against this stub.
    /// </summary>
    public interface IPageDialogService
    {
        Task<bool> DisplayAlertAsync(string title, string message, string acceptButton, string cancelButton);

        Task DisplayAlertAsync(string title, string message, string cancelButton);
    }

    /// <summary>
    /// Shows alerts on the application's main page.
    /// </summary>
    public class PageDialogService : IPageDialogService
    {
        protected readonly IApplicationProvider _applicationProvider;

        public PageDialogService(IApplicationProvider applicationProvider)
        {
            _applicationProvider = applicationProvider;
        }

        public virtual Task<bool> DisplayAlertAsync(string title, string message, string acceptButton, string cancelButton)
        {
            return _applicationProvider.MainPage.DisplayAlert(title, message, acceptButton, cancelButton);
        }

        public virtual Task DisplayAlertAsync(string title, string message, string cancelButton)
        {
            return _applicationProvider.MainPage.DisplayAlert(title, message, cancelButton);
        }
    }
}
