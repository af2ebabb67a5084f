/*
 * Registers a ListView's ItemTapped handler when the attached Command is set and passes the tapped
 * item to that command.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace Syrovex.Events
{
    /// <summary>
    /// Runs a bound command with the tapped item of a ListView, so a view model takes list taps
    /// without code in the view.
    /// </summary>
    public static class ItemTappedAttached
    {
        public static readonly BindableProperty CommandProperty =
            BindableProperty.CreateAttached("Command", typeof(ICommand), typeof(ItemTappedAttached), null, propertyChanged: OnCommandChanged);

        public static ICommand GetCommand(BindableObject view)
        {
            return (ICommand)view.GetValue(CommandProperty);
        }

        public static void SetCommand(BindableObject view, ICommand value)
        {
            view.SetValue(CommandProperty, value);
        }

        static void OnCommandChanged(BindableObject view, object oldValue, object newValue)
        {
            // Setting the property on any view other than a ListView is stored but has no effect.
            if (view is ListView listView)
            {
                // Removing first keeps a single handler when the command is replaced, and a null
                // command leaves the list with none.
                listView.ItemTapped -= OnItemTapped;
                if (newValue != null)
                    listView.ItemTapped += OnItemTapped;
            }
        }

        static void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            // Reads the command back from the tapped list itself, so each ListView runs its own
            // bound command.
            var command = GetCommand((BindableObject)sender);
            // Skips the tap when CanExecute rejects the item.
            if (command != null && command.CanExecute(e.Item))
                command.Execute(e.Item);
        }
    }
}
