// Stands in for android.app: the Application and Activity the app runs in, with the lifecycle the
// host drives through Instrumentation (as Android's own test instrumentation does), services,
// dialogs, notifications, the download manager and the manifest attributes. Permission requests
// are answered as a user who allows them; dialogs are kept as the current dialog for the host to
// read and answer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App {

	public partial class Application {
		static System.Xml.Linq.XElement manifest;

		// The app's manifest, carried in its assembly as AndroidManifest.xml.
		internal static System.Xml.Linq.XElement Manifest {
			get {
				if (manifest == null) {
					using (var stream = Android.Content.Res.ResourceTable.Assembly?.GetManifestResourceStream ("AndroidManifest.xml"))
						manifest = stream == null ? new System.Xml.Linq.XElement ("manifest") : System.Xml.Linq.XDocument.Load (stream).Root;
				}
				return manifest;
			}
		}

		internal static string PackageNameValue => (string) Manifest.Attribute ("package") ?? "app";

		internal static string VersionName => (string) Manifest.Attribute ((System.Xml.Linq.XNamespace) "http://schemas.android.com/apk/res/android" + "versionName") ?? "1.0";
		// Normal permissions are granted on install; dangerous ones when the app asks for them.
		internal static readonly HashSet<string> GrantedPermissions = new HashSet<string> { "android.permission.NFC", "android.permission.INTERNET" };

		static string dataDirectory;

		// The application context, set when the host creates the application.
		public static Context Context { get; set; }

		// The app's own data folder (on a device /data/data/PACKAGE/files): the personal folder of
		// this process, as Xamarin.Android makes it, unless the host names one.
		public static string DataDirectory {
			get => dataDirectory ?? System.Environment.GetFolderPath (System.Environment.SpecialFolder.Personal, System.Environment.SpecialFolderOption.DoNotVerify);
			set => dataDirectory = value;
		}

		internal static void SetMainSynchronizationContext (SynchronizationContext context)
		{
			synchronizationContext = context;
			System.Threading.SynchronizationContext.SetSynchronizationContext (context);
		}

		public virtual void OnCreate () { }
	}

	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public partial class Activity : ContextWrapper {
		View contentView;

		public Activity () { }

		public virtual Intent Intent { get; set; }

		public bool IsFinishing { get; private set; }

		public bool IsResumed { get; private set; }

		public virtual ScreenOrientation RequestedOrientation { get; set; } = ScreenOrientation.Unspecified;

		public virtual LayoutInflater LayoutInflater => new LayoutInflater (this);

		public virtual IWindowManager WindowManager => (IWindowManager) GetSystemService (WindowService);

		protected virtual void OnCreate (Bundle savedInstanceState) { }
		protected virtual void OnStart () { }
		protected virtual void OnResume () { }
		protected virtual void OnPause () { }
		protected virtual void OnStop () { }
		protected virtual void OnDestroy () { }
		protected virtual void OnNewIntent (Intent intent) { }

		public virtual void OnRequestPermissionsResult (int requestCode, string [] permissions, [GeneratedEnum] Permission [] grantResults) { }

		public virtual void SetContentView (View view)
		{
			contentView = view;
		}

		public virtual View FindViewById (int id)
		{
			if (id == Android.Resource.Id.Content)
				return contentView;
			return contentView?.FindViewById (id);
		}

		public T FindViewById<T> (int id) where T : View => FindViewById (id) as T;

		/// <summary>
		/// Always posts the action to the main looper, even when called on the main thread;
		/// Android's runOnUiThread runs it at once in that case, so here it runs only after the
		/// current main-thread work returns.
		/// </summary>
		public void RunOnUiThread (Action action) => new Handler (Looper.MainLooper).Post (action);

		// The user allows what the app asks for; the answer comes back on the main thread.
		public void RequestPermissions (string [] permissions, int requestCode)
		{
			RunOnUiThread (() => {
				// The array starts all zero, and zero is Permission.Granted, so every entry
				// reports granted and no system permission dialog appears.
				var results = new Permission [permissions.Length];
				lock (Application.GrantedPermissions)
					foreach (var permission in permissions)
						Application.GrantedPermissions.Add (permission);
				OnRequestPermissionsResult (requestCode, permissions, results);
			});
		}

		/// <summary>
		/// Only sets the flag: no pause, stop or destroy callbacks follow, unlike Android, where a
		/// finishing activity is taken through them.
		/// </summary>
		public virtual void Finish () => IsFinishing = true;

		/// <summary>
		/// Marks only this activity; Android also finishes the activities below it in the same
		/// task.
		/// </summary>
		public virtual void FinishAffinity () => IsFinishing = true;

		internal void PerformCreate (Bundle bundle) => OnCreate (bundle);
		internal void PerformStart () => OnStart ();
		internal void PerformResume () { OnResume (); IsResumed = true; }
		internal void PerformPause () { IsResumed = false; OnPause (); }
		internal void PerformStop () => OnStop ();
		internal void PerformDestroy () => OnDestroy ();
		internal void PerformNewIntent (Intent intent) => OnNewIntent (intent);
	}

	// What the host uses to play Android's part: create the application and activities and call
	// their lifecycle methods, on the main thread.
	[Register ("android/app/Instrumentation", DoNotGenerateAcw = true)]
	public partial class Instrumentation : Java.Lang.Object {
		static readonly List<Activity> activities = new List<Activity> ();
		static readonly List<Intent> external = new List<Intent> ();

		// Intents for activities of other apps (settings, installer...), newest last.
		public static IReadOnlyList<Intent> ExternalIntents {
			get {
				lock (external)
					return external.ToArray ();
			}
		}

		internal static void RecordExternal (Intent intent)
		{
			lock (external)
				external.Add (intent);
		}

		// A single-top activity already running gets the intent through OnNewIntent.
		internal static void Deliver (Type type, Intent intent)
		{
			Activity running;
			lock (activities)
				running = activities.Find (a => a.GetType () == type && !a.IsFinishing);
			// No launch mode or intent flag is checked: any running, unfinished instance of the
			// type gets the intent. With none, no activity is created, unlike Android, which would
			// start one; the intent is only recorded.
			if (running != null)
				running.RunOnUiThread (() => running.PerformNewIntent (intent));
			else
				RecordExternal (intent);
		}

		public Application NewApplication (Type type)
		{
			var application = (Application) Activator.CreateInstance (type);
			Application.Context = application;
			return application;
		}

		public void CallApplicationOnCreate (Application application) => application.OnCreate ();

		public Activity NewActivity (Type type, Intent intent)
		{
			var activity = (Activity) Activator.CreateInstance (type);
			activity.Intent = intent;
			lock (activities)
				activities.Add (activity);
			return activity;
		}

		public void CallActivityOnCreate (Activity activity, Bundle icicle) => activity.PerformCreate (icicle);
		public void CallActivityOnStart (Activity activity) => activity.PerformStart ();
		public void CallActivityOnResume (Activity activity) => activity.PerformResume ();
		public void CallActivityOnPause (Activity activity) => activity.PerformPause ();
		public void CallActivityOnStop (Activity activity) => activity.PerformStop ();
		public void CallActivityOnNewIntent (Activity activity, Intent intent) => activity.PerformNewIntent (intent);

		public void CallActivityOnDestroy (Activity activity)
		{
			activity.PerformDestroy ();
			lock (activities)
				activities.Remove (activity);
		}
	}

	public enum StartCommandResult {
		NotSticky = 2,
		Sticky = 1,
	}

	[Flags]
	public enum StartCommandFlags {
		Redelivery = 1,
		Retry = 2,
	}

	[Register ("android/app/Service", DoNotGenerateAcw = true)]
	public abstract partial class Service : ContextWrapper {
		public virtual void OnCreate () { }

		public virtual StartCommandResult OnStartCommand (Intent intent, StartCommandFlags flags, int startId) => StartCommandResult.Sticky;

		public virtual void OnDestroy () { }

		/// <summary>
		/// Shows no notification, unlike Android, which posts it while the service runs in the
		/// foreground.
		/// </summary>
		public void StartForeground (int id, Notification notification) { }
	}

	// A dialog stays open until the host presses one of its buttons or it is dismissed.
	[Register ("android/app/Dialog", DoNotGenerateAcw = true)]
	public partial class Dialog : Java.Lang.Object {
		static Dialog current;

		public static Dialog Current => current;

		public string Title { get; protected set; }
		public string Message { get; protected set; }
		public bool Cancelable { get; protected set; } = true;
		public bool IsShowing { get; private set; }

		public virtual void Show ()
		{
			IsShowing = true;
			current = this;
		}

		public virtual void Dismiss ()
		{
			IsShowing = false;
			if (current == this)
				current = null;
		}
	}

	[Register ("android/app/AlertDialog", DoNotGenerateAcw = true)]
	public partial class AlertDialog : Dialog {
		readonly Dictionary<string, EventHandler<DialogClickEventArgs>> buttons = new Dictionary<string, EventHandler<DialogClickEventArgs>> ();

		public IReadOnlyCollection<string> Buttons => buttons.Keys;

		public void SetTitle (string title) => Title = title;
		public void SetMessage (string message) => Message = message;
		public void SetCancelable (bool flag) => Cancelable = flag;
		public void SetIcon (int iconId) { }

		public void SetButton (string text, EventHandler<DialogClickEventArgs> handler) => buttons [text] = handler;

		public void Press (string text)
		{
			Dismiss ();
			if (buttons.TryGetValue (text, out var handler))
				handler?.Invoke (this, new DialogClickEventArgs ());
		}

		public class Builder : Java.Lang.Object {
			readonly AlertDialog dialog = new AlertDialog ();

			public Builder (Context context) { }

			public Builder SetTitle (string title) { dialog.SetTitle (title); return this; }
			public Builder SetMessage (string message) { dialog.SetMessage (message); return this; }
			public Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler) { dialog.SetButton (text, handler); return this; }
			/// <summary>
			/// Both buttons share one table keyed by their text, so a positive and a negative
			/// button with the same label leave one entry holding the later handler; Android keeps
			/// them apart.
			/// </summary>
			public Builder SetNegativeButton (string text, EventHandler<DialogClickEventArgs> handler) { dialog.SetButton (text, handler); return this; }

			public AlertDialog Create () => dialog;
		}
	}

	public partial class DialogClickEventArgs : EventArgs {
	}

	[Flags]
	public enum PendingIntentFlags {
		Mutable = 33554432,
	}

	[Register ("android/app/PendingIntent", DoNotGenerateAcw = true)]
	public sealed partial class PendingIntent : Java.Lang.Object {
		PendingIntent (Context context, Intent intent)
		{
			Context = context;
			Intent = intent;
		}

		internal Context Context { get; }
		internal Intent Intent { get; }

		/// <summary>
		/// Ignores requestCode and flags and returns a new object on each call, whereas Android
		/// hands back a matching existing PendingIntent.
		/// </summary>
		public static PendingIntent GetActivity (Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent (context, intent);

		// Sends the intent, filled in with the extras of the event, to its activity.
		internal void Send (Action<Intent> fillIn)
		{
			var intent = new Intent (null) { Component = Intent.Component, Flags = Intent.Flags };
			fillIn (intent);
			Context.StartActivity (intent);
		}
	}

	public enum NotificationImportance {
		High = 4,
	}

	[Register ("android/app/NotificationChannel", DoNotGenerateAcw = true)]
	public sealed partial class NotificationChannel : Java.Lang.Object {
		public NotificationChannel (string id, string name, NotificationImportance importance) { }
	}

	[Register ("android/app/NotificationManager", DoNotGenerateAcw = true)]
	public partial class NotificationManager : Java.Lang.Object {
		public void CreateNotificationChannel (NotificationChannel channel) { }
	}

	[Register ("android/app/Notification", DoNotGenerateAcw = true)]
	public partial class Notification : Java.Lang.Object {
		public class Builder : Java.Lang.Object {
			public Builder (Context context) { }
			public Builder SetContentTitle (string title) => this;
			public Builder SetContentText (string text) => this;
			public Builder SetChannelId (string channelId) => this;
			public Builder SetSmallIcon (int icon) => this;
			public Builder SetOngoing (bool ongoing) => this;
			public Notification Build () => new Notification ();
		}
	}

	public enum DownloadStatus {
		Successful = 8,
		Failed = 16,
	}

	public enum DownloadVisibility {
		VisibleNotifyCompleted = 1,
	}

	// Downloads nothing: no network but the local machine is reached from here, and the
	// download manager's queue is empty.
	[Register ("android/app/DownloadManager", DoNotGenerateAcw = true)]
	public partial class DownloadManager : Java.Lang.Object {
		public const string ActionDownloadComplete = "android.intent.action.DOWNLOAD_COMPLETE";
		public const string ExtraDownloadId = "extra_download_id";
		public const string ColumnStatus = "status";
		public const string ColumnLocalUri = "local_uri";

		long lastId;

		public long Enqueue (Request request) => Interlocked.Increment (ref lastId);

		/// <summary>
		/// Returns null, not a cursor; Android's query gives a cursor, empty when no download
		/// matches.
		/// </summary>
		public Android.Database.ICursor InvokeQuery (Query query) => null;

		public class Request : Java.Lang.Object {
			public Request (Android.Net.Uri uri) { }
			public Request SetDescription (string description) => this;
			public Request SetTitle (string title) => this;
			public void AllowScanningByMediaScanner () { }
			public Request SetNotificationVisibility (DownloadVisibility visibility) => this;
			public Request SetDestinationInExternalPublicDir (string dirType, string subPath) => this;
		}

		public class Query : Java.Lang.Object {
			public Query SetFilterById (params long [] ids) => this;
		}
	}

	public enum Importance {
		Foreground = 100,
		Visible = 200,
		Background = 400,
	}

	[Register ("android/app/ActivityManager", DoNotGenerateAcw = true)]
	public partial class ActivityManager : Java.Lang.Object {
		// The app is in the foreground while an activity of it is resumed.
		public static void GetMyMemoryState (RunningAppProcessInfo outState)
		{
			outState.Importance = Instrumentation.AnyResumed () ? Importance.Foreground : Importance.Background;
		}

		public class RunningAppProcessInfo : Java.Lang.Object {
			public Importance Importance { get; set; }
		}
	}

	public partial class Instrumentation {
		internal static bool AnyResumed ()
		{
			lock (activities)
				return activities.Exists (a => a.IsResumed);
		}
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed partial class ActivityAttribute : Attribute {
		public string Label { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public bool MainLauncher { get; set; }
		public bool Exported { get; set; }
		public LaunchMode LaunchMode { get; set; }
		public ConfigChanges ConfigurationChanges { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
	}

	public enum LaunchMode {
		Multiple = 0,
		SingleTop = 1,
		SingleTask = 2,
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed partial class ServiceAttribute : Attribute {
		public string Label { get; set; }
		public string Permission { get; set; }
		public bool Exported { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed partial class BroadcastReceiverAttribute : Attribute {
		public bool Enabled { get; set; }
		public bool Exported { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed partial class IntentFilterAttribute : Attribute {
		public IntentFilterAttribute (string [] actions)
		{
			Actions = actions;
		}

		public string [] Actions { get; }
		public string [] Categories { get; set; }
	}
}

namespace Android.Runtime {

	// Updates the resource ids of the libraries an app uses; the app here uses none.
	public static partial class ResourceIdManager {
		public static void UpdateIdValues () { }
	}
}

namespace Android.App.Job {

	[Register ("android/app/job/JobParameters", DoNotGenerateAcw = true)]
	public partial class JobParameters : Java.Lang.Object {
		internal JobParameters (int jobId)
		{
			JobId = jobId;
		}

		public int JobId { get; }
	}

	[Register ("android/app/job/JobService", DoNotGenerateAcw = true)]
	public abstract partial class JobService : Service {
		public abstract bool OnStartJob (JobParameters @params);

		public abstract bool OnStopJob (JobParameters @params);

		/// <summary>
		/// Ignores wantsReschedule; the next run comes from the timer's fixed interval either way.
		/// </summary>
		public void JobFinished (JobParameters @params, bool wantsReschedule) { }
	}

	[Register ("android/app/job/JobInfo", DoNotGenerateAcw = true)]
	public partial class JobInfo : Java.Lang.Object {
		internal int Id;
		internal Type Service;
		internal long IntervalMillis;

		public class Builder : Java.Lang.Object {
			readonly JobInfo info = new JobInfo ();

			public Builder (int jobId, ComponentName jobService)
			{
				info.Id = jobId;
				info.Service = jobService.Type;
			}

			public Builder SetPeriodic (long intervalMillis)
			{
				info.IntervalMillis = intervalMillis;
				return this;
			}

			public Builder SetPersisted (bool isPersisted) => this;

			public JobInfo Build () => info;
		}
	}

	// Runs a periodic job on its service every interval, as Android does, no more often than every
	// 15 minutes; the setting SYROVEX_JOB_MIN_PERIOD_SECONDS lowers that floor (for a test).
	[Register ("android/app/job/JobScheduler", DoNotGenerateAcw = true)]
	public partial class JobScheduler : Java.Lang.Object {
		public const int ResultSuccess = 1;
		static readonly TimeSpan minimumInterval = TimeSpan.FromSeconds (int.TryParse (System.Environment.GetEnvironmentVariable ("SYROVEX_JOB_MIN_PERIOD_SECONDS"), out var floor) ? floor : 15 * 60);
		readonly Dictionary<int, Timer> jobs = new Dictionary<int, Timer> ();

		public int Schedule (JobInfo job)
		{
			var interval = TimeSpan.FromMilliseconds (job.IntervalMillis);
			if (interval < minimumInterval)
				interval = minimumInterval;
			lock (jobs) {
				if (jobs.TryGetValue (job.Id, out var old))
					old.Dispose ();
				jobs [job.Id] = new Timer (_ => Run (job), null, interval, interval);
			}
			return ResultSuccess;
		}

		static void Run (JobInfo job)
		{
			// Each tick makes a fresh service instance on the timer thread, then calls OnCreate
			// and OnStartJob on the main thread. OnStartJob's result is ignored and OnDestroy is
			// never called, unlike Android, which destroys the service once the job is done.
			var service = (JobService) Activator.CreateInstance (job.Service);
			new Handler (Looper.MainLooper).Post (() => {
				service.OnCreate ();
				service.OnStartJob (new JobParameters (job.Id));
			});
		}
	}
}
