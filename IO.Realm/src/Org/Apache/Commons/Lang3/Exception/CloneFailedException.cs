/*
 * Binds a Java runtime exception class to a managed type so .NET code can create, throw and catch
 * it as a Java.Lang.RuntimeException. A static peer-members table keyed by the Java class name
 * supplies the class handle and constructor lookups. Each public constructor marshals its
 * arguments to JNI values, asks the Java side to create an instance by constructor signature,
 * adopts the returned local reference as its handle, then finishes construction. The protected
 * handle constructor wraps an existing Java object instead of creating one.
 */
namespace Org.Apache.Commons.Lang3.Exception {
	[global::Android.Runtime.Register ("org/apache/commons/lang3/exception/CloneFailedException", DoNotGenerateAcw=true)]
	public class CloneFailedException : global::Java.Lang.RuntimeException {
		/// <summary>
		/// The JNI class name must match the Java class exactly; class_ref, ThresholdClass and
		/// every constructor lookup below go through this one table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/apache/commons/lang3/exception/CloneFailedException", typeof (CloneFailedException));

		internal static global::System.IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer decides whether this wrapper takes
		/// ownership of that reference.
		/// </summary>
		protected CloneFailedException (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe CloneFailedException (string message) : base (((global::System.IntPtr)0), global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already bound to this object, so no second
			// Java instance is created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// NewString returns a JNI local reference; the finally block deletes it whether
			// construction succeeds or throws.
			global::System.IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_message);
				// This signature selects the Java constructor taking one String and must match the
				// Register attribute above.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				// The handle is set before FinishCreateInstance so the wrapper is already bound to
				// its Java object when construction completes.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public unsafe CloneFailedException (string message, global::Java.Lang.Throwable cause) : base (((global::System.IntPtr)0), global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			global::System.IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_message);
				// A null cause becomes a zero JNI reference, so the Java constructor receives
				// null.
				__args [1] = new global::Java.Interop.JniArgumentValue ((cause == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Throwable) cause).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				// KeepAlive keeps cause reachable until the JNI calls that read its handle have
				// returned.
				global::System.GC.KeepAlive (cause);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Throwable;)V", "")]
		public unsafe CloneFailedException (global::Java.Lang.Throwable cause) : base (((global::System.IntPtr)0), global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// As above, a null cause is passed to Java as null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((cause == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Throwable) cause).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Throwable;)V", GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Throwable;)V", this, __args);
			} finally {
				// Keeps cause alive through the constructor call that uses its handle.
				global::System.GC.KeepAlive (cause);
			}
		}
	}
}
