/*
 * Exposes a Java class that holds an Android IsoDep tag to .NET through JNI, and lets Java call
 * back into .NET. For calls from .NET, each member turns its managed arguments into JNI references
 * and calls the Java method named by its "name.signature" id through the static _members table. It
 * then converts the result back, copies array arguments back into the caller's arrays and releases
 * local references. For calls from Java, the Get...Handler named in each Register attribute
 * supplies a cached delegate to the matching n_ method, which finds the managed peer and calls the
 * virtual member.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Nfc {

	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.nfc']/class[@name='SmartcardHandler']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/nfc/SmartcardHandler", DoNotGenerateAcw=true)]
	public partial class SmartcardHandler : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.nfc']/class[@name='SmartcardHandler']/field[@name='_smartCard']"
		[Register ("_smartCard")]
		protected global::Android.Nfc.Tech.IsoDep SmartCard {
			// Reads the Java instance field _smartCard, found by its name and its type descriptor.
			// The returned local reference is handed to the wrapper through TransferLocalRef, so
			// this getter leaves no reference of its own to release.
			get {
				const string __id = "_smartCard.Landroid/nfc/tech/IsoDep;";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Nfc.Tech.IsoDep> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			} 
			// The setter makes a temporary local reference for value and stores it into the Java
			// field. It deletes the temporary in finally, because the field keeps its own
			// reference once set. The finally also releases the temporary when SetValue throws.
			set {
				const string __id = "_smartCard.Landroid/nfc/tech/IsoDep;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			} 
		}
		/// <summary>
		/// Single lookup table for this Java class, shared by every instance and member. It
		/// resolves the class and caches the method and field IDs named by each __id string, so
		/// each string must match the Java class exactly or the lookup fails at call time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/nfc/SmartcardHandler", typeof (SmartcardHandler));

		/// <summary>
		/// Raw JNI handle of this Java class, hiding the base class_ref so code using this type
		/// gets this class rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base Java.Lang.Object machinery at this class's lookup table, so base
		/// operations resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this class as the dispatch boundary. The member
		/// invokers compare the instance's runtime type with it and use a virtual Java call for
		/// exact instances and a non-virtual one for managed subclasses. That way a subclass
		/// calling base reaches this class's Java method instead of re-entering its own override.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed counterpart of ThresholdClass, taken from the same lookup table.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether
		/// this wrapper takes over the incoming reference or leaves it with its owner.
		/// </summary>
		protected SmartcardHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.nfc']/class[@name='SmartcardHandler']/constructor[@name='SmartcardHandler' and count(parameter)=1 and parameter[1][@type='android.nfc.tech.IsoDep']]"
		[Register (".ctor", "(Landroid/nfc/tech/IsoDep;)V", "")]
		public unsafe SmartcardHandler (global::Android.Nfc.Tech.IsoDep smartCard) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// base(IntPtr.Zero) leaves the handle empty for normal construction. A non-zero handle
			// here means a Java object was already bound to this peer before the body ran, so
			// creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One JNI argument slot on the stack for the IsoDep. A null smartCard is passed as
				// a zero (Java null) reference instead of being dereferenced.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((smartCard == null) ? IntPtr.Zero : ((global::Java.Lang.Object) smartCard).Handle);
				// GetType() is passed so a managed subclass gets an object of its own Java type.
				// SetHandle binds the returned local reference to this peer and takes ownership of
				// it, and only then does FinishCreateInstance complete construction with the same
				// signature. The peer therefore already has its handle while construction
				// finishes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/nfc/tech/IsoDep;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/nfc/tech/IsoDep;)V", this, __args);
			} finally {
				// Only smartCard's raw Handle was copied into the argument slot, so the wrapper is
				// kept reachable until construction ends; otherwise the GC could collect it and
				// release that handle mid-call.
				global::System.GC.KeepAlive (smartCard);
			}
		}

		/// <summary>
		/// Delegate for the isConnected callback from Java, built on first request and reused by
		/// every later request. Each cb_ field below follows the same lazy pattern.
		/// </summary>
		static Delegate cb_isConnected;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on IsConnected. The runtime calls
		/// it when it registers native methods for a Java type whose managed class overrides
		/// isConnected.
		/// </summary>
		static Delegate GetIsConnectedHandler ()
		{
			if (cb_isConnected == null)
				cb_isConnected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsConnected);
			return cb_isConnected;
		}

		/// <summary>
		/// native__this is borrowed from the JNI call, hence DoNotTransfer. The virtual IsConnected
		/// getter is called so that a managed override supplies the answer returned to Java.
		/// </summary>
		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.SmartcardHandler __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.SmartcardHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsConnected;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsConnected {
			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.nfc']/class[@name='SmartcardHandler']/method[@name='isConnected' and count(parameter)=0]"
			[Register ("isConnected", "()Z", "GetIsConnectedHandler")]
			get {
				// Id format is the Java method name, a dot, then its JNI signature; "()Z" means no
				// arguments and a boolean result. The finally is empty since no argument reference
				// is created here.
				const string __id = "isConnected.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getSerialNumber;
#pragma warning disable 0169
		static Delegate GetGetSerialNumberHandler ()
		{
			if (cb_getSerialNumber == null)
				cb_getSerialNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSerialNumber);
			return cb_getSerialNumber;
		}

		static IntPtr n_GetSerialNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.SmartcardHandler __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.SmartcardHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString wraps the managed result as a new Java string reference, which becomes
			// getSerialNumber's return value on the Java side.
			return JNIEnv.NewString (__this.SerialNumber);
		}
#pragma warning restore 0169

		public virtual unsafe string SerialNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.nfc']/class[@name='SmartcardHandler']/method[@name='getSerialNumber' and count(parameter)=0]"
			[Register ("getSerialNumber", "()Ljava/lang/String;", "GetGetSerialNumberHandler")]
			get {
				const string __id = "getSerialNumber.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString converts the returned Java string into a managed string and,
					// through TransferLocalRef, frees its local reference afterwards.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_authenticate_arrayBarrayB;
#pragma warning disable 0169
		static Delegate GetAuthenticate_arrayBarrayBHandler ()
		{
			if (cb_authenticate_arrayBarrayB == null)
				cb_authenticate_arrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_Authenticate_arrayBarrayB);
			return cb_authenticate_arrayBarrayB;
		}

		/// <summary>
		/// Both Java arrays are copied into fresh managed arrays and the virtual Authenticate runs
		/// on those copies. Any bytes an override changed are then copied back into the original
		/// Java arrays so the Java caller sees them. Copy-back is skipped for a converted array
		/// that is null.
		/// </summary>
		static bool n_Authenticate_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_sessionTDESKey, IntPtr native_macTDesKey)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.SmartcardHandler __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.SmartcardHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] __arg0 = (byte[]) JNIEnv.GetArray (native_sessionTDESKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] __arg1 = (byte[]) JNIEnv.GetArray (native_macTDesKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __result = __this.Authenticate (__arg0, __arg1);
			if (__arg0 != null)
				JNIEnv.CopyArray (__arg0, native_sessionTDESKey);
			if (__arg1 != null)
				JNIEnv.CopyArray (__arg1, native_macTDesKey);
			return __result;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.nfc']/class[@name='SmartcardHandler']/method[@name='authenticate' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("authenticate", "([B[B)Z", "GetAuthenticate_arrayBarrayBHandler")]
		public virtual unsafe bool Authenticate (byte[] sessionTDESKey, byte[] macTDesKey)
		{
			const string __id = "authenticate.([B[B)Z";
			// Each argument array is copied into a new Java byte[] of the same length. For
			// example, a 16-byte array becomes a 16-byte Java array, and in finally those 16 bytes
			// are copied back over the managed one.
			IntPtr native_sessionTDESKey = JNIEnv.NewArray (sessionTDESKey);
			IntPtr native_macTDesKey = JNIEnv.NewArray (macTDesKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_sessionTDESKey);
				__args [1] = new JniArgumentValue (native_macTDesKey);
				// The boolean result is returned as is. The finally still runs afterwards, so
				// copy-back and release happen whether the Java call returns or throws.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Copy-back must come before DeleteLocalRef, since CopyArray reads the Java array
				// through that reference. Both steps run only for a non-null argument, and
				// afterwards the caller's arrays hold whatever Java left in them.
				if (sessionTDESKey != null) {
					JNIEnv.CopyArray (native_sessionTDESKey, sessionTDESKey);
					JNIEnv.DeleteLocalRef (native_sessionTDESKey);
				}
				if (macTDesKey != null) {
					JNIEnv.CopyArray (native_macTDesKey, macTDesKey);
					JNIEnv.DeleteLocalRef (native_macTDesKey);
				}
				// Both managed arrays stay reachable until their copy-back has finished.
				global::System.GC.KeepAlive (sessionTDESKey);
				global::System.GC.KeepAlive (macTDesKey);
			}
		}

		static Delegate cb_bytesToString_arrayB;
#pragma warning disable 0169
		static Delegate GetBytesToString_arrayBHandler ()
		{
			if (cb_bytesToString_arrayB == null)
				cb_bytesToString_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_BytesToString_arrayB);
			return cb_bytesToString_arrayB;
		}

		static IntPtr n_BytesToString_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.SmartcardHandler __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.SmartcardHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] __arg0 = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override's string is wrapped as a new Java string before data is copied back, so
			// Java gets both the result and any change the override made to the array.
			var __result = JNIEnv.NewString (__this.BytesToString (__arg0));
			if (__arg0 != null)
				JNIEnv.CopyArray (__arg0, native_data);
			return __result;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.nfc']/class[@name='SmartcardHandler']/method[@name='bytesToString' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("bytesToString", "([B)Ljava/lang/String;", "GetBytesToString_arrayBHandler")]
		public virtual unsafe string BytesToString (byte[] data)
		{
			const string __id = "bytesToString.([B)Ljava/lang/String;";
			// data travels as a Java byte[] and the Java string result is converted to managed
			// form. Copy-back into data happens in finally, after the result has been converted.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (data);
			}
		}

		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.SmartcardHandler __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.SmartcardHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Void callback from Java: nothing is returned; the call is forwarded to the virtual
			// Close so an override runs.
			__this.Close ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.nfc']/class[@name='SmartcardHandler']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			const string __id = "close.()V";
			try {
				// "()V" takes no arguments and returns nothing, so the void invoker is used with a
				// null argument list.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_connect;
#pragma warning disable 0169
		static Delegate GetConnectHandler ()
		{
			if (cb_connect == null)
				cb_connect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Connect);
			return cb_connect;
		}

		static bool n_Connect (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.SmartcardHandler __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.SmartcardHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives the boolean from the virtual Connect, so a managed override decides
			// the value.
			return __this.Connect ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.nfc']/class[@name='SmartcardHandler']/method[@name='connect' and count(parameter)=0]"
		[Register ("connect", "()Z", "GetConnectHandler")]
		public virtual unsafe bool Connect ()
		{
			const string __id = "connect.()Z";
			try {
				// The Java boolean from connect() is returned unchanged. No local references are
				// created, so nothing needs freeing.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_getATR;
#pragma warning disable 0169
		static Delegate GetGetATRHandler ()
		{
			if (cb_getATR == null)
				cb_getATR = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetATR);
			return cb_getATR;
		}

		static IntPtr n_GetATR (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.SmartcardHandler __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.SmartcardHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the override's byte[] into a new Java byte[], which Java receives as
			// getATR's return value.
			return JNIEnv.NewArray (__this.GetATR ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.nfc']/class[@name='SmartcardHandler']/method[@name='getATR' and count(parameter)=0]"
		[Register ("getATR", "()[B", "GetGetATRHandler")]
		public virtual unsafe byte[] GetATR ()
		{
			const string __id = "getATR.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray copies the returned Java byte[] into a new managed array and frees the
				// local reference through TransferLocalRef. Later changes to the managed array
				// therefore do not reach Java.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate cb_getAppletChecksum_arrayB;
#pragma warning disable 0169
		static Delegate GetGetAppletChecksum_arrayBHandler ()
		{
			if (cb_getAppletChecksum_arrayB == null)
				cb_getAppletChecksum_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetAppletChecksum_arrayB);
			return cb_getAppletChecksum_arrayB;
		}

		static IntPtr n_GetAppletChecksum_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_aid)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.SmartcardHandler __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.SmartcardHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] __arg0 = (byte[]) JNIEnv.GetArray (native_aid, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The result array is built before aid is copied back. The two are separate Java
			// arrays, so copying back aid cannot alter the result.
			var __result = JNIEnv.NewArray (__this.GetAppletChecksum (__arg0));
			if (__arg0 != null)
				JNIEnv.CopyArray (__arg0, native_aid);
			return __result;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.nfc']/class[@name='SmartcardHandler']/method[@name='getAppletChecksum' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("getAppletChecksum", "([B)[B", "GetGetAppletChecksum_arrayBHandler")]
		public virtual unsafe byte[] GetAppletChecksum (byte[] aid)
		{
			const string __id = "getAppletChecksum.([B)[B";
			// aid goes in as a byte[] and a byte[] comes out. The argument reference is released
			// in finally, while GetArray releases the result's reference through TransferLocalRef.
			IntPtr native_aid = JNIEnv.NewArray (aid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_aid);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (aid != null) {
					JNIEnv.CopyArray (native_aid, aid);
					JNIEnv.DeleteLocalRef (native_aid);
				}
				global::System.GC.KeepAlive (aid);
			}
		}

		static Delegate cb_getCPLC;
#pragma warning disable 0169
		static Delegate GetGetCPLCHandler ()
		{
			if (cb_getCPLC == null)
				cb_getCPLC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCPLC);
			return cb_getCPLC;
		}

		static IntPtr n_GetCPLC (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.SmartcardHandler __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.SmartcardHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's byte[] is copied into a new Java array returned to Java.
			return JNIEnv.NewArray (__this.GetCPLC ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.nfc']/class[@name='SmartcardHandler']/method[@name='getCPLC' and count(parameter)=0]"
		[Register ("getCPLC", "()[B", "GetGetCPLCHandler")]
		public virtual unsafe byte[] GetCPLC ()
		{
			const string __id = "getCPLC.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same no-argument, byte[]-result pattern as GetATR, against getCPLC.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate cb_getHistoricalBytesUsingAPDU;
#pragma warning disable 0169
		static Delegate GetGetHistoricalBytesUsingAPDUHandler ()
		{
			if (cb_getHistoricalBytesUsingAPDU == null)
				cb_getHistoricalBytesUsingAPDU = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHistoricalBytesUsingAPDU);
			return cb_getHistoricalBytesUsingAPDU;
		}

		static IntPtr n_GetHistoricalBytesUsingAPDU (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.SmartcardHandler __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.SmartcardHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's byte[] is copied into a new Java array returned to Java.
			return JNIEnv.NewArray (__this.GetHistoricalBytesUsingAPDU ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.nfc']/class[@name='SmartcardHandler']/method[@name='getHistoricalBytesUsingAPDU' and count(parameter)=0]"
		[Register ("getHistoricalBytesUsingAPDU", "()[B", "GetGetHistoricalBytesUsingAPDUHandler")]
		public virtual unsafe byte[] GetHistoricalBytesUsingAPDU ()
		{
			const string __id = "getHistoricalBytesUsingAPDU.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same no-argument, byte[]-result pattern, against getHistoricalBytesUsingAPDU.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate cb_isResponseRecordNotFound_arrayB;
#pragma warning disable 0169
		static Delegate GetIsResponseRecordNotFound_arrayBHandler ()
		{
			if (cb_isResponseRecordNotFound_arrayB == null)
				cb_isResponseRecordNotFound_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsResponseRecordNotFound_arrayB);
			return cb_isResponseRecordNotFound_arrayB;
		}

		static bool n_IsResponseRecordNotFound_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.SmartcardHandler __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.SmartcardHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] __arg0 = (byte[]) JNIEnv.GetArray (native_response, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// A managed subclass can override this protected member. Java reaches that override
			// here with a managed copy of response, which is copied back afterwards.
			var __result = __this.IsResponseRecordNotFound (__arg0);
			if (__arg0 != null)
				JNIEnv.CopyArray (__arg0, native_response);
			return __result;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.nfc']/class[@name='SmartcardHandler']/method[@name='isResponseRecordNotFound' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("isResponseRecordNotFound", "([B)Z", "GetIsResponseRecordNotFound_arrayBHandler")]
		protected virtual unsafe bool IsResponseRecordNotFound (byte[] response)
		{
			const string __id = "isResponseRecordNotFound.([B)Z";
			// Protected, so from .NET only subclasses can call it. The response bytes go to Java,
			// and the boolean comes back as is, with response copied back in finally.
			IntPtr native_response = JNIEnv.NewArray (response);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_response);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				if (response != null) {
					JNIEnv.CopyArray (native_response, response);
					JNIEnv.DeleteLocalRef (native_response);
				}
				global::System.GC.KeepAlive (response);
			}
		}

		static Delegate cb_isResponseSuccess_arrayB;
#pragma warning disable 0169
		static Delegate GetIsResponseSuccess_arrayBHandler ()
		{
			if (cb_isResponseSuccess_arrayB == null)
				cb_isResponseSuccess_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsResponseSuccess_arrayB);
			return cb_isResponseSuccess_arrayB;
		}

		static bool n_IsResponseSuccess_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.SmartcardHandler __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.SmartcardHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] __arg0 = (byte[]) JNIEnv.GetArray (native_response, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Same callback path as IsResponseRecordNotFound, forwarding to the virtual
			// IsResponseSuccess.
			var __result = __this.IsResponseSuccess (__arg0);
			if (__arg0 != null)
				JNIEnv.CopyArray (__arg0, native_response);
			return __result;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.nfc']/class[@name='SmartcardHandler']/method[@name='isResponseSuccess' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("isResponseSuccess", "([B)Z", "GetIsResponseSuccess_arrayBHandler")]
		protected virtual unsafe bool IsResponseSuccess (byte[] response)
		{
			const string __id = "isResponseSuccess.([B)Z";
			// Same marshalling as IsResponseRecordNotFound, against the Java method
			// isResponseSuccess.
			IntPtr native_response = JNIEnv.NewArray (response);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_response);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				if (response != null) {
					JNIEnv.CopyArray (native_response, response);
					JNIEnv.DeleteLocalRef (native_response);
				}
				global::System.GC.KeepAlive (response);
			}
		}

		static Delegate cb_resetCard;
#pragma warning disable 0169
		static Delegate GetResetCardHandler ()
		{
			if (cb_resetCard == null)
				cb_resetCard = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ResetCard);
			return cb_resetCard;
		}

		static bool n_ResetCard (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.SmartcardHandler __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.SmartcardHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives the boolean from the virtual ResetCard, so a managed override decides
			// the value.
			return __this.ResetCard ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.nfc']/class[@name='SmartcardHandler']/method[@name='resetCard' and count(parameter)=0]"
		[Register ("resetCard", "()Z", "GetResetCardHandler")]
		public virtual unsafe bool ResetCard ()
		{
			const string __id = "resetCard.()Z";
			try {
				// The Java boolean from resetCard() is returned unchanged, and there is no
				// argument to release.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_selectApplet_arrayB;
#pragma warning disable 0169
		static Delegate GetSelectApplet_arrayBHandler ()
		{
			if (cb_selectApplet_arrayB == null)
				cb_selectApplet_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SelectApplet_arrayB);
			return cb_selectApplet_arrayB;
		}

		static bool n_SelectApplet_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_aid)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.SmartcardHandler __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.SmartcardHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] __arg0 = (byte[]) JNIEnv.GetArray (native_aid, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override receives a managed copy of aid, and any changes it makes are written
			// back into the Java array before the boolean is returned.
			var __result = __this.SelectApplet (__arg0);
			if (__arg0 != null)
				JNIEnv.CopyArray (__arg0, native_aid);
			return __result;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.nfc']/class[@name='SmartcardHandler']/method[@name='selectApplet' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("selectApplet", "([B)Z", "GetSelectApplet_arrayBHandler")]
		public virtual unsafe bool SelectApplet (byte[] aid)
		{
			const string __id = "selectApplet.([B)Z";
			// aid is sent as a Java byte[] and copied back in finally; a null aid is passed as a
			// null reference and skips both copy-back and release.
			IntPtr native_aid = JNIEnv.NewArray (aid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_aid);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				if (aid != null) {
					JNIEnv.CopyArray (native_aid, aid);
					JNIEnv.DeleteLocalRef (native_aid);
				}
				global::System.GC.KeepAlive (aid);
			}
		}

		static Delegate cb_sendReadDataAPDUs_arrayLjava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetSendReadDataAPDUs_arrayLjava_lang_String_ZHandler ()
		{
			if (cb_sendReadDataAPDUs_arrayLjava_lang_String_Z == null)
				cb_sendReadDataAPDUs_arrayLjava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_SendReadDataAPDUs_arrayLjava_lang_String_Z);
			return cb_sendReadDataAPDUs_arrayLjava_lang_String_Z;
		}

		static IntPtr n_SendReadDataAPDUs_arrayLjava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_apdus, bool haltOnEmptyOrRecordNotFound)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.SmartcardHandler __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.SmartcardHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java String[] becomes a managed string[], and after the override returns its
			// elements are copied back so Java sees any element that was replaced. The boolean
			// arrives as a plain JNI value with no conversion.
			string[] __arg0 = (string[]) JNIEnv.GetArray (native_apdus, JniHandleOwnership.DoNotTransfer, typeof (string));
			var __result = JNIEnv.NewArray (__this.SendReadDataAPDUs (__arg0, haltOnEmptyOrRecordNotFound));
			if (__arg0 != null)
				JNIEnv.CopyArray (__arg0, native_apdus);
			return __result;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.nfc']/class[@name='SmartcardHandler']/method[@name='sendReadDataAPDUs' and count(parameter)=2 and parameter[1][@type='java.lang.String[]'] and parameter[2][@type='boolean']]"
		[Register ("sendReadDataAPDUs", "([Ljava/lang/String;Z)[B", "GetSendReadDataAPDUs_arrayLjava_lang_String_ZHandler")]
		public virtual unsafe byte[] SendReadDataAPDUs (string[] apdus, bool haltOnEmptyOrRecordNotFound)
		{
			const string __id = "sendReadDataAPDUs.([Ljava/lang/String;Z)[B";
			// NewArray builds a Java String[] from apdus, and the boolean is packed straight into
			// the second slot. For two strings, a two-element Java array is sent and its two
			// elements are copied back into apdus in finally.
			IntPtr native_apdus = JNIEnv.NewArray (apdus);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_apdus);
				__args [1] = new JniArgumentValue (haltOnEmptyOrRecordNotFound);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java byte[] result is copied into a managed array and its local reference
				// freed through TransferLocalRef.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (apdus != null) {
					JNIEnv.CopyArray (native_apdus, apdus);
					JNIEnv.DeleteLocalRef (native_apdus);
				}
				global::System.GC.KeepAlive (apdus);
			}
		}

		static Delegate cb_transceive_arrayB;
#pragma warning disable 0169
		static Delegate GetTransceive_arrayBHandler ()
		{
			if (cb_transceive_arrayB == null)
				cb_transceive_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Transceive_arrayB);
			return cb_transceive_arrayB;
		}

		static IntPtr n_Transceive_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_apdu)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.SmartcardHandler __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.SmartcardHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] __arg0 = (byte[]) JNIEnv.GetArray (native_apdu, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override's byte[] result is wrapped as a new Java array before apdu is copied
			// back, so Java sees both the result and any change to apdu.
			var __result = JNIEnv.NewArray (__this.Transceive (__arg0));
			if (__arg0 != null)
				JNIEnv.CopyArray (__arg0, native_apdu);
			return __result;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.nfc']/class[@name='SmartcardHandler']/method[@name='transceive' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("transceive", "([B)[B", "GetTransceive_arrayBHandler")]
		public virtual unsafe byte[] Transceive (byte[] apdu)
		{
			const string __id = "transceive.([B)[B";
			// apdu travels as a Java byte[] and the Java byte[] result is copied into a managed
			// array. The argument reference is released in finally, after copy-back, and only when
			// apdu is non-null.
			IntPtr native_apdu = JNIEnv.NewArray (apdu);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_apdu);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (apdu != null) {
					JNIEnv.CopyArray (native_apdu, apdu);
					JNIEnv.DeleteLocalRef (native_apdu);
				}
				global::System.GC.KeepAlive (apdu);
			}
		}

	}
}
