/*
 * Gives managed code a peer for the Java exception class
 * syrovex/com/syrovex_shared/exceptions/AddUserException, built either from a message or around an
 * existing Java instance. Every JNI lookup goes through the static _members table, and the message
 * constructor must allocate, adopt and then initialise the Java object in that order.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Syrovex.Com.Syrovex_shared.Exceptions {

	/// <summary>
	/// <para>[API] Exceptions linked to "User" API methods. An user should have a name and integer identifier.</para>
	/// </summary>
	/// <java-name>syrovex/com/syrovex_shared/exceptions/AddUserException</java-name>
	[global::Android.Runtime.Register ("syrovex/com/syrovex_shared/exceptions/AddUserException", DoNotGenerateAcw=true)]
	public class AddUserException : global::Java.Lang.Exception {

		/// <summary>
		/// Raw JNI class handle held by _members; callers use it but must not delete it.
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
		/// Wraps a Java object that already exists; transfer tells the base class whether to take
		/// over the given reference or copy it.
		/// </summary>
		protected AddUserException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe AddUserException (string? eMessage)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java instance is already bound to this object, so creating
			// a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_eMessage = JNIEnv.NewString (eMessage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_eMessage);
				// The signature (Ljava/lang/String;)V names one String parameter and a void
				// return, which matches the one-slot argument array built above.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				// The handle is set before FinishCreateInstance runs the Java constructor so that
				// call has a target object; TransferLocalRef hands the new local reference over to
				// this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Sits in finally, so the temporary message string is released even when creation
				// throws.
				JNIEnv.DeleteLocalRef (native_eMessage);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("syrovex/com/syrovex_shared/exceptions/AddUserException", typeof (AddUserException));
	}
}
