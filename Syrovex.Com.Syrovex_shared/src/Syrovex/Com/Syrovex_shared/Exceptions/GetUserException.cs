/*
 * Makes the Java exception syrovex/com/syrovex_shared/exceptions/GetUserException usable from
 * managed code, either constructed from a message or wrapped around a Java object that already
 * exists. All members read from the static _members table, and the public constructor runs
 * StartCreateInstance, SetHandle and FinishCreateInstance strictly in that order.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Syrovex.Com.Syrovex_shared.Exceptions {

	/// <summary>
	/// <para>Exception for get user method.</para>
	/// </summary>
	/// <java-name>syrovex/com/syrovex_shared/exceptions/GetUserException</java-name>
	[global::Android.Runtime.Register ("syrovex/com/syrovex_shared/exceptions/GetUserException", DoNotGenerateAcw=true)]
	public class GetUserException : global::Java.Lang.Exception {

		/// <summary>
		/// JNI handle of the Java class, taken from _members and still owned by it.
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
		/// Wraps an existing Java reference; transfer decides whether this peer takes ownership of
		/// it.
		/// </summary>
		protected GetUserException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe GetUserException (string? eMessage)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already present, which keeps the peer bound to
			// exactly one Java object.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_eMessage = JNIEnv.NewString (eMessage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_eMessage);
				// Allocates the Java object for the one-String, void-returning constructor named
				// by (Ljava/lang/String;)V.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				// TransferLocalRef makes this peer the owner of the new reference;
				// FinishCreateInstance then needs that handle to run the constructor.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the message string whether or not the creation steps succeeded.
				JNIEnv.DeleteLocalRef (native_eMessage);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("syrovex/com/syrovex_shared/exceptions/GetUserException", typeof (GetUserException));
	}
}
