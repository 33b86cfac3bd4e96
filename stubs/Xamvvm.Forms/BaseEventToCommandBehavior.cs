// Stand-in for Xamvvm.Forms' event-to-command behavior: runs Command with the event args each
// time the named event of the element it is attached to fires.
using System;
using System.Reflection;
using System.Windows.Input;
using Xamarin.Forms;

namespace Xamvvm
{
    public class BaseEventToCommandBehavior : Behavior<VisualElement>
    {
        public static readonly BindableProperty EventNameProperty =
            BindableProperty.Create(nameof(EventName), typeof(string), typeof(BaseEventToCommandBehavior), null,
                propertyChanged: (b, o, n) => ((BaseEventToCommandBehavior)b).Resubscribe());

        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(BaseEventToCommandBehavior));

        static readonly MethodInfo OnEventMethod =
            typeof(BaseEventToCommandBehavior).GetTypeInfo().GetDeclaredMethod(nameof(OnEvent));

        VisualElement _element;
        EventInfo _event;
        Delegate _handler;

        public string EventName
        {
            get { return (string)GetValue(EventNameProperty); }
            set { SetValue(EventNameProperty, value); }
        }

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        protected override void OnAttachedTo(VisualElement bindable)
        {
            base.OnAttachedTo(bindable);
            _element = bindable;
            // A behavior does not inherit its element's BindingContext, so it follows it here.
            BindingContext = bindable.BindingContext;
            bindable.BindingContextChanged += OnElementBindingContextChanged;
            Resubscribe();
        }

        protected override void OnDetachingFrom(VisualElement bindable)
        {
            Unsubscribe();
            bindable.BindingContextChanged -= OnElementBindingContextChanged;
            _element = null;
            BindingContext = null;
            base.OnDetachingFrom(bindable);
        }

        void OnElementBindingContextChanged(object sender, EventArgs e)
        {
            BindingContext = _element?.BindingContext;
        }

        void Resubscribe()
        {
            Unsubscribe();
            if (_element == null || string.IsNullOrEmpty(EventName))
            {
                return;
            }

            _event = _element.GetType().GetRuntimeEvent(EventName)
                ?? throw new ArgumentException($"{_element.GetType().Name} has no event named {EventName}.");
            _handler = OnEventMethod.CreateDelegate(_event.EventHandlerType, this);
            _event.AddEventHandler(_element, _handler);
        }

        void Unsubscribe()
        {
            if (_event != null && _element != null)
            {
                _event.RemoveEventHandler(_element, _handler);
            }

            _event = null;
            _handler = null;
        }

        void OnEvent(object sender, object eventArgs)
        {
            var command = Command;
            if (command != null && command.CanExecute(eventArgs))
            {
                command.Execute(eventArgs);
            }
        }
    }
}
