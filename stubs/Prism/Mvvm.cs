// Stand-in for Prism's view-model wiring (Prism.Mvvm.ViewModelLocationProvider from Prism.Core and
// Prism.Mvvm.ViewModelLocator from Prism.Forms, not served here): a view gets the view model registered for it,
// or the one its name points to (Views.XPage -> ViewModels.XPageViewModel), built by the application's factory.
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Prism.Mvvm
{
    public static class ViewModelLocationProvider
    {
        static readonly Dictionary<string, Type> _typeFactories = new Dictionary<string, Type>();
        static Func<object, Type, object> _defaultViewModelFactoryWithViewParameter;

        public static void SetDefaultViewModelFactory(Func<object, Type, object> viewModelFactory)
        {
            _defaultViewModelFactoryWithViewParameter = viewModelFactory;
        }

        public static void Register(string viewTypeName, Type viewModelType)
        {
            lock (_typeFactories)
            {
                _typeFactories[viewTypeName] = viewModelType;
            }
        }

        public static void AutoWireViewModelChanged(object view, Action<object, object> setDataContextCallback)
        {
            var viewModelType = GetViewModelType(view.GetType());
            if (viewModelType == null)
                return;

            object viewModel = _defaultViewModelFactoryWithViewParameter != null
                ? _defaultViewModelFactoryWithViewParameter(view, viewModelType)
                : Activator.CreateInstance(viewModelType);
            setDataContextCallback(view, viewModel);
        }

        static Type GetViewModelType(Type viewType)
        {
            lock (_typeFactories)
            {
                if (_typeFactories.TryGetValue(viewType.ToString(), out var registered))
                    return registered;
            }

            // Prism's naming convention: the same assembly, ".Views." becomes ".ViewModels.", and the name gets
            // "ViewModel" (or "Model" after a name ending in "View").
            var viewName = viewType.FullName.Replace(".Views.", ".ViewModels.");
            var suffix = viewName.EndsWith("View") ? "Model" : "ViewModel";
            return viewType.Assembly.GetType(viewName + suffix);
        }
    }

    public static class ViewModelLocator
    {
        public static readonly BindableProperty AutowireViewModelProperty =
            BindableProperty.CreateAttached("AutowireViewModel", typeof(bool?), typeof(ViewModelLocator), null,
                propertyChanged: OnAutowireViewModelChanged);

        public static bool? GetAutowireViewModel(BindableObject bindable)
        {
            return (bool?)bindable.GetValue(AutowireViewModelProperty);
        }

        public static void SetAutowireViewModel(BindableObject bindable, bool? value)
        {
            bindable.SetValue(AutowireViewModelProperty, value);
        }

        static void OnAutowireViewModelChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue is bool autowire && autowire)
                ViewModelLocationProvider.AutoWireViewModelChanged(bindable, Bind);
        }

        static void Bind(object view, object viewModel)
        {
            if (view is BindableObject element)
                element.BindingContext = viewModel;
        }
    }
}
