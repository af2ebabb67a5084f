/*
 * Colours one ellipse of a PIN indicator row as the PIN length bound to Length changes. Each
 * ellipse carries its own behaviour with an Index. When Length grows to equal that Index, the
 * ellipse takes ActiveColour. When Length shrinks from that Index, or a length above one drops to
 * zero, it takes InactiveColour. The behaviour holds the ellipse from attach to detach and mirrors
 * the ellipse's binding context so that the bindings on Length and the colours resolve.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Shapes;

namespace Syrovex.Behaviours
{
    public class PinInputLengthBehaviour : Behavior<Ellipse>
    {
        private Ellipse _ellipse;

        /// <summary>
        /// Two-way with default 0; every change runs OnPinLengthChanged with the old and new
        /// values.
        /// </summary>
        public static readonly BindableProperty LengthProperty =
          BindableProperty.Create("Length", typeof(int), typeof(PinInputLengthBehaviour), 0,
          BindingMode.TwoWay, propertyChanged: OnPinLengthChanged);

        public static readonly BindableProperty ActiveColourProperty =
            BindableProperty.Create("ActiveColour", typeof(Color), typeof(PinInputLengthBehaviour), new Color(),
                          BindingMode.TwoWay);

        public static readonly BindableProperty InactiveColourProperty =
            BindableProperty.Create("InactiveColour", typeof(Color), typeof(PinInputLengthBehaviour), new Color(),
                          BindingMode.TwoWay);

        public int Length
        {
            get { return (int)GetValue(LengthProperty); }
            set { SetValue(LengthProperty, value); }
        }

        /// <summary>
        /// Position of this ellipse, counted from 1; an Index of 0 makes length changes leave the
        /// ellipse untouched.
        /// </summary>
        public int Index { get; set; }
    
        public Color ActiveColour
        {
            get { return (Color)GetValue(ActiveColourProperty) ; }
            set { SetValue(ActiveColourProperty, value); }
        }

        public Color InactiveColour
        {
            get { return (Color)GetValue(InactiveColourProperty); }
            set { SetValue(InactiveColourProperty, value); }
        }

        protected override void OnAttachedTo(Ellipse bindable)
        {
            _ellipse = bindable;

            // The behaviour's own bindings resolve against the ellipse's context, so it is copied
            // now and again on every later context change.
            BindingContext = bindable.BindingContext;

            bindable.BindingContextChanged += BindingContextChangedEvent;

            base.OnAttachedTo(bindable);
        }

        protected override void OnDetachingFrom(Ellipse bindable)
        {
            // Cleared so that length changes arriving after detach return early instead of
            // painting a removed ellipse.
            _ellipse = null;

            bindable.BindingContextChanged -= BindingContextChangedEvent;

            base.OnDetachingFrom(bindable);

        }

        private void BindingContextChangedEvent(object sender, EventArgs e)
        {
            var view = sender as View;
            if (view != null)
            {
                BindingContext = view.BindingContext;
            }
        }

        public static void OnPinLengthChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var behavior = (PinInputLengthBehaviour)bindable;

            if (behavior._ellipse == null || behavior.Index == 0)
                return;

            int newPinLength = (int)newValue;
            int oldPinLength = (int)oldValue;

            // Example with Index 3: length 2→3 matches the second case and fills it, 3→2 matches
            // the third case and clears it, and 4→0 clears it through the first case. The first
            // case needs an old length above one, so a drop from 1 to 0 reaches the third case,
            // which clears Index 1.
            if (oldPinLength > 1 && newPinLength == 0)
            {
                behavior._ellipse.Fill = (Brush)behavior.InactiveColour;
            }
            else if (newPinLength > oldPinLength && behavior.Index == newPinLength)
            {
                behavior._ellipse.Fill = (Brush)behavior.ActiveColour;
            }
            else if (newPinLength < oldPinLength && behavior.Index == oldPinLength)
            {
                behavior._ellipse.Fill = (Brush)behavior.InactiveColour;
            }
        }
    }
}
