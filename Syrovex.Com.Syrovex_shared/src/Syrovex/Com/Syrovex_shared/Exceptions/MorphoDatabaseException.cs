/*
 * Exposes the Java exception syrovex/com/syrovex_shared/exceptions/MorphoDatabaseException as a
 * managed Java.Lang.Exception. The overrides report the shared _members table, its JNI class
 * handle and its managed type to the runtime. Creating it from a message first turns the string
 * into a JNI local, then allocates, binds and initialises the Java object before releasing that
 * string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Syrovex.Com.Syrovex_shared.Exceptions {

	/// <summary>
	/// <para>Exception for Morpho database linked methods.</para>
	/// </summary>
	/// <java-name>syrovex/com/syrovex_shared/exceptions/MorphoDatabaseException</java-name>
	[global::Android.Runtime.Register ("syrovex/com/syrovex_shared/exceptions/MorphoDatabaseException", DoNotGenerateAcw=true)]
	public class MorphoDatabaseException : global::Java.Lang.Exception {

		/// <summary>
		/// Class handle read from _members; it stays owned there and must not be deleted by
		/// callers.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called for a Java object that already exists; it attaches this wrapper without invoking
		/// any Java constructor.
		/// </summary>
		protected MorphoDatabaseException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe MorphoDatabaseException (string? eMessage)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Ensures only one Java instance is ever bound: a set handle ends the constructor
			// here.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_eMessage = JNIEnv.NewString (eMessage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_eMessage);
				// (Ljava/lang/String;)V stands for one String argument and no return value, the
				// same count as the single argument slot.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				// Binding the handle here, before the finish step, gives the Java constructor call
				// an object to run on.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Always executed, so the message string is released on failure as well.
				JNIEnv.DeleteLocalRef (native_eMessage);
			}
		}

		/// <summary>
		/// All JNI calls in this class resolve through this table, keyed by the Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("syrovex/com/syrovex_shared/exceptions/MorphoDatabaseException", typeof (MorphoDatabaseException));
	}
}
