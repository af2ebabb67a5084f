/*
 * Builds alert pages in code and pushes them over the main page as modal pages, without animation.
 * Open always dismisses any alert still showing before it builds a new one, so the two fields only
 * ever track the latest alert's page and its message label. Show leaves the alert open until the
 * caller calls Dismiss, and Update can change its message in the meantime. ShowIconAlert waits for
 * a button tap or for its timer, then dismisses the alert and reports whether the accept button
 * was tapped.
 */
using System.Linq;
using System.Threading.Tasks;
using Syrovex.Core;
using Xamarin.Forms;

namespace Syrovex.CustomModalWindow
{
    /// <summary>
    /// Shows one alert at a time as a modal page over the current page: a plain message that the
    /// caller updates and dismisses, or an icon alert that closes on a button or after its time.
    /// </summary>
    public class DynamicAlert : IDynamicAlert
    {
        private ContentPage _page;
        private Label _message;

        public void Show(string title, string message)
        {
            Open(title, message, null);
        }

        public void Update(string message)
        {
            if (_message != null)
                _message.Text = message;
        }

        public void Dismiss()
        {
            // The fields are cleared before the pop, so a later Update or Dismiss aimed at this
            // alert does nothing.
            var page = _page;
            _page = null;
            _message = null;
            // If the page is no longer on the modal stack, nothing is popped.
            if (page != null && page.Navigation.ModalStack.Contains(page))
                page.Navigation.PopModalAsync(false);
        }

        public async Task<bool> ShowIconAlert(string title, string message, IconType iconType, bool isFaceRec, int displayTimeSec, string acceptButton, string cancelButton)
        {
            var result = new TaskCompletionSource<bool>();
            // The icon file name is the enum member's name in lower case, so a member named
            // Warning would give warning.png.
            var buttons = Open(title, message, iconType.ToString().ToLowerInvariant() + ".png");
            // TrySetResult lets only the first tap count. A second tap, or a tap after the timer
            // has won, changes nothing.
            AddButton(buttons, acceptButton, () => result.TrySetResult(true));
            AddButton(buttons, cancelButton, () => result.TrySetResult(false));

            // With no answer in time the alert closes as if cancelled.
            var answered = await Task.WhenAny(result.Task, Task.Delay(displayTimeSec * 1000));
            Dismiss();
            // If the timer ends first, WhenAny returns the delay task and the result is false. For
            // example, displayTimeSec 5 gives a 5000 ms delay that is treated as a cancel.
            return answered == result.Task && result.Task.Result;
        }

        private StackLayout Open(string title, string message, string icon)
        {
            Dismiss();
            _message = new Label { Text = message, Style = (Style)Application.Current.Resources["RobotoRegularMedium"], HorizontalTextAlignment = TextAlignment.Center };
            var buttons = new StackLayout { Orientation = StackOrientation.Horizontal, HorizontalOptions = LayoutOptions.Center };
            var layout = new StackLayout { Padding = 30, Spacing = 15, VerticalOptions = LayoutOptions.Center };
            if (icon != null)
                layout.Children.Add(new Image { Source = icon, HeightRequest = 60 });
            layout.Children.Add(new Label { Text = title, Style = (Style)Application.Current.Resources["RobotoBoldMedium"], HorizontalTextAlignment = TextAlignment.Center });
            layout.Children.Add(_message);
            layout.Children.Add(buttons);
            _page = new ContentPage { Title = title, Content = layout };
            // The push is not awaited, so Open returns the button row at once for the caller to
            // fill.
            Application.Current.MainPage.Navigation.PushModalAsync(_page, false);
            return buttons;
        }

        private static void AddButton(StackLayout buttons, string text, System.Action onTapped)
        {
            // A null or empty caption leaves that button out, so an alert can end up with two
            // buttons, one, or none.
            if (string.IsNullOrEmpty(text))
                return;

            var button = new Button { Text = text, Style = (Style)Application.Current.Resources["WhiteTextButton"] };
            button.Clicked += (sender, e) => onTapped();
            buttons.Children.Add(button);
        }
    }
}
