/*
 * Exposes a Java smartcard command object to managed code as a peer wrapper. Each property reads
 * or writes one Java instance field through the shared _members table, using the field's JNI name
 * and type signature. Each method forwards to the Java virtual method registered under the same
 * name. The public constructors create the Java object first, attach its handle, then finish
 * construction; the protected handle constructor instead wraps a Java object that already exists.
 * Three cached static delegates, built lazily by the Get...Handler methods named in the Register
 * attributes, let Java call into managed overrides of Success, WasSuccessful and getAPDU.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.Runtime;
using Java.Interop;

namespace Obmetro.Android.Smartcard.Communication.Api
{
	// Metadata.xml XPath class reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/class[@name='SmartCardCommand']"
	[global::Android.Runtime.Register("obmetro/android/smartcard/communication/api/SmartCardCommand", DoNotGenerateAcw=true)]
	public class SmartCardCommand : global::Java.Lang.Object
	{
		/// <summary>
		/// Callback delegate cache, empty until GetSuccessHandler first runs and reused afterwards;
		/// the two fields below follow the same pattern for WasSuccessful and getAPDU.
		/// </summary>
		static Delegate cb_Success;
		static Delegate cb_WasSuccessful;
		static Delegate cb_getAPDU;
		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/class[@name='SmartCardCommand']/field[@name='APDU']"
		[Register ("APDU")]
		public global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData Apdu {
			get {
				// The field is read as a local reference and TransferLocalRef hands that reference
				// to GetObject, so the getter leaves no local reference behind.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData> (_members.InstanceFields.GetObjectValue ("APDU.Lrpl/android/smartcard/communication/api/ApduCommandData;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The managed peer becomes a fresh local JNI reference, and the finally block
				// deletes it after SetValue whether or not the write throws, so repeated sets do
				// not pile up local references.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("APDU.Lrpl/android/smartcard/communication/api/ApduCommandData;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/class[@name='SmartCardCommand']/field[@name='CommandType']"
		[Register ("CommandType")]
		public global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommandType CommandType {
			get {
				// The field string joins the Java field name and its JNI type signature with a
				// dot, which is how _members resolves and caches the field id.
				return global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommandType> (_members.InstanceFields.GetObjectValue ("CommandType.Lrpl/android/smartcard/communication/api/SmartCardCommandType;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("CommandType.Lrpl/android/smartcard/communication/api/SmartCardCommandType;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/class[@name='SmartCardCommand']/field[@name='Done']"
		[Register ("Done")]
		public bool Done {
			get {
				// Boolean fields use the primitive Z signature and need no reference handling, so
				// Done, HaltOnError, LeaveCardOpen and RewindPoint read and write their values
				// directly.
				return _members.InstanceFields.GetBooleanValue ("Done.Z", this);
			}
			set {
				try {
					_members.InstanceFields.SetValue ("Done.Z", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/class[@name='SmartCardCommand']/field[@name='HaltOnError']"
		[Register ("HaltOnError")]
		public bool HaltOnError {
			get {
				return _members.InstanceFields.GetBooleanValue ("HaltOnError.Z", this);
			}
			set {
				try {
					_members.InstanceFields.SetValue ("HaltOnError.Z", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/class[@name='SmartCardCommand']/field[@name='JCopKeys']"
		[Register ("JCopKeys")]
		public global::Java.Lang.Object JCopKeys {
			get {
				// JCopKeys is typed only as java.lang.Object, so callers must cast the returned
				// peer to whatever type they expect.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("JCopKeys.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("JCopKeys.Ljava/lang/Object;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/class[@name='SmartCardCommand']/field[@name='LeaveCardOpen']"
		[Register ("LeaveCardOpen")]
		public bool LeaveCardOpen {
			get {
				return _members.InstanceFields.GetBooleanValue ("LeaveCardOpen.Z", this);
			}
			set {
				try {
					_members.InstanceFields.SetValue ("LeaveCardOpen.Z", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/class[@name='SmartCardCommand']/field[@name='Message']"
		[Register ("Message")]
		public string Message {
			get {
				// GetString builds a managed string from the Java string and releases the local
				// reference because of TransferLocalRef.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("Message.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Each write creates a new Java string; its local reference is deleted once the
				// field holds its own reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("Message.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/class[@name='SmartCardCommand']/field[@name='RewindPoint']"
		[Register ("RewindPoint")]
		public bool RewindPoint {
			get {
				return _members.InstanceFields.GetBooleanValue ("RewindPoint.Z", this);
			}
			set {
				try {
					_members.InstanceFields.SetValue ("RewindPoint.Z", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/class[@name='SmartCardCommand']/field[@name='SerialNumber']"
		[Register ("SerialNumber")]
		public System.Collections.Generic.IList<byte> SerialNumber {
			get {
				// The [B signature marks a Java byte array, exposed here as IList<byte> rather
				// than byte[].
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("SerialNumber.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The list is converted to a local JNI array reference for the write and deleted
				// in the finally block.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("SerialNumber.[B", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/class[@name='SmartCardCommand']/field[@name='TransactionID']"
		[Register ("TransactionID")]
		public string TransactionID {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("TransactionID.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("TransactionID.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Member table keyed by the Java class name; every field access, method call and
		/// constructor in this class resolves its JNI ids through this one static instance.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("obmetro/android/smartcard/communication/api/SmartCardCommand", typeof (SmartCardCommand));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both thresholds report this class's own Java class and managed type, taken from the same
		/// _members table.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle, as when a Java SmartCardCommand reaches managed
		/// code; transfer says whether this wrapper takes over the reference.
		/// </summary>
		protected SmartCardCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/class[@name='SmartCardCommand']/constructor[@name='SmartCardCommand' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SmartCardCommand () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle that is already set means the Java object exists, so construction stops
			// here instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is passed so a managed subclass is constructed as that subclass;
				// SetHandle attaches the new reference before FinishCreateInstance completes
				// construction with the same signature and arguments.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/class[@name='SmartCardCommand']/constructor[@name='SmartCardCommand' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register (".ctor", "([B)V", "")]
		public unsafe SmartCardCommand (byte[] p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "([B)V";

			if (Handle != IntPtr.Zero)
				return;

			// NewArray builds a Java byte array from p0 to pass as the single constructor
			// argument.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// The argument array lives on the stack, which is why the constructor is marked
				// unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// After construction the Java array is copied back into p0, so bytes the Java
				// constructor changed show up in the caller's array; a null p0 skips both the copy
				// and the delete.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until the copy-back has finished.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/class[@name='SmartCardCommand']/constructor[@name='SmartCardCommand' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe SmartCardCommand (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;)V";

			if (Handle != IntPtr.Zero)
				return;

			// Java string for the constructor argument; the finally block deletes its local
			// reference even if construction throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetSuccessHandler ()
		{
			// Wraps n_Success in a delegate on first use; the Register attribute on Success names
			// this method so the runtime can bind the callback when a managed subclass overrides
			// Success.
			if (cb_Success == null)
				cb_Success = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Success);
			return cb_Success;
		}

		static bool n_Success (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the Java caller still owns native__this; GetObject finds or
			// creates the managed wrapper, and the call then reaches the managed override.
			global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommand __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Success ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/class[@name='SmartCardCommand']/method[@name='Success' and count(parameter)=0]"
		[Register ("Success", "()Z", "GetSuccessHandler")]
		public virtual unsafe bool Success ()
		{
			const string __id = "Success.()Z";
			try {
				// The method is resolved by the name and signature in __id, and the Java boolean
				// result is returned unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate GetWasSuccessfulHandler ()
		{
			if (cb_WasSuccessful == null)
				cb_WasSuccessful = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_WasSuccessful);
			return cb_WasSuccessful;
		}

		static bool n_WasSuccessful (IntPtr jnienv, IntPtr native__this)
		{
			global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommand __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same callback path as n_Success, ending in WasSuccessful.
			return __this.WasSuccessful ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/class[@name='SmartCardCommand']/method[@name='WasSuccessful' and count(parameter)=0]"
		[Register ("WasSuccessful", "()Z", "GetWasSuccessfulHandler")]
		public virtual unsafe bool WasSuccessful ()
		{
			const string __id = "WasSuccessful.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate GetGetAPDUHandler ()
		{
			if (cb_getAPDU == null)
				cb_getAPDU = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAPDU);
			return cb_getAPDU;
		}

		static IntPtr n_GetAPDU (IntPtr jnienv, IntPtr native__this)
		{
			global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommand __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed byte[] from GetAPDU is turned into a new Java array, whose handle is
			// returned to the Java caller.
			return JNIEnv.NewArray (__this.GetAPDU ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/class[@name='SmartCardCommand']/method[@name='getAPDU' and count(parameter)=0]"
		[Register ("getAPDU", "()[B", "GetGetAPDUHandler")]
		public virtual unsafe byte[] GetAPDU ()
		{
			const string __id = "getAPDU.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray converts the returned Java byte array into a managed byte[] and
				// releases the local reference through TransferLocalRef.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

	}
}
