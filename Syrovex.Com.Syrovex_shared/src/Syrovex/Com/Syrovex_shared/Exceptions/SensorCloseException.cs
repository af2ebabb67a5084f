/*
 * Provides a managed peer for the Java exception
 * syrovex/com/syrovex_shared/exceptions/SensorCloseException, created from a message or wrapped
 * around a Java object that already exists. The override properties expose the shared _members
 * table to the runtime, and the message constructor builds the Java object in three ordered steps:
 * allocate, bind the handle, run the constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Syrovex.Com.Syrovex_shared.Exceptions {

	/// <java-name>syrovex/com/syrovex_shared/exceptions/SensorCloseException</java-name>
	[global::Android.Runtime.Register ("syrovex/com/syrovex_shared/exceptions/SensorCloseException", DoNotGenerateAcw=true)]
	public class SensorCloseException : global::Java.Lang.Exception {

		/// <summary>
		/// JNI class reference held by _members; read-only for callers.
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
		/// Wrapping path for a Java object that already exists; no new Java instance is allocated
		/// here.
		/// </summary>
		protected SensorCloseException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe SensorCloseException (string? eMessage)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops early when a handle is already set, so a second Java instance is never made
			// for the same peer.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_eMessage = JNIEnv.NewString (eMessage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_eMessage);
				// Allocates an instance for the constructor signature (Ljava/lang/String;)V: one
				// String argument, void return, matching the one-element argument array.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				// Must precede FinishCreateInstance, which calls the Java constructor on the bound
				// handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// In finally, so the message string is released even if allocation or the
				// constructor throws.
				JNIEnv.DeleteLocalRef (native_eMessage);
			}
		}

		/// <summary>
		/// Shared lookup table tying the Java class name to this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("syrovex/com/syrovex_shared/exceptions/SensorCloseException", typeof (SensorCloseException));
	}
}
