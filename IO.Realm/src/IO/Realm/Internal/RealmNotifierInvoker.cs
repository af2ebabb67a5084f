/*
 * Lets .NET code call a Java io/realm/internal/RealmNotifier object through its handle; Post
 * passes a runnable's handle to the Java post method and returns its boolean result.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm.Internal {
    [global::Android.Runtime.RegisterAttribute ("io/realm/internal/RealmNotifier", DoNotGenerateAcw=true)]
    internal class RealmNotifierInvoker : global::IO.Realm.Internal.RealmNotifier {

		/// <summary>
		/// Member lookup keyed by the Java class name; JniPeerMembers and ThresholdType both read
		/// from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/RealmNotifier", typeof (RealmNotifierInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public RealmNotifierInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

#pragma warning disable 0169

		[global::Android.Runtime.RegisterAttribute ("post", "(Ljava/lang/Runnable;)Z", "GetPost_Ljava_lang_Runnable_Handler")]
		public override unsafe bool Post (global::Java.Lang.IRunnable p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null runnable becomes a null JNI reference (IntPtr.Zero).
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("post.(Ljava/lang/Runnable;)Z", this, __args);
				return __rm;
			} finally {
				// Keeps p0 reachable until the Java call returns, so its handle stays valid during
				// the call.
				global::System.GC.KeepAlive (p0);
			}
		}
#pragma warning restore 0169
	}
}
