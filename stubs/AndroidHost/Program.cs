// Stands in for Android itself, doing its part for the app and no more: it creates the application and the
// activity the manifest launches (Syrovex.Droid's MainActivity), drives their lifecycle, runs the main-thread loop, shows the
// page on the screen as text and turns typed lines into what the tablet would deliver: taps, typing, the back key,
// a card held to the NFC reader, a finger on the fingerprint sensor, a QR code before the scanner and a face before
// the camera. The tablet's GPS reports the position SYROVEX_LOCATION gives. Type "help" for the commands.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Hardware.Camera2;
using Android.Nfc;
using Android.OS;
using Com.Morpho.Morphosmart.Sdk;
using Rg.Plugins.Popup.Services;
using SignaturePad.Forms;
using Syrovex.Com.Syrovex_shared.BRARIVEL;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using ZXing.Net.Mobile.Forms;

namespace Syrovex.AndroidHost
{
    public static class Program
    {
        const string Help =
@"Commands (N is a number shown in [N] on the screen):
  N  or  tap N      tap item N (a button, list row, switch, alert button...)
  type N TEXT       type TEXT into entry N (a search box then searches, a picker picks TEXT)
  back              press the back key
  card FILE         hold a site card to the NFC reader; FILE holds its fields, key=value lines
  mifare PIN        hold a MIFARE Classic card carrying PIN to the NFC reader
  finger T          put a finger on the sensor: T is a template file, or any word standing for one finger
  qr TEXT           show a QR code holding TEXT to the scanner
  photo [N|NAMES]   N unknown faces (default 1, 0 = nobody), or the faces named (photo alan beth), in front of
                    the camera; it takes a blank placeholder photo that carries them
  (empty line)      show the screen again
  quit              close the app";

        static readonly List<Target> targets = new List<Target>();
        static readonly List<AlertArguments> alerts = new List<AlertArguments>();
        static readonly PropertyInfo platformEnabled = typeof(VisualElement).GetProperty("IsPlatformEnabled", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        static Instrumentation instrumentation;
        static Activity activity;
        static Handler main;
        static object shownScreen;
        static string shownText;
        static int shownToasts;
        static int shownIntents;

        sealed class Target
        {
            public Action Tap;
            public Action<string> Type;
        }

        public static int Main(string[] args)
        {
            // Android reads the manifest: the activity marked MainLauncher, and the application class if the app has one.
            var app = Assembly.Load("Syrovex.Droid");
            var activityType = app.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            var applicationType = app.GetTypes().FirstOrDefault(t => t.IsSubclassOf(typeof(Android.App.Application)) && !t.IsAbstract) ?? typeof(Android.App.Application);
            // The tablet: a Morpho fingerprint sensor (a CBM) is built in, on its USB bus.
            Android.Hardware.Usb.UsbManager.Attach(0x079B, 0x0047);
            // The card scheme's records that a QR code is looked up in: card files in the folder the host started in.
            BRARIVELCard.CardDirectory = Directory.GetCurrentDirectory();
            // The tablet's position, the GPS's last fix: SYROVEX_LOCATION, "latitude,longitude" in degrees (none: no fix).
            var position = System.Environment.GetEnvironmentVariable("SYROVEX_LOCATION")?.Split(',');
            if (position?.Length == 2)
                Android.Locations.LocationManager.SetLastKnownLocation(Android.Locations.LocationManager.GpsProvider,
                    double.Parse(position[0], CultureInfo.InvariantCulture), double.Parse(position[1], CultureInfo.InvariantCulture));

            Looper.PrepareMainLooper();
            main = new Handler(Looper.MainLooper);
            instrumentation = new Instrumentation();
            main.Post(() =>
            {
                MessagingCenter.Subscribe<Page, AlertArguments>(typeof(Program), Page.AlertSignalName, (page, alert) => alerts.Add(alert));
                var application = instrumentation.NewApplication(applicationType);
                instrumentation.CallApplicationOnCreate(application);
                activity = instrumentation.NewActivity(activityType, new Intent("android.intent.action.MAIN"));
                instrumentation.CallActivityOnCreate(activity, null);
                instrumentation.CallActivityOnStart(activity);
                instrumentation.CallActivityOnResume(activity);
                // The tablet has booted into the kiosk app: Android tells the receivers the app declares, once.
                application.SendBroadcast(new Intent(Intent.ActionBootCompleted));
            });
            Looper.MainLooper.AddIdleHandler(() =>
            {
                try
                {
                    Show(false);
                }
                catch (Exception e)
                {
                    Console.WriteLine("! " + e);
                }
            });
            new Thread(ReadCommands) { IsBackground = true, Name = "input" }.Start();
            Console.WriteLine("Starting " + activityType.FullName + ". Type \"help\" for the commands.");
            try
            {
                Looper.Loop();
            }
            catch (Exception e)
            {
                // An exception nothing caught on the main thread ends the app, as on Android.
                Console.WriteLine("FATAL EXCEPTION: main\n" + e);
                return 1;
            }
            return 0;
        }

        static void ReadCommands()
        {
            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            {
                OnMain(() => Run(line.Trim()));
                // Lets the app answer before the screen is shown again.
                Thread.Sleep(800);
                OnMain(() => Show(true, line.Trim().Length == 0));
            }
            OnMain(Close);
        }

        // The activity is finished and the app's process ends.
        static void Close()
        {
            instrumentation.CallActivityOnPause(activity);
            instrumentation.CallActivityOnStop(activity);
            instrumentation.CallActivityOnDestroy(activity);
            Looper.MainLooper.Quit();
        }

        static void OnMain(Action action)
        {
            using (var done = new ManualResetEventSlim())
            {
                main.Post(() =>
                {
                    try
                    {
                        action();
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("! " + e.Message);
                    }
                    finally
                    {
                        done.Set();
                    }
                });
                done.Wait();
            }
        }

        static void Run(string line)
        {
            var parts = line.Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            var word = parts.Length > 0 ? parts[0].ToLowerInvariant() : "";
            var rest = parts.Length > 1 ? parts[1].Trim() : "";
            if (int.TryParse(word, out var number))
                (rest, word) = (word, "tap");
            switch (word)
            {
                case "":
                    break;
                case "help":
                    Console.WriteLine(Help);
                    break;
                case "tap":
                    TargetAt(rest).Tap?.Invoke();
                    break;
                case "type":
                    var typed = rest.Split(' ', 2);
                    var target = TargetAt(typed[0]);
                    if (target.Type == null)
                        throw new InvalidOperationException("Item " + typed[0] + " takes no typing.");
                    target.Type(typed.Length > 1 ? typed[1] : "");
                    break;
                case "back":
                    Back();
                    break;
                case "card":
                    if (!File.Exists(rest))
                        throw new FileNotFoundException("No card file " + rest);
                    Tap(new Tag(Encoding.ASCII.GetBytes(Path.GetFileNameWithoutExtension(rest)), new[] { "android.nfc.tech.IsoDep", "android.nfc.tech.NfcA" }) { ContentFile = Path.GetFullPath(rest) });
                    break;
                case "mifare":
                    var mifare = new Tag(Guid.NewGuid().ToByteArray().Take(4).ToArray(), new[] { "android.nfc.tech.NfcA", "android.nfc.tech.MifareClassic" });
                    mifare.Blocks[1] = Encoding.ASCII.GetBytes(rest);
                    Tap(mifare);
                    break;
                case "finger":
                    SensorHost.PlaceFinger(File.Exists(rest) ? File.ReadAllBytes(rest) : Encoding.UTF8.GetBytes(rest));
                    break;
                case "qr":
                    var scanner = VisiblePages().LastOrDefault()?.Descendants().OfType<ZXingScannerView>().FirstOrDefault(v => v.IsScanning);
                    if (scanner == null)
                        throw new InvalidOperationException("No QR scanner is scanning on this screen.");
                    scanner.RaiseScanResult(new ZXing.Result(rest, Encoding.UTF8.GetBytes(rest), null, ZXing.BarcodeFormat.QR_CODE));
                    break;
                case "photo":
                    CameraManager.FacesInView = rest.Length == 0 ? new[] { "?" } : int.TryParse(rest, out var unknown) ? Enumerable.Repeat("?", unknown).ToArray() : rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                    break;
                default:
                    throw new InvalidOperationException("Unknown command; type \"help\".");
            }
        }

        // Android's package installer: it reads the package the intent hands it and asks the user to install it.
        static void Install(Intent intent)
        {
            using var package = new ZipArchive(Android.App.Application.Context.ContentResolver.OpenInputStream(intent.Data));
            var manifest = XDocument.Load(package.GetEntry("AndroidManifest.xml").Open()).Root;
            XNamespace android = "http://schemas.android.com/apk/res/android";
            Console.WriteLine("(installer) Install " + manifest.Attribute("package")?.Value + " version " + manifest.Attribute(android + "versionName")?.Value
                + " (" + manifest.Attribute(android + "versionCode")?.Value + ") from " + intent.Data + "?");
        }

        static Target TargetAt(string number)
        {
            if (!int.TryParse(number, out var n) || n < 1 || n > targets.Count)
                throw new InvalidOperationException("No item " + number + " on the screen.");
            return targets[n - 1];
        }

        static void Tap(Tag tag)
        {
            if (!NfcAdapter.DefaultAdapter.Discover(tag))
                Console.WriteLine("(the app is not listening for cards)");
        }

        // The back key: an open dialog or popup takes it first, then the page; a page that does not use it closes
        // the app, as Android finishes the activity.
        static void Back()
        {
            if (alerts.Count > 0)
            {
                Answer(alerts[0], false);
                return;
            }
            var popup = PopupNavigation.Instance.PopupStack.LastOrDefault();
            if (popup != null)
            {
                if (!popup.SendBackButtonPressed())
                    PopupNavigation.Instance.PopAsync();
                return;
            }
            var top = Xamarin.Forms.Application.Current?.MainPage;
            top = top?.Navigation.ModalStack.LastOrDefault() ?? top;
            var used = false;
            ChangePages(() => used = top != null && top.SendBackButtonPressed());
            if (!used)
            {
                Console.WriteLine("(the app closes)");
                Close();
            }
        }

        // The platform raises disappearing and appearing on the pages a change takes off or puts on the screen.
        static void ChangePages(Action change)
        {
            var before = VisiblePages();
            change();
            var after = VisiblePages();
            foreach (var page in before.Except(after).Reverse())
                page.SendDisappearing();
            foreach (var page in after.Except(before))
                page.SendAppearing();
        }

        static void Answer(AlertArguments alert, bool accept)
        {
            alerts.Remove(alert);
            alert.SetResult(accept);
        }

        // The pages on the screen, outermost first: the main page or the top modal page, the current page of each
        // navigation or tabbed page within it, then the top popup.
        static List<Page> VisiblePages()
        {
            var pages = new List<Page>();
            var page = Xamarin.Forms.Application.Current?.MainPage;
            page = page?.Navigation.ModalStack.LastOrDefault() ?? page;
            while (page != null)
            {
                pages.Add(page);
                page = (page as IPageContainer<Page>)?.CurrentPage ?? (page as FlyoutPage)?.Detail;
            }
            var popup = PopupNavigation.Instance.PopupStack.LastOrDefault();
            if (popup != null)
                pages.Add(popup);
            return pages;
        }

        // Shows the screen when it has changed; with force, also when only its content changed; with always, even
        // when nothing changed. Runs on the main thread.
        static void Show(bool force, bool always = false)
        {
            var pages = VisiblePages();
            var dialog = Android.App.Dialog.Current;
            var screen = (pages.LastOrDefault(), alerts.FirstOrDefault(), dialog);
            var toasts = Android.Widget.Toast.Shown;
            for (; shownToasts < toasts.Count; shownToasts++)
                Console.WriteLine("(toast) " + toasts[shownToasts]);
            var intents = Instrumentation.ExternalIntents;
            for (; shownIntents < intents.Count; shownIntents++)
                if (intents[shownIntents].Type == "application/vnd.android.package-archive")
                    Install(intents[shownIntents]);
            if (!force && Equals(screen, shownScreen))
                return;
            shownScreen = screen;
            var size = Device.Info?.ScaledScreenSize ?? new Size(800, 1280);
            foreach (var page in pages)
            {
                // The platform lays the page out on the screen and marks it shown, which lets its alerts through.
                platformEnabled.SetValue(page, true);
                if (page.Bounds.Size != size)
                    page.Layout(new Rectangle(Point.Zero, size));
            }
            targets.Clear();
            var text = new StringBuilder();
            var top = pages.LastOrDefault();
            text.AppendLine("==== " + (top == null ? "(no page)" : top.GetType().Name + (string.IsNullOrEmpty(top.Title) ? "" : ": " + top.Title)) + " ====");
            foreach (var tabbed in pages.OfType<TabbedPage>())
                foreach (var tab in tabbed.Children)
                {
                    var chosen = tab;
                    Add(text, 0, "tab " + tab.Title + (tabbed.CurrentPage == tab ? " (shown)" : ""), () => ChangePages(() => tabbed.CurrentPage = chosen));
                }
            if (alerts.Count > 0)
            {
                var alert = alerts[0];
                text.AppendLine("ALERT " + alert.Title + ": " + alert.Message);
                if (alert.Accept != null)
                    Add(text, 1, alert.Accept, () => Answer(alert, true));
                Add(text, 1, alert.Cancel, () => Answer(alert, false));
            }
            else if (dialog is AlertDialog androidDialog)
            {
                text.AppendLine("DIALOG " + androidDialog.Title + ": " + androidDialog.Message);
                foreach (var button in androidDialog.Buttons)
                    Add(text, 1, button, () => androidDialog.Press(button));
            }
            else if (top != null)
            {
                Walk(top is ContentPage ? ((ContentPage)top).Content : null, text, 0, false);
            }
            var shown = text.ToString();
            if (always || shown != shownText)
                Console.Write(shown);
            shownText = shown;
        }

        static void Add(StringBuilder text, int depth, string label, Action tap, Action<string> type = null)
        {
            targets.Add(new Target { Tap = tap, Type = type });
            text.Append(' ', depth * 2).AppendLine("[" + targets.Count + "] " + label);
        }

        // Writes an element and what it holds, numbering what can be tapped or typed into. Inside a tappable row or
        // frame (quiet), labels are left out, as the row's line already holds them.
        static void Walk(Element element, StringBuilder text, int depth, bool quiet)
        {
            if (element == null || element is VisualElement visual && !visual.IsVisible)
                return;
            if (element is VisualElement ve)
                platformEnabled.SetValue(ve, true);
            var off = element is VisualElement v && !v.IsEnabled ? " (disabled)" : "";
            var tapped = (element as View)?.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();
            switch (element)
            {
                case Label label when tapped == null:
                    var words = label.FormattedText?.ToString() ?? label.Text;
                    if (!quiet && !string.IsNullOrWhiteSpace(words))
                        text.Append(' ', depth * 2).AppendLine(words.Trim());
                    return;
                case Button button:
                    Add(text, depth, "(" + (button.Text ?? button.ImageSource?.ToString()) + ")" + off, () => Click(button, button.SendClicked));
                    return;
                case ImageButton imageButton:
                    Add(text, depth, "(image button " + imageButton.Source + ")" + off, () => Click(imageButton, imageButton.SendClicked));
                    return;
                case Entry entry:
                    Add(text, depth, "entry " + entry.Placeholder + ": " + (entry.IsPassword ? new string('*', entry.Text?.Length ?? 0) : entry.Text) + off, null, typed =>
                    {
                        entry.Text = typed;
                        entry.SendCompleted();
                    });
                    return;
                case Editor editor:
                    Add(text, depth, "text box " + editor.Placeholder + ": " + editor.Text + off, null, typed => editor.Text = typed);
                    return;
                case SearchBar search:
                    Add(text, depth, "search " + search.Placeholder + ": " + search.Text + off, null, typed =>
                    {
                        search.Text = typed;
                        search.OnSearchButtonPressed();
                    });
                    return;
                case Picker picker:
                    Add(text, depth, "pick " + picker.Title + ": " + (picker.SelectedIndex >= 0 && picker.SelectedIndex < picker.Items.Count ? picker.Items[picker.SelectedIndex] : "") + " (" + string.Join(" | ", picker.Items) + ")" + off, null,
                        typed => picker.SelectedIndex = picker.Items.ToList().FindIndex(item => string.Equals(item, typed, StringComparison.OrdinalIgnoreCase)));
                    return;
                case Switch toggle:
                    Add(text, depth, "switch " + (toggle.IsToggled ? "on" : "off") + off, () => toggle.IsToggled = !toggle.IsToggled);
                    return;
                case CheckBox check:
                    Add(text, depth, "check box " + (check.IsChecked ? "[x]" : "[ ]") + off, () => check.IsChecked = !check.IsChecked);
                    return;
                case SignaturePadView pad:
                    Add(text, depth, "signature pad " + (pad.IsBlank ? "(blank, tap to sign)" : "(signed)"),
                        () => pad.DrawStroke(new[] { new Point(10, 40), new Point(60, 10), new Point(110, 40), new Point(160, 10) }));
                    return;
                case ZXingScannerView scanner:
                    text.Append(' ', depth * 2).AppendLine(scanner.IsScanning ? "(QR scanner: qr TEXT)" : "(QR scanner, off)");
                    return;
                case ActivityIndicator busy:
                    if (busy.IsRunning)
                        text.Append(' ', depth * 2).AppendLine("(busy...)");
                    return;
                case ListView list:
                    WalkList(list, text, depth);
                    return;
            }
            if (tapped != null)
            {
                Add(text, depth, string.Join(" ", Words(element)) + off, () => Click(element as View, () => tapped.SendTapped((View)element)));
                quiet = true;
            }
            else if (element is View view && view.GetType().Assembly.GetName().Name == "Syrovex" && !(view is Layout) && !(view is ContentView) && !(view is Image))
            {
                // The app's own controls drawn by its renderers: the camera preview, the fingerprint views.
                text.Append(' ', depth * 2).AppendLine("(" + view.GetType().Name + ")");
            }
            foreach (var child in ((IElementController)element).LogicalChildren)
                Walk(child, text, depth + (tapped != null ? 1 : 0), quiet);
        }

        static void Click(View view, Action click)
        {
            if (!view.IsEnabled)
                throw new InvalidOperationException("That item is disabled.");
            click();
        }

        // A list view's rows, each tappable as on the screen; a grouped list shows its group headers.
        static void WalkList(ListView list, StringBuilder text, int depth)
        {
            var items = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
            // As Android redraws a list whose items change (a view model may refresh it off the main thread), the
            // screen is shown anew, so a row tapped is the row shown and not a cell the list has let go.
            items.CollectionChanged -= Redraw;
            items.CollectionChanged += Redraw;
            if (!list.IsGroupingEnabled)
            {
                for (int i = 0; i < items.Count; i++)
                    Row(list, items[i], text, depth, i, -1);
                return;
            }
            for (int g = 0; g < items.Count; g++)
            {
                text.Append(' ', depth * 2).AppendLine("-- " + string.Join(" ", Words(items[g])));
                // A header drawn by a template can be tapped where it has a tap gesture.
                if (items[g] is ViewCell header)
                    Walk(header.View, text, depth + 1, true);
                var group = items.GetGroup(g);
                for (int i = 0; i < group.Count; i++)
                    Row(list, group[i], text, depth + 1, i, g);
            }
        }

        static void Redraw(object sender, NotifyCollectionChangedEventArgs e)
        {
            main.Post(() => shownScreen = null);
        }

        static void Row(ListView list, Cell cell, StringBuilder text, int depth, int index, int group)
        {
            Add(text, depth, "row: " + string.Join(" ", Words(cell)), () =>
            {
                if (group < 0)
                    list.NotifyRowTapped(index, cell);
                else
                    list.NotifyRowTapped(group, index, cell);
            });
            if (cell is ViewCell viewCell)
                Walk(viewCell.View, text, depth + 1, true);
        }

        // The words a row or a tappable frame shows.
        static IEnumerable<string> Words(Element element)
        {
            switch (element)
            {
                case TextCell textCell:
                    return new[] { textCell.Text, textCell.Detail }.Where(s => !string.IsNullOrWhiteSpace(s));
                case ViewCell viewCell:
                    return Words(viewCell.View);
                case Label label:
                    var words = label.FormattedText?.ToString() ?? label.Text;
                    return label.IsVisible && !string.IsNullOrWhiteSpace(words) ? new[] { words.Trim() } : new string[0];
                case VisualElement visual when !visual.IsVisible:
                    return new string[0];
                case Image image when image.Source is FileImageSource file:
                    return new[] { "(" + file.File + ")" };
                case null:
                    return new string[0];
            }
            return ((IElementController)element).LogicalChildren.SelectMany(Words);
        }
    }
}
