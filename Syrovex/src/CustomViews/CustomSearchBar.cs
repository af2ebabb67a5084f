/*
 * SearchBar subclass that sets its own look and keyboard at creation.
 */
using Xamarin.Forms;

namespace Syrovex.CustomViews
{
    public class CustomSearchBar : SearchBar
    {
        /// <summary>
        /// These are starting values, so properties set later in XAML or code override them.
        /// </summary>
        public CustomSearchBar()
        {
            Keyboard = Keyboard.Plain;
            Placeholder = "Search";
            BackgroundColor = Color.Transparent;
            TextColor = Color.Black;
        }
    }
}
