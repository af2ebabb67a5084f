// Stands in for android.content: what a Context offers the app (system services, its folders, its
// package, permissions, starting activities and sending broadcasts), Intent, IntentFilter and
// BroadcastReceiver. The system services are one per process, as on a device; broadcasts reach the
// receivers registered at run time and those the app declares with [BroadcastReceiver] and
// [IntentFilter]. Also the ContentResolver, which opens file and content URIs, and the PackageManager.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;

namespace Android.Content {

	public abstract partial class Context {
		public const string CameraService = "camera";
		public const string DownloadService = "download";
		public const string InputMethodService = "input_method";
		public const string JobSchedulerService = "jobscheduler";
		public const string LocationService = "location";
		public const string NotificationService = "notification";
		public const string PowerService = "power";
		public const string TelephonyService = "phone";
		public const string UsbService = "usb";
		public const string WifiService = "wifi";
		public const string WindowService = "window";

		static readonly Dictionary<string, Java.Lang.Object> services = new Dictionary<string, Java.Lang.Object> ();

		static Java.Lang.Object CreateService (string name)
		{
			switch (name) {
			case CameraService: return new Android.Hardware.Camera2.CameraManager ();
			case DownloadService: return new DownloadManager ();
			case InputMethodService: return new Android.Views.InputMethods.InputMethodManager ();
			case JobSchedulerService: return new Android.App.Job.JobScheduler ();
			case LocationService: return new Android.Locations.LocationManager ();
			case NotificationService: return new NotificationManager ();
			case PowerService: return new PowerManager ();
			case TelephonyService: return new Android.Telephony.TelephonyManager ();
			case UsbService: return new Android.Hardware.Usb.UsbManager ();
			case WifiService: return new Android.Net.Wifi.WifiManager ();
			case WindowService: return new Android.Views.WindowManager ();
			default: return null;
			}
		}

		public virtual Java.Lang.Object GetSystemService (string name)
		{
			lock (services) {
				if (!services.TryGetValue (name, out var service))
					services [name] = service = CreateService (name);
				return service;
			}
		}

		public virtual Context ApplicationContext => Application.Context ?? this;

		public virtual string PackageName => Application.PackageNameValue;

		public virtual PackageManager PackageManager { get; } = new PackageManager ();

		public virtual ContentResolver ContentResolver { get; } = new ContentResolver ();

		public virtual Android.Content.Res.Resources Resources => Android.Content.Res.Resources.ForContext (this);

		public virtual Android.Content.Res.AssetManager Assets { get; } = new Android.Content.Res.AssetManager ();

		public virtual Java.IO.File GetExternalFilesDir (string type)
		{
			var path = Path.Combine (Application.DataDirectory, "external", type ?? string.Empty);
			Directory.CreateDirectory (path);
			return new Java.IO.File (path);
		}

		public virtual Permission CheckSelfPermission (string permission) =>
			Application.GrantedPermissions.Contains (permission) ? Permission.Granted : Permission.Denied;

		public virtual Permission CheckCallingOrSelfPermission (string permission) => CheckSelfPermission (permission);

		public virtual void StartActivity (Intent intent)
		{
			var target = intent.Component?.Type;
			if (target != null && typeof (Activity).IsAssignableFrom (target)) {
				Instrumentation.Deliver (target, intent);
				return;
			}
			// An intent that no app activity takes is recorded for the host and never raises
			// ActivityNotFoundException, which Android throws when nothing can handle it.
			Instrumentation.RecordExternal (intent);
		}

		public virtual Intent RegisterReceiver (BroadcastReceiver receiver, IntentFilter filter)
		{
			BroadcastReceiver.Register (receiver, filter);
			// Always null; Android returns the current sticky broadcast that matches the filter,
			// if there is one.
			return null;
		}

		public virtual void UnregisterReceiver (BroadcastReceiver receiver) => BroadcastReceiver.Unregister (receiver);

		public virtual void SendBroadcast (Intent intent) => BroadcastReceiver.Send (this, intent);
	}

	public partial class ContextWrapper {
		public ContextWrapper (Context baseContext)
		{
			BaseContext = baseContext;
		}

		public Context BaseContext { get; protected set; }
	}

	[Register ("android/content/ContentResolver", DoNotGenerateAcw = true)]
	public partial class ContentResolver : Java.Lang.Object {
		// Opens a file:// URI, or a content:// URI through the provider that handed it out.
		public System.IO.Stream OpenInputStream (Android.Net.Uri uri)
		{
			var text = uri.ToString ();
			var path = text.StartsWith ("file://", StringComparison.Ordinal) ? text.Substring (7) : AndroidX.Core.Content.FileProvider.FileFor (text);
			return path == null ? throw new FileNotFoundException ("No content at " + text) : File.OpenRead (path);
		}
	}

	[Flags]
	public enum ActivityFlags {
		NewTask = 268435456,
		SingleTop = 536870912,
		GrantReadUriPermission = 1,
	}

	public partial class Intent {
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionBootCompleted = "android.intent.action.BOOT_COMPLETED";
		public const string ExtraNotUnknownSource = "android.intent.extra.NOT_UNKNOWN_SOURCE";

		readonly Dictionary<string, object> extras = new Dictionary<string, object> ();

		public Intent (string action)
		{
			Action = action;
		}

		public Intent (string action, Android.Net.Uri uri)
		{
			Action = action;
			Data = uri;
		}

		public Intent (Context packageContext, Type type)
		{
			Component = new ComponentName (packageContext, type);
		}

		public virtual string Action { get; set; }
		public virtual Android.Net.Uri Data { get; set; }
		public virtual string Type { get; set; }
		public virtual ActivityFlags Flags { get; set; }
		public virtual ComponentName Component { get; set; }

		public virtual Intent AddFlags (ActivityFlags flags)
		{
			Flags |= flags;
			return this;
		}

		public virtual Intent SetFlags (ActivityFlags flags)
		{
			Flags = flags;
			return this;
		}

		public virtual Intent SetDataAndType (Android.Net.Uri data, string type)
		{
			Data = data;
			Type = type;
			return this;
		}

		public virtual Intent PutExtra (string name, bool value) => PutValue (name, value);
		public virtual Intent PutExtra (string name, long value) => PutValue (name, value);
		public virtual Intent PutExtra (string name, string value) => PutValue (name, value);
		public virtual Intent PutExtra (string name, IParcelable value) => PutValue (name, value);

		Intent PutValue (string name, object value)
		{
			extras [name] = value;
			return this;
		}

		public virtual long GetLongExtra (string name, long defaultValue) => extras.TryGetValue (name, out var value) && value is long l ? l : defaultValue;

		public virtual string GetStringExtra (string name) => extras.TryGetValue (name, out var value) ? value as string : null;

		public virtual Java.Lang.Object GetParcelableExtra (string name) => extras.TryGetValue (name, out var value) ? value as Java.Lang.Object : null;
	}

	[Register ("android/os/Parcelable", "", "Android.OS.IParcelableInvoker")]
	public partial interface IParcelable : IJavaObject {
	}

	[Register ("android/content/ComponentName", DoNotGenerateAcw = true)]
	public sealed partial class ComponentName : Java.Lang.Object {
		public ComponentName (Context context, Type type)
		{
			Type = type;
		}

		public ComponentName (Context context, Java.Lang.Class javaClass)
		{
			Type = javaClass.ManagedType;
		}

		internal Type Type { get; }
	}

	[Register ("android/content/IntentFilter", DoNotGenerateAcw = true)]
	public partial class IntentFilter : Java.Lang.Object {
		readonly List<string> actions = new List<string> ();

		public IntentFilter (string action)
		{
			actions.Add (action);
		}

		/// <summary>
		/// The type is dropped, so the filter matches on action alone; Android would also require
		/// the intent's MIME type to match.
		/// </summary>
		public virtual void AddDataType (string type) { }

		public virtual bool HasAction (string action) => actions.Contains (action);
	}

	[Register ("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
	public abstract partial class BroadcastReceiver : Java.Lang.Object {
		static readonly List<(BroadcastReceiver receiver, IntentFilter filter)> registered = new List<(BroadcastReceiver, IntentFilter)> ();

		public abstract void OnReceive (Context context, Intent intent);

		internal static void Register (BroadcastReceiver receiver, IntentFilter filter)
		{
			lock (registered)
				registered.Add ((receiver, filter));
		}

		internal static void Unregister (BroadcastReceiver receiver)
		{
			lock (registered)
				registered.RemoveAll (r => r.receiver == receiver);
		}

		// Delivers on the main thread, to the receivers registered for the action and to a new
		// instance of each receiver the app declares for it.
		internal static void Send (Context context, Intent intent)
		{
			List<BroadcastReceiver> targets;
			lock (registered)
				targets = registered.Where (r => r.filter.HasAction (intent.Action)).Select (r => r.receiver).ToList ();
			// Declared receivers are found by scanning every loaded type, with no check of
			// BroadcastReceiverAttribute.Enabled, so a disabled receiver still gets the broadcast,
			// unlike Android.
			foreach (var type in AppDomain.CurrentDomain.GetAssemblies ().Where (a => !a.IsDynamic).SelectMany (SafeTypes)) {
				if (!typeof (BroadcastReceiver).IsAssignableFrom (type) || type.IsAbstract)
					continue;
				foreach (IntentFilterAttribute filter in type.GetCustomAttributes (typeof (IntentFilterAttribute), false))
					if (filter.Actions.Contains (intent.Action))
						targets.Add ((BroadcastReceiver) Activator.CreateInstance (type));
			}
			var handler = new Handler (Looper.MainLooper);
			foreach (var receiver in targets)
				handler.Post (() => receiver.OnReceive (context, intent));
		}

		static IEnumerable<Type> SafeTypes (System.Reflection.Assembly assembly)
		{
			try {
				return assembly.GetTypes ();
			} catch (System.Reflection.ReflectionTypeLoadException e) {
				return e.Types.Where (t => t != null);
			}
		}
	}

	[Register ("android/content/ActivityNotFoundException", DoNotGenerateAcw = true)]
	public partial class ActivityNotFoundException : Java.Lang.RuntimeException {
		public ActivityNotFoundException () { }
	}
}

namespace Android.Content.PM {

	public enum Permission {
		Denied = -1,
		Granted = 0,
	}

	public enum ScreenOrientation {
		Unspecified = -1,
		Landscape = 0,
		Portrait = 1,
		ReverseLandscape = 8,
		ReversePortrait = 9,
	}

	[Flags]
	public enum PackageInfoFlags {
		Activities = 1,
	}

	[Flags]
	public enum ConfigChanges {
		Orientation = 128,
		ScreenSize = 1024,
		UiMode = 512,
		ScreenLayout = 256,
		SmallestScreenSize = 2048,
	}

	[Register ("android/content/pm/PackageInfo", DoNotGenerateAcw = true)]
	public partial class PackageInfo : Java.Lang.Object {
		public string PackageName { get; set; }
		public string VersionName { get; set; }
	}

	// The packages installed on the tablet: the app itself only. The kiosk tablet lets the app install
	// packages when its manifest asks for REQUEST_INSTALL_PACKAGES.
	[Register ("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
	public partial class PackageManager : Java.Lang.Object {
		public virtual PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags)
		{
			if (packageName != Application.PackageNameValue)
				throw new NameNotFoundException (packageName);
			return new PackageInfo { PackageName = packageName, VersionName = Application.VersionName };
		}

		public virtual PackageInfo GetPackageInfo (string packageName, int flags) => GetPackageInfo (packageName, (PackageInfoFlags) flags);

		// An archive's package facts are in its manifest, which nothing here can read.
		public virtual PackageInfo GetPackageArchiveInfo (string archiveFilePath, int flags) => null;

		/// <summary>
		/// Gives null even for the app's own package, where Android returns the intent of its
		/// launcher activity.
		/// </summary>
		public virtual Intent GetLaunchIntentForPackage (string packageName) => null;

		public virtual bool CanRequestPackageInstalls () => Application.Manifest.Elements ("uses-permission")
			.Any (p => (string) p.Attribute ((System.Xml.Linq.XNamespace) "http://schemas.android.com/apk/res/android" + "name") == "android.permission.REQUEST_INSTALL_PACKAGES");

		[Register ("android/content/pm/PackageManager$NameNotFoundException", DoNotGenerateAcw = true)]
		public partial class NameNotFoundException : Android.Util.AndroidException {
			public NameNotFoundException (string name) : base (name) { }
		}
	}
}

namespace Android.Content.Res {

	// The app's resources: ids from its Resource class, layouts read from the XML files the app
	// carries (embedded as Resources/layout/NAME.xml).
	[Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
	public partial class Resources : Java.Lang.Object {
		static Resources instance;

		internal static Resources ForContext (Context context) => instance ??= new Resources ();

		public virtual Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics ();

		// "android:id/NAME" names a framework id; "type/name" an id of the app.
		[Register ("android/content/res/Resources$NotFoundException", DoNotGenerateAcw = true)]
		public partial class NotFoundException : Android.Util.AndroidException {
			public NotFoundException (string name) : base (name) { }
		}

		public virtual int GetIdentifier (string name, string defType, string defPackage)
		{
			if (name.StartsWith ("android:", StringComparison.Ordinal)) {
				var parts = name.Substring (8).Split ('/');
				return parts.Length == 2 && parts [0] == "id" ? Android.Resource.Id.FrameworkId (parts [1]) : 0;
			}
			var split = name.Split ('/');
			// defPackage is ignored: "layout/main" looks up field main of Resource.Layout, and a
			// bare "main" with defType "id" looks up Resource.Id.main; the result is 0 when no
			// field matches.
			return split.Length == 2 ? ResourceTable.GetId (split [0], split [1]) : ResourceTable.GetId (defType, name);
		}
	}

	[Register ("android/content/res/AssetManager", DoNotGenerateAcw = true)]
	public sealed partial class AssetManager : Java.Lang.Object {
	}

	// Reads the app's generated Resource class (Resource.Layout, Resource.Id, Resource.Drawable...).
	static class ResourceTable {
		static Type resource;

		static Type ResourceClass {
			get {
				if (resource != null)
					return resource;
				foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ()) {
					if (assembly.IsDynamic)
						continue;
					Type [] types;
					try {
						types = assembly.GetTypes ();
					} catch (System.Reflection.ReflectionTypeLoadException e) {
						types = e.Types.Where (t => t != null).ToArray ();
					}
					var type = types.FirstOrDefault (t => t.Name == "Resource" && t.GetNestedType ("Layout") != null);
					if (type != null)
						return resource = type;
				}
				return null;
			}
		}

		internal static System.Reflection.Assembly Assembly => ResourceClass?.Assembly;

		static Type Nested (string kind) =>
			ResourceClass?.GetNestedTypes ().FirstOrDefault (t => string.Equals (t.Name, kind, StringComparison.OrdinalIgnoreCase));

		internal static int GetId (string kind, string name)
		{
			var field = Nested (kind)?.GetField (name);
			return field == null ? 0 : (int) field.GetValue (null);
		}

		internal static string GetName (string kind, int id) =>
			Nested (kind)?.GetFields ().FirstOrDefault (f => f.FieldType == typeof (int) && (int) f.GetValue (null) == id)?.Name;
	}
}
