// Stands in for Xamarin.Forms.Platform.Android (the Android side of Xamarin.Forms, which needs the
// Android workload): Forms.Init, which gives Xamarin.Forms its platform services (the main-thread
// loop of Android's main Looper, timers, the ticker, named sizes, the tablet's screen) and
// registers the app's [ExportRenderer]s, [ExportEffect]s and [Dependency]s; FormsAppCompatActivity,
// which runs the Forms application and keeps a renderer for each element of the shown pages that has
// one registered; and the renderer base classes the app's renderers derive from. Only the renderers
// the app registers are made: the built-in controls have none here, as the host shows the Forms
// elements themselves.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

using AView = Android.Views.View;

[assembly: Xamarin.Forms.Dependency (typeof (Xamarin.Forms.Platform.Android.ResourcesProvider))]

namespace Xamarin.Forms {

	[AttributeUsage (AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class ExportRendererAttribute : HandlerAttribute {
		public ExportRendererAttribute (Type handler, Type target) : base (handler, target) { }

		public ExportRendererAttribute (Type handler, Type target, Type [] supportedVisuals) : base (handler, target, supportedVisuals) { }
	}

	public static class Forms {
		public static bool IsInitialized { get; private set; }

		public static Context Context { get; private set; }

		public static void Init (Context activity, Bundle bundle)
		{
			Context = activity;
			if (IsInitialized)
				return;
			Device.PlatformServices = new AndroidPlatformServices (activity);
			Device.Info = new AndroidDeviceInfo (activity);
			// Fixes the idiom as Tablet, where Xamarin.Forms on Android picks Tablet or Phone from
			// the screen's smallest width in dp.
			Device.SetIdiom (TargetIdiom.Tablet);
			Registrar.RegisterAll (new [] { typeof (ExportRendererAttribute) });
			IsInitialized = true;
		}
	}
}

namespace Xamarin.Forms.Platform.Android {

	sealed class AndroidPlatformServices : IPlatformServices {
		readonly Context context;

		public AndroidPlatformServices (Context context)
		{
			this.context = context;
		}

		static Handler MainHandler => Looper.MainLooper == null ? null : new Handler (Looper.MainLooper);

		public bool IsInvokeRequired => Looper.MainLooper != null && !Looper.MainLooper.IsCurrentThread;

		public string RuntimePlatform => Device.Android;

		/// <summary>
		/// Always Light here, whereas Xamarin.Forms on Android reads the night-mode bits of the
		/// current configuration.
		/// </summary>
		public OSAppTheme RequestedTheme => OSAppTheme.Light;

		public void BeginInvokeOnMainThread (Action action)
		{
			var handler = MainHandler;
			// Without a main Looper the action runs at once on the calling thread, where
			// Xamarin.Forms on Android always posts it to a Handler of the main Looper.
			if (handler == null)
				action ();
			else
				handler.Post (action);
		}

		public Ticker CreateTicker () => new AndroidTicker ();

		public Assembly [] GetAssemblies () => AppDomain.CurrentDomain.GetAssemblies ().Where (a => !a.IsDynamic).ToArray ();

		public string GetHash (string input) => GetMD5Hash (input);

		public string GetMD5Hash (string input)
		{
			var bytes = MD5.HashData (Encoding.UTF8.GetBytes (input));
			return string.Concat (bytes.Select (b => b.ToString ("x2")));
		}

		// Android's text sizes, in dp.
		public double GetNamedSize (NamedSize size, Type targetElementType, bool useOldSizes)
		{
			switch (size) {
			case NamedSize.Micro: return 10;
			case NamedSize.Small: return 14;
			case NamedSize.Medium: return 17;
			case NamedSize.Large: return 22;
			case NamedSize.Body: return 16;
			case NamedSize.Caption: return 12;
			case NamedSize.Header: return 96;
			case NamedSize.Subtitle: return 16;
			case NamedSize.Title: return 24;
			default: return 14;
			}
		}

		public Color GetNamedColor (string name) => Color.Default;

		public Task<Stream> GetStreamAsync (Uri uri, CancellationToken cancellationToken) => new HttpClient ().GetStreamAsync (uri, cancellationToken);

		public IIsolatedStorageFile GetUserStoreForApplication () => new FolderStorage (Path.Combine (global::Android.App.Application.DataDirectory, ".forms"));

		public void OpenUriAction (Uri uri) => context.StartActivity (new Intent (Intent.ActionView, global::Android.Net.Uri.Parse (uri.ToString ())));

		// Repeats on the main thread while the callback returns true.
		public void StartTimer (TimeSpan interval, Func<bool> callback)
		{
			var handler = MainHandler;
			var millis = (long) interval.TotalMilliseconds;
			// Without a main Looper a thread-pool Timer ticks instead, off the main thread and
			// able to overlap a slow callback; the callback disposes it the first time it returns
			// false.
			if (handler == null) {
				Timer timer = null;
				timer = new Timer (_ => {
					if (!callback ())
						timer.Dispose ();
				}, null, millis, millis);
				return;
			}
			void Tick ()
			{
				if (callback ())
					handler.PostDelayed (Tick, millis);
			}
			handler.PostDelayed (Tick, millis);
		}

		public void QuitApplication () => (context as global::Android.App.Activity)?.Finish ();

		// Nothing is drawn, so a view asks for a line of text's room.
		public SizeRequest GetNativeSize (VisualElement view, double widthConstraint, double heightConstraint) =>
			new SizeRequest (new Size (Math.Min (widthConstraint, 100), Math.Min (heightConstraint, 40)));

		sealed class FolderStorage : IIsolatedStorageFile {
			readonly string root;

			public FolderStorage (string root)
			{
				this.root = root;
				Directory.CreateDirectory (root);
			}

			string Full (string path) => Path.Combine (root, path);

			public Task CreateDirectoryAsync (string path) => Task.FromResult (Directory.CreateDirectory (Full (path)));

			public Task<bool> GetDirectoryExistsAsync (string path) => Task.FromResult (Directory.Exists (Full (path)));

			public Task<bool> GetFileExistsAsync (string path) => Task.FromResult (File.Exists (Full (path)));

			public Task<DateTimeOffset> GetLastWriteTimeAsync (string path) => Task.FromResult (new DateTimeOffset (File.GetLastWriteTimeUtc (Full (path))));

			public Task<Stream> OpenFileAsync (string path, FileMode mode, FileAccess access) =>
				Task.FromResult<Stream> (new FileStream (Full (path), mode, access));

			public Task<Stream> OpenFileAsync (string path, FileMode mode, FileAccess access, FileShare share) =>
				Task.FromResult<Stream> (new FileStream (Full (path), mode, access, share));
		}
	}

	// The device styles (Device.Styles) Xamarin.Forms reads from the platform: text sizes of
	// Android's text appearances.
	sealed class ResourcesProvider : ISystemResourcesProvider {
		public IResourceDictionary GetSystemResources ()
		{
			var dictionary = new ResourceDictionary ();
			void Add (string key, double size) =>
				dictionary [key] = new Style (typeof (Label)) { Setters = { new Setter { Property = Label.FontSizeProperty, Value = size } } };
			Add (Device.Styles.TitleStyleKey, 24);
			Add (Device.Styles.SubtitleStyleKey, 16);
			Add (Device.Styles.BodyStyleKey, 16);
			Add (Device.Styles.CaptionStyleKey, 12);
			Add (Device.Styles.ListItemTextStyleKey, 16);
			Add (Device.Styles.ListItemDetailTextStyleKey, 14);
			return dictionary;
		}
	}

	// Animation frames: sixty a second on the main thread while an animation runs.
	sealed class AndroidTicker : Ticker {
		Timer timer;

		protected override void EnableTimer ()
		{
			timer = new Timer (_ => Device.BeginInvokeOnMainThread (() => SendSignals (16)), null, 16, 16);
		}

		protected override void DisableTimer ()
		{
			timer?.Dispose ();
			timer = null;
		}
	}

	sealed class AndroidDeviceInfo : DeviceInfo {
		readonly global::Android.Util.DisplayMetrics metrics;

		public AndroidDeviceInfo (Context context)
		{
			metrics = context.Resources.DisplayMetrics;
			CurrentOrientation = metrics.HeightPixels >= metrics.WidthPixels ? DeviceOrientation.Portrait : DeviceOrientation.Landscape;
		}

		public override Size PixelScreenSize => new Size (metrics.WidthPixels, metrics.HeightPixels);

		public override Size ScaledScreenSize => new Size (metrics.WidthPixels / metrics.Density, metrics.HeightPixels / metrics.Density);

		public override double ScalingFactor => metrics.Density;
	}

	public class FormsAppCompatActivity : global::AndroidX.AppCompat.App.AppCompatActivity {
		Application application;
		Platform platform;
		bool started;
		bool applicationStarted;

		protected void LoadApplication (Application application)
		{
			this.application = application ?? throw new ArgumentNullException (nameof (application));
			Application.SetCurrentApplication (application);
			platform ??= new Platform (this);
			SetContentView (platform.RootView);
			platform.Attach (application);
			if (started)
				StartApplication ();
		}

		void StartApplication ()
		{
			if (application == null || applicationStarted)
				return;
			applicationStarted = true;
			application.SendStart ();
		}

		protected override void OnStart ()
		{
			base.OnStart ();
			started = true;
			StartApplication ();
		}

		/// <summary>
		/// Sends OnResume on every OnResume after the start, so a launch gives the app OnStart and
		/// then OnResume, whereas Xamarin.Forms sends OnResume only when the app comes back after
		/// OnSleep.
		/// </summary>
		protected override void OnResume ()
		{
			base.OnResume ();
			if (applicationStarted)
				application.SendResume ();
		}

		protected override void OnPause ()
		{
			// Sends OnSleep as soon as the activity pauses, where Xamarin.Forms waits for the
			// OnStop that follows OnPause.
			if (applicationStarted)
				application.SendSleep ();
			base.OnPause ();
		}

		protected override void OnDestroy ()
		{
			platform?.Detach ();
			base.OnDestroy ();
		}
	}

	// Keeps a renderer for each element of the application's pages (main page and modal pages)
	// that has one registered: made when the element appears, disposed when it goes, as the
	// Android platform does while it shows pages. It also catches up whenever the main thread has
	// gone idle.
	sealed class Platform {
		readonly Context context;
		readonly Dictionary<Element, IVisualElementRenderer> renderers = new Dictionary<Element, IVisualElementRenderer> ();
		Application application;

		public Platform (Context context)
		{
			this.context = context;
			RootView = new global::Android.Widget.FrameLayout (context) { Id = global::Android.Resource.Id.Content };
		}

		public global::Android.Views.ViewGroup RootView { get; }

		public void Attach (Application application)
		{
			if (this.application == null && Looper.MainLooper != null)
				Looper.MainLooper.AddIdleHandler (Update);
			if (this.application != application) {
				Detach ();
				this.application = application;
				application.PropertyChanged += OnApplicationPropertyChanged;
				application.DescendantAdded += OnDescendantAdded;
				application.DescendantRemoved += OnDescendantRemoved;
				application.ModalPushed += OnModalChanged;
				application.ModalPopped += OnModalChanged;
			}
			Update ();
		}

		public void Detach ()
		{
			if (application != null) {
				application.PropertyChanged -= OnApplicationPropertyChanged;
				application.DescendantAdded -= OnDescendantAdded;
				application.DescendantRemoved -= OnDescendantRemoved;
				application.ModalPushed -= OnModalChanged;
				application.ModalPopped -= OnModalChanged;
				application = null;
			}
			foreach (var element in renderers.Keys.ToList ())
				Remove (element);
		}

		void OnApplicationPropertyChanged (object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof (Application.MainPage))
				Update ();
		}

		void OnDescendantAdded (object sender, ElementEventArgs e) => Add (e.Element);

		void OnDescendantRemoved (object sender, ElementEventArgs e) => Remove (e.Element);

		void OnModalChanged (object sender, EventArgs e) => Update ();

		void Update ()
		{
			if (application == null)
				return;
			var live = new HashSet<Element> ();
			var main = application.MainPage;
			if (main != null) {
				foreach (var page in new [] { main }.Concat (main.Navigation.ModalStack)) {
					live.Add (page);
					foreach (var element in page.Descendants ())
						live.Add (element);
				}
			}
			foreach (var gone in renderers.Keys.Where (e => !live.Contains (e)).ToList ())
				Remove (gone);
			foreach (var element in live)
				Add (element);
		}

		void Add (Element element)
		{
			if (!(element is VisualElement visual) || renderers.ContainsKey (element))
				return;
			var type = Registrar.Registered.GetHandlerType (element.GetType ());
			if (type == null || !typeof (IVisualElementRenderer).IsAssignableFrom (type))
				return;
			var renderer = (IVisualElementRenderer) (type.GetConstructor (new [] { typeof (Context) }) != null
				? Activator.CreateInstance (type, context)
				: Activator.CreateInstance (type));
			renderers [element] = renderer;
			RootView.AddView (renderer.View);
			renderer.SetElement (visual);
		}

		void Remove (Element element)
		{
			if (!renderers.TryGetValue (element, out var renderer))
				return;
			renderers.Remove (element);
			RootView.RemoveView (renderer.View);
			renderer.Dispose ();
		}
	}

	public interface IVisualElementRenderer : IRegisterable, IDisposable {
		VisualElement Element { get; }

		AView View { get; }

		void SetElement (VisualElement element);
	}

	public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element {
		public ElementChangedEventArgs (TElement oldElement, TElement newElement)
		{
			OldElement = oldElement;
			NewElement = newElement;
		}

		public TElement NewElement { get; }

		public TElement OldElement { get; }
	}

	public abstract class VisualElementRenderer<TElement> : global::Android.Views.ViewGroup, IVisualElementRenderer where TElement : VisualElement {
		protected VisualElementRenderer (Context context) : base (context) { }

		[Obsolete ("This constructor is obsolete as of version 2.5. Please use VisualElementRenderer(Context) instead.")]
		protected VisualElementRenderer () : base (Forms.Context) { }

		public TElement Element { get; private set; }

		VisualElement IVisualElementRenderer.Element => Element;

		AView IVisualElementRenderer.View => this;

		public event EventHandler<ElementChangedEventArgs<TElement>> ElementChanged;

		public void SetElement (TElement element)
		{
			var old = Element;
			Element = element;
			OnElementChanged (new ElementChangedEventArgs<TElement> (old, element));
		}

		void IVisualElementRenderer.SetElement (VisualElement element) => SetElement ((TElement) element);

		protected virtual void OnElementChanged (ElementChangedEventArgs<TElement> e) => ElementChanged?.Invoke (this, e);

		protected override void OnLayout (bool changed, int l, int t, int r, int b) { }
	}

	public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : AView {
		protected ViewRenderer (Context context) : base (context) { }

		[Obsolete ("This constructor is obsolete as of version 2.5. Please use ViewRenderer(Context) instead.")]
		protected ViewRenderer () { }

		public TNativeView Control { get; private set; }

		protected virtual bool AutoPackage { get; set; } = true;

		protected void SetNativeControl (TNativeView control)
		{
			Control = control;
			AddView (control);
		}
	}

	public class ViewRenderer : ViewRenderer<View, AView> {
		public ViewRenderer (Context context) : base (context) { }

		[Obsolete ("This constructor is obsolete as of version 2.5. Please use ViewRenderer(Context) instead.")]
		public ViewRenderer () { }
	}

	public class ImageRenderer : ViewRenderer<Image, global::Android.Widget.ImageView> {
		public ImageRenderer (Context context) : base (context) { }

		protected override void OnElementChanged (ElementChangedEventArgs<Image> e)
		{
			if (e.NewElement != null && Control == null)
				SetNativeControl (new global::Android.Widget.ImageView (Context));
			base.OnElementChanged (e);
		}
	}

	public class EntryRenderer : ViewRenderer<Entry, global::Android.Widget.EditText> {
		public EntryRenderer (Context context) : base (context) { }

		protected override void OnElementChanged (ElementChangedEventArgs<Entry> e)
		{
			if (e.NewElement != null && Control == null)
				SetNativeControl (new global::Android.Widget.EditText (Context));
			base.OnElementChanged (e);
		}
	}

	public class EditorRenderer : ViewRenderer<Editor, global::Android.Widget.EditText> {
		public EditorRenderer (Context context) : base (context) { }

		[Obsolete ("This constructor is obsolete as of version 2.5. Please use EditorRenderer(Context) instead.")]
		public EditorRenderer () { }

		protected override void OnElementChanged (ElementChangedEventArgs<Editor> e)
		{
			if (e.NewElement != null && Control == null)
				SetNativeControl (new global::Android.Widget.EditText (Context));
			base.OnElementChanged (e);
		}
	}

	public class SearchBarRenderer : ViewRenderer<SearchBar, global::Android.Widget.SearchView> {
		public SearchBarRenderer (Context context) : base (context) { }

		protected override void OnElementChanged (ElementChangedEventArgs<SearchBar> e)
		{
			if (e.NewElement != null && Control == null)
				SetNativeControl (new global::Android.Widget.SearchView (Context));
			base.OnElementChanged (e);
		}
	}

	public class SwitchRenderer : ViewRenderer<Switch, global::AndroidX.AppCompat.Widget.SwitchCompat> {
		public SwitchRenderer (Context context) : base (context) { }

		protected override void OnElementChanged (ElementChangedEventArgs<Switch> e)
		{
			if (e.NewElement != null && Control == null)
				SetNativeControl (new global::AndroidX.AppCompat.Widget.SwitchCompat (Context));
			base.OnElementChanged (e);
		}
	}

	public abstract class PlatformEffect : PlatformEffect<global::Android.Views.ViewGroup, AView> {
	}

	public static class ColorExtensions {
		public static global::Android.Graphics.Color ToAndroid (this Color self) =>
			self.IsDefault
				? global::Android.Graphics.Color.Transparent
				: new global::Android.Graphics.Color ((byte) (255 * self.R), (byte) (255 * self.G), (byte) (255 * self.B), (byte) (255 * self.A));
	}
}

namespace Xamarin.Forms.Platform.Android.AppCompat {

	// Answers the navigation page's push and pop requests; the page keeps its own stack.
	public class NavigationPageRenderer : VisualElementRenderer<NavigationPage> {
		public NavigationPageRenderer (Context context) : base (context) { }

		protected override void OnElementChanged (ElementChangedEventArgs<NavigationPage> e)
		{
			base.OnElementChanged (e);
			if (e.OldElement is INavigationPageController old) {
				old.PushRequested -= OnPushed;
				old.PopRequested -= OnPopped;
				old.PopToRootRequested -= OnPoppedToRoot;
			}
			if (e.NewElement is INavigationPageController controller) {
				controller.PushRequested += OnPushed;
				controller.PopRequested += OnPopped;
				controller.PopToRootRequested += OnPoppedToRoot;
			}
		}

		void OnPushed (object sender, NavigationRequestedEventArgs e) => e.Task = OnPushAsync (e.Page, e.Animated);

		void OnPopped (object sender, NavigationRequestedEventArgs e) => e.Task = OnPopViewAsync (e.Page, e.Animated);

		void OnPoppedToRoot (object sender, NavigationRequestedEventArgs e) => e.Task = OnPopToRootAsync (e.Page, e.Animated);

		// As on Android, the pushed page's view is made and laid out in the navigation page's room
		// before the push completes, so its elements (the content a page sets as it is sized) have
		// their renderers before the page is told it was navigated to.
		protected virtual Task<bool> OnPushAsync (Page view, bool animated)
		{
			if (Element != null && Element.Width > 0 && Element.Height > 0)
				view.Layout (new Rectangle (0, 0, Element.Width, Element.Height));
			return Task.FromResult (true);
		}

		protected virtual Task<bool> OnPopViewAsync (Page page, bool animated) => Task.FromResult (true);

		protected virtual Task<bool> OnPopToRootAsync (Page page, bool animated) => Task.FromResult (true);

		protected override void Dispose (bool disposing)
		{
			if (disposing && Element is INavigationPageController controller) {
				controller.PushRequested -= OnPushed;
				controller.PopRequested -= OnPopped;
				controller.PopToRootRequested -= OnPoppedToRoot;
			}
			base.Dispose (disposing);
		}
	}
}
