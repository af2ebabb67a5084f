/*
 * Lets managed code create or wrap the Java exception
 * syrovex/com/syrovex_shared/exceptions/CancelLiveAcquisitionException as a Java.Lang.Exception
 * subclass. The three override properties pass the shared _members table, its class handle and its
 * managed type to the runtime, and the message constructor allocates the Java object, binds its
 * handle and only then runs the Java constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Syrovex.Com.Syrovex_shared.Exceptions {

	/// <summary>
	/// <para>Exception for cancel live acquisition method.</para>
	/// </summary>
	/// <java-name>syrovex/com/syrovex_shared/exceptions/CancelLiveAcquisitionException</java-name>
	[global::Android.Runtime.Register ("syrovex/com/syrovex_shared/exceptions/CancelLiveAcquisitionException", DoNotGenerateAcw=true)]
	public class CancelLiveAcquisitionException : global::Java.Lang.Exception {

		/// <summary>
		/// JNI class reference owned by _members; it is read here, never released.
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
		/// Used when a Java instance already exists and needs a managed wrapper; no Java
		/// constructor runs on this path.
		/// </summary>
		protected CancelLiveAcquisitionException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe CancelLiveAcquisitionException (string? eMessage)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so the base call with
			// IntPtr.Zero never leads to a duplicate instance.
			if (Handle != IntPtr.Zero)
				return;

			// Creates a JNI local string from the message; it must outlive both create calls and
			// is freed in finally.
			IntPtr native_eMessage = JNIEnv.NewString (eMessage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_eMessage);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				// Must come between the start and finish calls: the finish step invokes the Java
				// constructor on this handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs on success and failure alike, so the local string reference never leaks.
				JNIEnv.DeleteLocalRef (native_eMessage);
			}
		}

		/// <summary>
		/// Binds the Java class name to this managed type; a mismatch with the Java side would make
		/// each lookup here fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("syrovex/com/syrovex_shared/exceptions/CancelLiveAcquisitionException", typeof (CancelLiveAcquisitionException));
	}
}
