/*
 * Wraps a Java exception class so managed code can create, catch and throw it. The Java-facing
 * properties all read from the shared static _members, which is bound to the Java class by its JNI
 * name. The string constructor creates the Java object through JNI only when no handle has been
 * assigned yet.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Syrovex.Com.Syrovex_shared.Exceptions {
	/// <summary>
	/// DoNotGenerateAcw means no Java wrapper is generated, so the named Java class must already
	/// exist in the app.
	/// </summary>
	[Register ("syrovex/com/syrovex_shared/exceptions/TemplateSizeException", DoNotGenerateAcw=true)]
	public class TemplateSizeException : global::Java.Lang.Exception {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called by the runtime to wrap an existing Java object; transfer tells whether this
		/// wrapper takes over the reference.
		/// </summary>
		protected TemplateSizeException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("syrovex/com/syrovex_shared/exceptions/TemplateSizeException", typeof (TemplateSizeException));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='syrovex.com.syrovex_shared.exceptions']/class[@name='TemplateSizeException']/constructor[@name='TemplateSizeException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]

		public unsafe TemplateSizeException (string eMessage) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object exists for this instance, so
			// creating a second one is skipped.
			if (((global::Java.Lang.Throwable) this).Handle != IntPtr.Zero)
				return;

			// Makes a Java string local reference, which the finally block deletes even if
			// construction throws.
			IntPtr native_eMessage = global::Android.Runtime.JNIEnv.NewString (eMessage);
			const string __id = "(Ljava/lang/String;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_eMessage);
				// The handle is set between the start and finish calls so the new Java object is
				// tied to this managed instance before construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eMessage);
			}
		}

	}
}
