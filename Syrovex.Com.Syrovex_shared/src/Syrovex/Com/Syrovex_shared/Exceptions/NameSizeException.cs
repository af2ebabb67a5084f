/*
 * Wraps the Java exception syrovex/com/syrovex_shared/exceptions/NameSizeException so managed code
 * can construct one from a message or attach to an existing Java instance. Every member resolves
 * through the static _members table, and the message constructor must allocate, bind and then
 * initialise the Java object in that order.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Syrovex.Com.Syrovex_shared.Exceptions {

	/// <java-name>syrovex/com/syrovex_shared/exceptions/NameSizeException</java-name>
	[global::Android.Runtime.Register ("syrovex/com/syrovex_shared/exceptions/NameSizeException", DoNotGenerateAcw=true)]
	public class NameSizeException : global::Java.Lang.Exception {

		/// <summary>
		/// Returns the Java class handle kept by _members, which retains ownership of it.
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
		/// Attaches to an existing Java reference; transfer states whether that reference is
		/// adopted or copied.
		/// </summary>
		protected NameSizeException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe NameSizeException (string? eMessage)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound, building another one would orphan it, so the
			// method returns instead.
			if (Handle != IntPtr.Zero)
				return;

			// Local JNI string for the message, needed by both create calls and deleted in
			// finally.
			IntPtr native_eMessage = JNIEnv.NewString (eMessage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_eMessage);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				// TransferLocalRef passes the new local reference to this peer before the Java
				// constructor is invoked by the next call.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs regardless of exceptions, so the temporary string is freed in every case.
				JNIEnv.DeleteLocalRef (native_eMessage);
			}
		}

		/// <summary>
		/// Maps the Java class name to this managed type for all JNI lookups above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("syrovex/com/syrovex_shared/exceptions/NameSizeException", typeof (NameSizeException));
	}
}
