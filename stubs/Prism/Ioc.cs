// Stand-in for Prism.Ioc (Prism.Core/Prism.Forms) and Prism.Unity.Forms' container extension (not served here):
// the registration and resolution calls the app makes, on the served Unity container.
using System;
using System.Linq;
using Prism.Mvvm;
using Prism.Navigation;
using Unity;
using Unity.Lifetime;
using Unity.Resolution;

namespace Prism.Ioc
{
    public interface IContainerProvider
    {
        object Resolve(Type type);

        object Resolve(Type type, string name);

        object Resolve(Type type, params (Type Type, object Instance)[] parameters);
    }

    public interface IContainerRegistry
    {
        IContainerRegistry RegisterInstance(Type type, object instance);

        IContainerRegistry RegisterSingleton(Type from, Type to);

        IContainerRegistry RegisterSingleton(Type type, Func<IContainerProvider, object> factoryMethod);

        IContainerRegistry Register(Type from, Type to);

        IContainerRegistry Register(Type from, Type to, string name);

        bool IsRegistered(Type type);

        bool IsRegistered(Type type, string name);
    }

    public interface IContainerExtension : IContainerProvider, IContainerRegistry
    {
        void FinalizeExtension();
    }

    public static class ContainerProviderExtensions
    {
        public static T Resolve<T>(this IContainerProvider provider)
        {
            return (T)provider.Resolve(typeof(T));
        }

        public static T Resolve<T>(this IContainerProvider provider, string name)
        {
            return (T)provider.Resolve(typeof(T), name);
        }
    }

    public static class ContainerRegistryExtensions
    {
        public static IContainerRegistry RegisterInstance<TInterface>(this IContainerRegistry registry, TInterface instance)
        {
            return registry.RegisterInstance(typeof(TInterface), instance);
        }

        public static IContainerRegistry RegisterSingleton<TFrom, TTo>(this IContainerRegistry registry) where TTo : TFrom
        {
            return registry.RegisterSingleton(typeof(TFrom), typeof(TTo));
        }

        public static IContainerRegistry RegisterSingleton<T>(this IContainerRegistry registry)
        {
            return registry.RegisterSingleton(typeof(T), typeof(T));
        }

        public static IContainerRegistry RegisterSingleton<T>(this IContainerRegistry registry, Func<T> factoryMethod)
        {
            return registry.RegisterSingleton(typeof(T), c => factoryMethod());
        }

        public static IContainerRegistry RegisterSingleton<T>(this IContainerRegistry registry, Func<IContainerProvider, T> factoryMethod)
        {
            return registry.RegisterSingleton(typeof(T), c => factoryMethod(c));
        }

        public static IContainerRegistry Register<TFrom, TTo>(this IContainerRegistry registry) where TTo : TFrom
        {
            return registry.Register(typeof(TFrom), typeof(TTo));
        }

        public static IContainerRegistry Register<TFrom, TTo>(this IContainerRegistry registry, string name) where TTo : TFrom
        {
            return registry.Register(typeof(TFrom), typeof(TTo), name);
        }

        public static IContainerRegistry Register<T>(this IContainerRegistry registry)
        {
            return registry.Register(typeof(T), typeof(T));
        }

        public static bool IsRegistered<T>(this IContainerRegistry registry)
        {
            return registry.IsRegistered(typeof(T));
        }

        /// <summary>
        /// Registers a page under a navigation name (its type name when none is given).
        /// </summary>
        public static void RegisterForNavigation<TView>(this IContainerRegistry registry, string name = null)
        {
            registry.RegisterForNavigation(typeof(TView), name);
        }

        /// <summary>
        /// Registers a page under a navigation name and the view model that navigation wires to it.
        /// </summary>
        public static void RegisterForNavigation<TView, TViewModel>(this IContainerRegistry registry, string name = null)
            where TViewModel : class
        {
            registry.RegisterForNavigation(typeof(TView), name);
            ViewModelLocationProvider.Register(typeof(TView).ToString(), typeof(TViewModel));
        }

        public static void RegisterForNavigation(this IContainerRegistry registry, Type viewType, string name)
        {
            if (string.IsNullOrWhiteSpace(name))
                name = viewType.Name;
            registry.Register(typeof(object), viewType, name);
            PageNavigationRegistry.Register(name, viewType);
        }
    }
}

namespace Prism.Unity
{
    using Prism.Ioc;

    public class UnityContainerExtension : IContainerExtension
    {
        public UnityContainerExtension() : this(new UnityContainer())
        {
        }

        public UnityContainerExtension(IUnityContainer container)
        {
            Instance = container;
            Instance.RegisterInstance<IContainerProvider>(this);
            Instance.RegisterInstance<IContainerExtension>(this);
            Instance.RegisterInstance<IContainerRegistry>(this);
        }

        public IUnityContainer Instance { get; }

        public void FinalizeExtension()
        {
        }

        public IContainerRegistry RegisterInstance(Type type, object instance)
        {
            Instance.RegisterInstance(type, instance);
            return this;
        }

        public IContainerRegistry RegisterSingleton(Type from, Type to)
        {
            Instance.RegisterSingleton(from, to);
            return this;
        }

        public IContainerRegistry RegisterSingleton(Type type, Func<IContainerProvider, object> factoryMethod)
        {
            Instance.RegisterFactory(type, c => factoryMethod(this), FactoryLifetime.Singleton);
            return this;
        }

        public IContainerRegistry Register(Type from, Type to)
        {
            Instance.RegisterType(from, to);
            return this;
        }

        public IContainerRegistry Register(Type from, Type to, string name)
        {
            Instance.RegisterType(from, to, name);
            return this;
        }

        public bool IsRegistered(Type type)
        {
            return Instance.IsRegistered(type);
        }

        public bool IsRegistered(Type type, string name)
        {
            return Instance.IsRegistered(type, name);
        }

        public object Resolve(Type type)
        {
            return Instance.Resolve(type);
        }

        public object Resolve(Type type, string name)
        {
            return Instance.Resolve(type, name);
        }

        public object Resolve(Type type, params (Type Type, object Instance)[] parameters)
        {
            var overrides = parameters.Select(p => (ResolverOverride)new DependencyOverride(p.Type, p.Instance)).ToArray();
            return Instance.Resolve(type, overrides);
        }
    }
}
