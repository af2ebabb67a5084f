/*
 * Represents a Java exception type in managed code, with one property that reads and writes its
 * Java innerException field. Each of the four public constructors converts its arguments into JNI
 * values, creates the Java instance, attaches the handle and then runs the matching Java
 * constructor. The protected constructor instead wraps a Java exception that already exists.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Obmetro.Android.Smartcard.Communication.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/class[@name='SmartCardException']"
	[global::Android.Runtime.Register("obmetro/android/smartcard/communication/api/SmartCardException", DoNotGenerateAcw=true)]
	public class SmartCardException : global::Java.Lang.Exception {

		[global::Android.Runtime.Register("innerException")]
		public global::Java.Lang.Exception InnerException {
			get {
				// Reads the Java field and wraps it as a Java.Lang.Exception peer, releasing the
				// local reference; the value comes only from this Java field.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (_members.InstanceFields.GetObjectValue ("innerException.Ljava/lang/Exception;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A local reference to the exception is stored in the field and then deleted,
				// leaving the field's own reference in place.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
										_members.InstanceFields.SetValue ("innerException.Ljava/lang/Exception;", this, new JniObjectReference (native_value));
				} finally {
												JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected SmartCardException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Per-class lookup table through which the property and every constructor find their Java
		/// field and constructor signatures.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("obmetro/android/smartcard/communication/api/SmartCardException", typeof (SmartCardException));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/class[@name='SmartCardException']/constructor[@name='SmartCardException' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SmartCardException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the runtime has already attached a Java object, so none of
			// the constructors creates another.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/class[@name='SmartCardException']/constructor[@name='SmartCardException' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
		[Register (".ctor", "(Ljava/lang/Exception;)V", "")]
		public unsafe SmartCardException (global::Java.Lang.Exception p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The argument is cast to Throwable only to read its handle; a null cause becomes
				// a zero handle, which the Java constructor receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Exception;)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Exception;)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/class[@name='SmartCardException']/constructor[@name='SmartCardException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe SmartCardException (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The message becomes a temporary Java string whose local reference is deleted in
			// finally, after the Java constructor has run or failed.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/class[@name='SmartCardException']/constructor[@name='SmartCardException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Exception']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Exception;)V", "")]
		public unsafe SmartCardException (string p0, global::Java.Lang.Exception p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// Follows the same pattern with two arguments: the message string is created first
				// and released in finally, while the cause is passed by its existing handle, or as
				// zero when null.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p1).Handle);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Exception;)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Exception;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
