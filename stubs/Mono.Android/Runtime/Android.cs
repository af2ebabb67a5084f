// Stands in for the Android host runtime (Mono.Android): the few android.* types the generated
// bindings name. The Android app-level surface (activities, views...) is added beside this in
// stubs/Mono.Android/Android/ as partial declarations of the same classes.
using System;
using System.Threading;

using Android.Runtime;

namespace Android.Content {

	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract partial class Context : Java.Lang.Object {
		public Context () { }
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/content/ContextWrapper", DoNotGenerateAcw = true)]
	public partial class ContextWrapper : Context {
		public ContextWrapper () { }
		protected ContextWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public partial class Intent : Java.Lang.Object {
		public Intent () { }
		protected Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.App {

	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public partial class Application : Android.Content.ContextWrapper {
		// The main thread's context; the host that runs the main-thread loop sets it.
		static SynchronizationContext synchronizationContext;

		public Application () { }
		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static SynchronizationContext SynchronizationContext =>
			synchronizationContext ?? SynchronizationContext.Current ?? new SynchronizationContext ();
	}
}

namespace Android.Graphics {

	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed partial class Bitmap : Java.Lang.Object {
		internal Bitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Nfc.Tech {

	[Register ("android/nfc/tech/IsoDep", DoNotGenerateAcw = true)]
	public sealed partial class IsoDep : Java.Lang.Object {
		internal IsoDep (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Util {

	[Register ("android/util/JsonReader", DoNotGenerateAcw = true)]
	public partial class JsonReader : Java.Lang.Object, Java.IO.ICloseable {
		protected JsonReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public virtual void Close () { }
	}
}
