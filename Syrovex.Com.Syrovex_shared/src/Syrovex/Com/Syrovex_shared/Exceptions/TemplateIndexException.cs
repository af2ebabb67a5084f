/*
 * Exposes the Java exception syrovex/com/syrovex_shared/exceptions/TemplateIndexException as a
 * managed Java.Lang.Exception that can be created from a message or attached to an existing Java
 * instance. The three override properties report the shared _members table to the runtime, and the
 * public constructor follows a fixed order: allocate, bind the handle, then run the Java
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Syrovex.Com.Syrovex_shared.Exceptions {

	/// <summary>
	/// <para>Exception for template Index method.</para>
	/// </summary>
	/// <java-name>syrovex/com/syrovex_shared/exceptions/TemplateIndexException</java-name>
	[global::Android.Runtime.Register ("syrovex/com/syrovex_shared/exceptions/TemplateIndexException", DoNotGenerateAcw=true)]
	public class TemplateIndexException : global::Java.Lang.Exception {

		/// <summary>
		/// Class reference read from _members, which keeps ownership of it.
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
		/// Used to wrap a Java object that already exists; transfer says whether this peer takes
		/// over the reference.
		/// </summary>
		protected TemplateIndexException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe TemplateIndexException (string? eMessage)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation if a Java object is already bound, so exactly one instance stays
			// attached.
			if (Handle != IntPtr.Zero)
				return;

			// JNI local string holding the message, deleted in finally once both create calls are
			// done.
			IntPtr native_eMessage = JNIEnv.NewString (eMessage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_eMessage);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				// TransferLocalRef makes this peer own the new reference, and binding it here lets
				// FinishCreateInstance run the constructor on it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs on every exit path, so the message string is always released.
				JNIEnv.DeleteLocalRef (native_eMessage);
			}
		}

		/// <summary>
		/// Keys all JNI lookups for this type by the Java class name given here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("syrovex/com/syrovex_shared/exceptions/TemplateIndexException", typeof (TemplateIndexException));
	}
}
