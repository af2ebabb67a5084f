// Stands in for android.view and android.widget: a tree of views that the app builds or inflates
// from its layout files, finds by id and fills (text, images, backgrounds). Nothing is drawn;
// measuring and laying out only record the size. A TextureView's surface becomes available on the
// main thread once a listener is set and the view is shown.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;

namespace Android.Views {

	public enum MeasureSpecMode {
		Unspecified = 0,
		Exactly = 1073741824,
		AtMost = -2147483648,
	}

	public enum SurfaceOrientation {
		Rotation0 = 0,
		Rotation90 = 1,
		Rotation180 = 2,
		Rotation270 = 3,
	}

	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public partial class View : Java.Lang.Object {
		public View (Context context)
		{
			Context = context;
		}

		public Context Context { get; }

		public virtual int Id { get; set; } = -1;

		public ViewGroup Parent { get; internal set; }

		public View RootView {
			get {
				View view = this;
				while (view.Parent != null)
					view = view.Parent;
				return view;
			}
		}

		public Android.Content.Res.Resources Resources => Context.Resources;

		public int Width { get; private set; }

		public int Height { get; private set; }

		public int MeasuredWidth { get; private set; }

		public int MeasuredHeight { get; private set; }

		public virtual Drawable Background { get; set; }

		public virtual ViewTreeObserver ViewTreeObserver { get; } = new ViewTreeObserver ();

		public void SetBackgroundColor (Color color) => Background = new ColorDrawable (color);

		public void SetBackgroundResource (int resid) => Background = new Drawable { ResourceId = resid };

		[Obsolete]
		public void SetBackgroundDrawable (Drawable background) => Background = background;

		/// <summary>
		/// Takes the size bits of each spec whatever its mode and calls no OnMeasure, unlike
		/// Android, where onMeasure sets the measured size and an UNSPECIFIED spec gives the
		/// suggested minimum size instead.
		/// </summary>
		public void Measure (int widthMeasureSpec, int heightMeasureSpec)
		{
			MeasuredWidth = MeasureSpec.GetSize (widthMeasureSpec);
			MeasuredHeight = MeasureSpec.GetSize (heightMeasureSpec);
		}

		public void Layout (int l, int t, int r, int b)
		{
			Width = r - l;
			Height = b - t;
			OnLayout (true, l, t, r, b);
		}

		protected virtual void OnLayout (bool changed, int left, int top, int right, int bottom) { }

		/// <summary>
		/// An id of -1 matches any view whose Id is still the default -1, unlike Android, whose
		/// findViewById gives null for NO_ID (-1).
		/// </summary>
		public virtual View FindViewById (int id) => id == Id ? this : null;

		public T FindViewById<T> (int id) where T : View => FindViewById (id) as T;

		// The window is the whole screen: nothing (no keyboard) covers any of it.
		public void GetWindowVisibleDisplayFrame (Rect outRect)
		{
			var metrics = Resources.DisplayMetrics;
			outRect.Set (0, 0, metrics.WidthPixels, metrics.HeightPixels);
		}

		public static class MeasureSpec {
			public static int MakeMeasureSpec (int size, MeasureSpecMode mode) => (size & 0x3FFFFFFF) | (int) mode;

			public static int GetSize (int measureSpec) => measureSpec & 0x3FFFFFFF;
		}
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public partial class ViewGroup : View {
		readonly List<View> children = new List<View> ();

		public ViewGroup (Context context) : base (context) { }

		public int ChildCount => children.Count;

		public View GetChildAt (int index) => index >= 0 && index < children.Count ? children [index] : null;

		/// <summary>
		/// Does not check that the child has no parent: a child of another group ends up in both
		/// lists, where Android throws IllegalStateException.
		/// </summary>
		public virtual void AddView (View child)
		{
			children.Add (child);
			child.Parent = this;
		}

		public virtual void RemoveView (View child)
		{
			children.Remove (child);
			child.Parent = null;
		}

		public override View FindViewById (int id) =>
			base.FindViewById (id) ?? children.Select (c => c.FindViewById (id)).FirstOrDefault (v => v != null);

		protected virtual bool DrawChild (Canvas canvas, View child, long drawingTime) => true;

		protected virtual void DispatchDraw (Canvas canvas) { }
	}

	[Register ("android/view/ViewTreeObserver", DoNotGenerateAcw = true)]
	public sealed partial class ViewTreeObserver : Java.Lang.Object {
		readonly List<IOnGlobalLayoutListener> listeners = new List<IOnGlobalLayoutListener> ();

		public void AddOnGlobalLayoutListener (IOnGlobalLayoutListener listener) => listeners.Add (listener);

		public void RemoveOnGlobalLayoutListener (IOnGlobalLayoutListener listener) => listeners.Remove (listener);

		public void DispatchOnGlobalLayout ()
		{
			foreach (var listener in listeners.ToArray ())
				listener.OnGlobalLayout ();
		}

		[Register ("android/view/ViewTreeObserver$OnGlobalLayoutListener", "", "Android.Views.ViewTreeObserver/IOnGlobalLayoutListenerInvoker")]
		public partial interface IOnGlobalLayoutListener : IJavaObject {
			void OnGlobalLayout ();
		}
	}

	// Builds views from the app's layout files: each element becomes the widget it names, with the
	// id of its android:id.
	[Register ("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	public partial class LayoutInflater : Java.Lang.Object {
		static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
		readonly Context context;

		public LayoutInflater (Context context)
		{
			this.context = context;
		}

		public View Inflate (int resource, ViewGroup root, bool attachToRoot)
		{
			var name = Android.Content.Res.ResourceTable.GetName ("layout", resource)
				?? throw new Android.Content.Res.Resources.NotFoundException ("Resource ID #0x" + resource.ToString ("x"));
			var assembly = Android.Content.Res.ResourceTable.Assembly;
			using (var stream = assembly.GetManifestResourceStream ("Resources/layout/" + name + ".xml")
				?? throw new Android.Content.Res.Resources.NotFoundException ("layout/" + name)) {
				var view = Create (XDocument.Load (stream).Root);
				if (attachToRoot)
					root?.AddView (view);
				// Returns the inflated view even when it was attached to root, unlike Android,
				// whose inflate then returns root.
				return view;
			}
		}

		View Create (XElement element)
		{
			View view;
			switch (element.Name.LocalName) {
			case "LinearLayout": view = new Android.Widget.LinearLayout (context); break;
			case "FrameLayout": view = new Android.Widget.FrameLayout (context); break;
			case "RelativeLayout": view = new Android.Widget.RelativeLayout (context); break;
			case "TextView": view = new Android.Widget.TextView (context); break;
			case "ImageView": view = new Android.Widget.ImageView (context); break;
			case "TextureView": view = new TextureView (context); break;
			// Any other tag becomes a plain ViewGroup or View, where Android throws an
			// InflateException for a class it cannot find.
			default: view = element.HasElements ? new ViewGroup (context) : new View (context); break;
			}
			var id = (string) element.Attribute (android + "id");
			if (id != null && id.Contains ('/'))
				view.Id = Android.Content.Res.ResourceTable.GetId ("id", id.Substring (id.IndexOf ('/') + 1));
			// The attribute is set as written, so a @string/ reference is not resolved as Android
			// would resolve it; a missing attribute gives null text.
			if (view is Android.Widget.TextView text)
				text.Text = (string) element.Attribute (android + "text");
			if (view is ViewGroup group)
				foreach (var child in element.Elements ())
					group.AddView (Create (child));
			return view;
		}
	}

	[Register ("android/view/TextureView", DoNotGenerateAcw = true)]
	public partial class TextureView : View {
		ISurfaceTextureListener listener;

		public TextureView (Context context) : base (context) { }

		public bool IsAvailable => SurfaceTexture != null;

		public SurfaceTexture SurfaceTexture { get; private set; }

		public Matrix Transform { get; private set; }

		public ISurfaceTextureListener SurfaceTextureListener {
			get => listener;
			set {
				listener = value;
				if (value != null && SurfaceTexture == null)
					new Handler (Looper.MainLooper).Post (MakeAvailable);
			}
		}

		// The surface comes with the first frame drawn while the view is shown: a view whose Forms
		// element (or a parent of it) is hidden waits for a later frame; one taken off the screen
		// never gets it.
		void MakeAvailable ()
		{
			if (listener == null || SurfaceTexture != null)
				return;
			for (View view = this; view != null; view = view.Parent) {
				if (!(view is Xamarin.Forms.Platform.Android.IVisualElementRenderer renderer))
					continue;
				if (renderer.Element == null || view.Parent == null)
					return;
				for (Xamarin.Forms.Element element = renderer.Element; element != null; element = element.Parent)
					if (element is Xamarin.Forms.VisualElement visual && !visual.IsVisible) {
						new Handler (Looper.MainLooper).PostDelayed (MakeAvailable, 100);
						return;
					}
			}
			SurfaceTexture = new SurfaceTexture (0);
			// Reports 640 by 480 whatever the view's size, where Android passes the surface's
			// size, which follows the view's.
			listener.OnSurfaceTextureAvailable (SurfaceTexture, 640, 480);
		}

		public void SetTransform (Matrix transform) => Transform = transform;

		[Register ("android/view/TextureView$SurfaceTextureListener", "", "Android.Views.TextureView/ISurfaceTextureListenerInvoker")]
		public partial interface ISurfaceTextureListener : IJavaObject {
			void OnSurfaceTextureAvailable (SurfaceTexture surface, int width, int height);
			bool OnSurfaceTextureDestroyed (SurfaceTexture surface);
			void OnSurfaceTextureSizeChanged (SurfaceTexture surface, int width, int height);
			void OnSurfaceTextureUpdated (SurfaceTexture surface);
		}
	}

	// A surface the camera draws into: a texture of a view, or the input of an ImageReader.
	[Register ("android/view/Surface", DoNotGenerateAcw = true)]
	public partial class Surface : Java.Lang.Object {
		public Surface (SurfaceTexture surfaceTexture)
		{
			Texture = surfaceTexture;
		}

		internal Surface (Android.Media.ImageReader reader)
		{
			Reader = reader;
		}

		internal SurfaceTexture Texture { get; }
		internal Android.Media.ImageReader Reader { get; }
	}

	[Register ("android/view/WindowManager", "", "Android.Views.IWindowManagerInvoker")]
	public partial interface IWindowManager : IJavaObject {
		Display DefaultDisplay { get; }
	}

	// The tablet's one display; the host turns it with Display.Rotation.
	[Register ("android/view/WindowManagerImpl", DoNotGenerateAcw = true)]
	public partial class WindowManager : Java.Lang.Object, IWindowManager {
		static readonly Display display = new Display ();

		public Display DefaultDisplay => display;
	}

	[Register ("android/view/Display", DoNotGenerateAcw = true)]
	public partial class Display : Java.Lang.Object {
		public SurfaceOrientation Rotation { get; set; } = SurfaceOrientation.Rotation0;
	}
}

namespace Android.Views.InputMethods {

	[Register ("android/view/inputmethod/InputMethodManager", DoNotGenerateAcw = true)]
	public sealed partial class InputMethodManager : Java.Lang.Object {
	}
}

namespace Android.Text {

	[Flags]
	public enum InputTypes {
		ClassText = 1,
		TextFlagNoSuggestions = 524288,
	}
}

namespace Android.Widget {

	[Register ("android/widget/FrameLayout", DoNotGenerateAcw = true)]
	public partial class FrameLayout : Android.Views.ViewGroup {
		public FrameLayout (Context context) : base (context) { }
	}

	[Register ("android/widget/LinearLayout", DoNotGenerateAcw = true)]
	public partial class LinearLayout : Android.Views.ViewGroup {
		public LinearLayout (Context context) : base (context) { }
	}

	[Register ("android/widget/RelativeLayout", DoNotGenerateAcw = true)]
	public partial class RelativeLayout : Android.Views.ViewGroup {
		public RelativeLayout (Context context) : base (context) { }
	}

	public enum TypefaceStyle {
		Normal = 0,
		Bold = 1,
	}

	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public partial class TextView : Android.Views.View {
		public TextView (Context context) : base (context) { }

		public virtual string Text { get; set; }

		public Typeface Typeface { get; private set; }

		/// <summary>
		/// Ignores style, where Android derives a typeface of that style from tf, or from the
		/// default typeface when tf is null.
		/// </summary>
		public void SetTypeface (Typeface tf, TypefaceStyle style) => Typeface = tf;
	}

	[Register ("android/widget/EditText", DoNotGenerateAcw = true)]
	public partial class EditText : TextView {
		public EditText (Context context) : base (context) { }

		public Android.Text.InputTypes InputType { get; set; }

		public void SetRawInputType (Android.Text.InputTypes type) => InputType = type;
	}

	[Register ("android/widget/ImageView", DoNotGenerateAcw = true)]
	public partial class ImageView : Android.Views.View {
		public ImageView (Context context) : base (context) { }

		public Bitmap Bitmap { get; private set; }

		public void SetImageBitmap (Bitmap bm) => Bitmap = bm;
	}

	[Register ("android/widget/SearchView", DoNotGenerateAcw = true)]
	public partial class SearchView : LinearLayout {
		public SearchView (Context context) : base (context)
		{
			AddView (new LinearLayout (context) { Id = Android.Resource.Id.FrameworkId ("search_plate") });
		}
	}

	public enum ToastLength {
		Short = 0,
		Long = 1,
	}

	// A toast is a line of text the host shows; the last ones are kept.
	[Register ("android/widget/Toast", DoNotGenerateAcw = true)]
	public partial class Toast : Java.Lang.Object {
		static readonly List<string> shown = new List<string> ();
		readonly string text;

		Toast (string text)
		{
			this.text = text;
		}

		public static IReadOnlyList<string> Shown {
			get {
				lock (shown)
					return shown.ToArray ();
			}
		}

		public static Toast MakeText (Context context, string text, ToastLength duration) => new Toast (text);

		public void Show ()
		{
			lock (shown)
				shown.Add (text);
		}
	}
}
