/*
 * Entry that moves input focus to another view when the user completes entry. NextEntry is a
 * bindable property, so XAML or a binding can name the target. Completed leads to OnNext, which
 * focuses that view.
 */
using Xamarin.Forms;

namespace Syrovex.CustomViews
{
    public class CustomEntryMoveNext : Entry
    {
        public static readonly BindableProperty NextEntryProperty =
               BindableProperty.Create("NextEntry", typeof(View), typeof(Entry), null);

        public View NextEntry
        {
            get { return (View)GetValue(NextEntryProperty); }
            set { SetValue(NextEntryProperty, value); }
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            //Subscribe to completed event here and call OnNext() method
            Completed += (sender, e) => { OnNext(); };
        }

        /// <summary>
        /// With NextEntry left null, the null-conditional call makes this a no-op.
        /// </summary>
        public void OnNext()
        {
            NextEntry?.Focus();
        }

        public CustomEntryMoveNext() 
        {
            Keyboard = Keyboard.Plain;
        }
    }
}
