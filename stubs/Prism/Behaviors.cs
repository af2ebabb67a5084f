// Stand-in for Prism.Behaviors (Prism.Forms, not served here): BehaviorBase<T>, EventToCommandBehavior and the
// behaviors that pass a page's appearing and disappearing to IPageLifecycleAware and the device's back key to navigation.
using System;
using System.Reflection;
using System.Windows.Input;
using Prism.AppModel;
using Prism.Common;
using Xamarin.Forms;

namespace Prism.Behaviors
{
    public class BehaviorBase<T> : Behavior<T> where T : BindableObject
    {
        public T AssociatedObject { get; private set; }

        protected override void OnAttachedTo(T bindable)
        {
            base.OnAttachedTo(bindable);
            AssociatedObject = bindable;

            if (bindable.BindingContext != null)
                BindingContext = bindable.BindingContext;

            bindable.BindingContextChanged += OnBindingContextChanged;
        }

        protected override void OnDetachingFrom(T bindable)
        {
            base.OnDetachingFrom(bindable);
            bindable.BindingContextChanged -= OnBindingContextChanged;
            AssociatedObject = null;
        }

        void OnBindingContextChanged(object sender, EventArgs e)
        {
            BindingContext = AssociatedObject.BindingContext;
        }
    }

    /// <summary>
    /// Runs Command, with CommandParameter, when the attached element raises the event named EventName.
    /// </summary>
    public class EventToCommandBehavior : BehaviorBase<BindableObject>
    {
        public static readonly BindableProperty EventNameProperty =
            BindableProperty.Create(nameof(EventName), typeof(string), typeof(EventToCommandBehavior), null, propertyChanged: OnEventNameChanged);

        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(EventToCommandBehavior));

        public static readonly BindableProperty CommandParameterProperty =
            BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(EventToCommandBehavior));

        EventInfo _eventInfo;
        Delegate _handler;

        public string EventName
        {
            get => (string)GetValue(EventNameProperty);
            set => SetValue(EventNameProperty, value);
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }

        protected override void OnAttachedTo(BindableObject bindable)
        {
            base.OnAttachedTo(bindable);
            AddEventHandler(EventName);
        }

        protected override void OnDetachingFrom(BindableObject bindable)
        {
            RemoveEventHandler();
            base.OnDetachingFrom(bindable);
        }

        void AddEventHandler(string eventName)
        {
            if (AssociatedObject == null || string.IsNullOrEmpty(eventName))
                return;

            _eventInfo = AssociatedObject.GetType().GetRuntimeEvent(eventName)
                ?? throw new ArgumentException($"{nameof(EventToCommandBehavior)}: Can't find any event named '{eventName}' on attached type");

            var method = typeof(EventToCommandBehavior).GetTypeInfo().GetDeclaredMethod(nameof(OnEventRaised));
            _handler = method.CreateDelegate(_eventInfo.EventHandlerType, this);
            _eventInfo.AddEventHandler(AssociatedObject, _handler);
        }

        void RemoveEventHandler()
        {
            if (_eventInfo != null && _handler != null && AssociatedObject != null)
                _eventInfo.RemoveEventHandler(AssociatedObject, _handler);
            _eventInfo = null;
            _handler = null;
        }

        void OnEventRaised(object sender, EventArgs eventArgs)
        {
            var command = Command;
            if (command == null)
                return;

            // Only CommandParameter is passed, because this stub has no EventArgsConverter or
            // EventArgsParameterPath, which Prism's behaviour uses to build the parameter from the
            // event's arguments when CommandParameter is null.
            var parameter = CommandParameter;
            if (command.CanExecute(parameter))
                command.Execute(parameter);
        }

        static void OnEventNameChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var behavior = (EventToCommandBehavior)bindable;
            if (behavior.AssociatedObject == null)
                return;
            behavior.RemoveEventHandler();
            behavior.AddEventHandler((string)newValue);
        }
    }

    /// <summary>
    /// Added by navigation to each page it creates.
    /// </summary>
    public class PageLifeCycleAwareBehavior : BehaviorBase<Page>
    {
        protected override void OnAttachedTo(Page bindable)
        {
            base.OnAttachedTo(bindable);
            bindable.Appearing += OnAppearing;
            bindable.Disappearing += OnDisappearing;
        }

        protected override void OnDetachingFrom(Page bindable)
        {
            base.OnDetachingFrom(bindable);
            bindable.Appearing -= OnAppearing;
            bindable.Disappearing -= OnDisappearing;
        }

        void OnAppearing(object sender, EventArgs e)
        {
            PageUtilities.InvokeViewAndViewModelAction<IPageLifecycleAware>(AssociatedObject, aware => aware.OnAppearing());
        }

        void OnDisappearing(object sender, EventArgs e)
        {
            PageUtilities.InvokeViewAndViewModelAction<IPageLifecycleAware>(AssociatedObject, aware => aware.OnDisappearing());
        }
    }

    /// <summary>
    /// Added by navigation to each NavigationPage it creates: a page the device's back key pops gets the
    /// navigated-from call and is destroyed, and the page shown again gets the navigated-to call.
    /// </summary>
    public class NavigationPageSystemGoBackBehavior : BehaviorBase<NavigationPage>
    {
        protected override void OnAttachedTo(NavigationPage bindable)
        {
            bindable.Popped += OnPopped;
            base.OnAttachedTo(bindable);
        }

        protected override void OnDetachingFrom(NavigationPage bindable)
        {
            bindable.Popped -= OnPopped;
            base.OnDetachingFrom(bindable);
        }

        void OnPopped(object sender, NavigationEventArgs e)
        {
            if (Prism.Navigation.PageNavigationService.NavigationSource == Prism.Navigation.PageNavigationSource.Device)
                PageUtilities.HandleSystemGoBack(e.Page, AssociatedObject.CurrentPage);
        }
    }
}
