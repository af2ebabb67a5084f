// Stands in for android.os: the main-thread loop (Looper, Handler, HandlerThread) that the host
// drives, the build facts of the tablet, Bundle, the power manager and the storage folders. A Looper
// is a queue of messages run on its own thread; the host makes its thread the main one with
// Looper.PrepareMainLooper and runs the queue with Loop, or a message at a time with RunNext.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

using Android.Runtime;

namespace Android.OS {

	[Register ("android/os/Looper", DoNotGenerateAcw = true)]
	public sealed partial class Looper : Java.Lang.Object {
		static Looper main;
		[ThreadStatic] static Looper current;

		readonly object gate = new object ();
		readonly List<(DateTime due, long order, Action action)> queue = new List<(DateTime, long, Action)> ();
		readonly List<Action> idleHandlers = new List<Action> ();
		long order;
		bool quitting;
		bool ranSinceIdle = true;

		Looper (System.Threading.Thread thread)
		{
			Thread = thread;
		}

		public System.Threading.Thread Thread { get; }

		public static Looper MainLooper => main;

		public static Looper MyLooper () => current;

		public static void Prepare ()
		{
			if (current == null)
				current = new Looper (System.Threading.Thread.CurrentThread);
		}

		// Makes the calling thread the main (UI) thread of the app.
		public static void PrepareMainLooper ()
		{
			Prepare ();
			main = current;
			Android.App.Application.SetMainSynchronizationContext (new LooperSynchronizationContext (main));
		}

		public bool IsCurrentThread => System.Threading.Thread.CurrentThread == Thread;

		internal void Post (Action action, long delayMillis)
		{
			lock (gate) {
				queue.Add ((DateTime.UtcNow.AddMilliseconds (Math.Max (0, delayMillis)), order++, action));
				Monitor.PulseAll (gate);
			}
		}

		// Runs when the queue has nothing due (Android's MessageQueue.IdleHandler).
		public void AddIdleHandler (Action handler)
		{
			lock (gate)
				idleHandlers.Add (handler);
		}

		bool TryTake (out Action action, out TimeSpan wait)
		{
			action = null;
			wait = Timeout.InfiniteTimeSpan;
			int best = -1;
			for (int i = 0; i < queue.Count; i++)
				if (best < 0 || queue [i].due < queue [best].due || (queue [i].due == queue [best].due && queue [i].order < queue [best].order))
					best = i;
			if (best < 0)
				return false;
			var now = DateTime.UtcNow;
			if (queue [best].due > now) {
				wait = queue [best].due - now;
				return false;
			}
			action = queue [best].action;
			queue.RemoveAt (best);
			return true;
		}

		// Runs the next message due on this (the calling) thread, waiting up to the timeout for one.
		// The idle handlers run when the queue has gone idle after messages ran. Returns false when
		// no message ran.
		public bool RunNext (TimeSpan timeout)
		{
			var deadline = DateTime.UtcNow + timeout;
			while (true) {
				Action action;
				Action [] idle = null;
				lock (gate) {
					if (quitting)
						return false;
					if (!TryTake (out action, out var wait)) {
						if (ranSinceIdle) {
							ranSinceIdle = false;
							idle = idleHandlers.ToArray ();
						} else {
							var left = deadline - DateTime.UtcNow;
							if (left <= TimeSpan.Zero)
								return false;
							Monitor.Wait (gate, wait != Timeout.InfiniteTimeSpan && wait < left ? wait : left);
							continue;
						}
					} else {
						ranSinceIdle = true;
					}
				}
				if (action != null) {
					action ();
					return true;
				}
				foreach (var handler in idle)
					handler ();
			}
		}

		// Runs every message that is due now, then the idle handlers; returns how many ran.
		public int RunUntilIdle ()
		{
			int count = 0;
			while (RunNext (TimeSpan.Zero))
				count++;
			return count;
		}

		public static void Loop ()
		{
			var looper = current ?? throw new Java.Lang.RuntimeException ("No Looper; Looper.prepare() wasn't called on this thread.");
			while (!looper.quitting)
				looper.RunNext (TimeSpan.FromMilliseconds (500));
		}

		public void Quit ()
		{
			lock (gate) {
				quitting = true;
				queue.Clear ();
				Monitor.PulseAll (gate);
			}
		}

		public void QuitSafely () => Quit ();
	}

	sealed class LooperSynchronizationContext : SynchronizationContext {
		readonly Looper looper;

		public LooperSynchronizationContext (Looper looper)
		{
			this.looper = looper;
		}

		public override void Post (SendOrPostCallback d, object state) => looper.Post (() => d (state), 0);

		public override void Send (SendOrPostCallback d, object state)
		{
			if (looper.IsCurrentThread) {
				d (state);
				return;
			}
			using (var done = new ManualResetEventSlim ()) {
				Exception error = null;
				looper.Post (() => {
					try {
						d (state);
					} catch (Exception e) {
						error = e;
					} finally {
						done.Set ();
					}
				}, 0);
				done.Wait ();
				if (error != null)
					throw error;
			}
		}

		public override SynchronizationContext CreateCopy () => this;
	}

	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public partial class Handler : Java.Lang.Object {
		public Handler ()
			: this (Looper.MyLooper () ?? Looper.MainLooper)
		{
		}

		public Handler (Looper looper)
		{
			Looper = looper ?? throw new Java.Lang.RuntimeException ("Can't create handler inside thread that has not called Looper.prepare()");
		}

		public Looper Looper { get; }

		public bool Post (Action action)
		{
			Looper.Post (action, 0);
			return true;
		}

		public bool PostDelayed (Action action, long delayMillis)
		{
			Looper.Post (action, delayMillis);
			return true;
		}
	}

	[Register ("android/os/HandlerThread", DoNotGenerateAcw = true)]
	public partial class HandlerThread : Java.Lang.Thread {
		readonly string name;
		readonly ManualResetEventSlim ready = new ManualResetEventSlim ();
		System.Threading.Thread thread;
		Looper looper;

		public HandlerThread (string name)
		{
			this.name = name;
		}

		public Looper Looper {
			get {
				ready.Wait ();
				return looper;
			}
		}

		public void Start ()
		{
			thread = new System.Threading.Thread (() => {
				Looper.Prepare ();
				looper = Looper.MyLooper ();
				ready.Set ();
				Looper.Loop ();
			}) { IsBackground = true, Name = name };
			thread.Start ();
		}

		public bool QuitSafely ()
		{
			Looper.QuitSafely ();
			return true;
		}

		public void Join () => thread?.Join ();
	}

	public enum BuildVersionCodes {
		O = 26,
		Q = 29,
		R = 30,
	}

	[Register ("android/os/Build", DoNotGenerateAcw = true)]
	public partial class Build : Java.Lang.Object {
		public static string Tags => "release-keys";
		public static string Model => "Tablet";
		public static string Manufacturer => "Morpho";

		public partial class VERSION {
			public static BuildVersionCodes SdkInt => BuildVersionCodes.R;
			public static string Release => "11";
		}
	}

	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed partial class Bundle : Java.Lang.Object {
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		public void PutString (string key, string value) => values [key] = value;

		public string GetString (string key) => values.TryGetValue (key, out var value) ? value as string : null;
	}

	[Register ("android/os/IBinder", "", "Android.OS.IBinderInvoker")]
	public partial interface IBinder : IJavaObject {
	}

	[Flags]
	public enum WakeLockFlags {
		Partial = 1,
		Full = 26,
		AcquireCausesWakeup = 268435456,
		OnAfterRelease = 536870912,
	}

	[Register ("android/os/PowerManager", DoNotGenerateAcw = true)]
	public sealed partial class PowerManager : Java.Lang.Object {
		public WakeLock NewWakeLock (WakeLockFlags levelAndFlags, string tag) => new WakeLock ();

		// Holds the tablet awake; there is no screen or CPU to keep here, so it only counts.
		public sealed class WakeLock : Java.Lang.Object {
			int held;

			public bool IsHeld => held > 0;

			public void Acquire () => Interlocked.Increment (ref held);

			public void Acquire (long timeout) => Interlocked.Increment (ref held);

			public void Release ()
			{
				if (Interlocked.Decrement (ref held) < 0)
					throw new Java.Lang.RuntimeException ("WakeLock under-locked");
			}
		}
	}

	// The tablet's shared storage: a folder beside the app's own data folder.
	[Register ("android/os/Environment", DoNotGenerateAcw = true)]
	public partial class Environment : Java.Lang.Object {
		public static string DirectoryDownloads => "Download";

		public static Java.IO.File GetExternalStoragePublicDirectory (string type)
		{
			var path = Path.Combine (Android.App.Application.DataDirectory, "storage", type);
			Directory.CreateDirectory (path);
			return new Java.IO.File (path);
		}
	}
}
