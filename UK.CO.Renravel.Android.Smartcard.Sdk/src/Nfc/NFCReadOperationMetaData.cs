/*
 * Wraps a Java object that holds the settings for a read operation: an application identifier as a
 * string and as bytes, an array of APDU command strings, a key set version and a security level.
 * Fields are read and written through JNI on each access, in the same way as the sibling wrappers.
 * Three Java methods are also exposed: a command count, the identifier bytes, and one command by
 * index. Each method has a managed wrapper that calls Java virtually, plus a Get…Handler and n_…
 * pair that lets Java call a managed override. Each handler builds its delegate once and caches it
 * in a static field.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Nfc {

	///  <java-name>
	///  uk/co/renravel/android/smartcard/sdk/nfc/NFCReadOperationMetaData</java-name>
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/nfc/NFCReadOperationMetaData", DoNotGenerateAcw=true)]
	public class NFCReadOperationMetaData : global::Java.Lang.Object {

		/// <summary>
		/// One cached callback delegate for each overridable Java method. Each is built the first
		/// time its Get…Handler is asked for it.
		/// </summary>
		static global::System.Delegate	cb_getApduCommandsCount;
		static global::System.Delegate	cb_getAidBytes;
		static global::System.Delegate	cb_getApduCommand_I;

		///  <java-name>
		///  aid</java-name>
		[global::Android.Runtime.Register ("aid")]
		public string Aid {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("aid.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("aid.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		///  <java-name>
		///  aidBytes</java-name>
		[global::Android.Runtime.Register ("aidBytes")]
		public global::System.Collections.Generic.IList<byte> AidBytes {
			get {
				const string __id = "aidBytes.[B";
				{
					// aidBytes is a primitive Java byte array field. GetAidBytes below calls a
					// Java method instead of reading this field directly.
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef) as global::System.Collections.Generic.IList<byte>;
				}
			}
			set {
				const string __id = "aidBytes.[B";
				IntPtr __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		///  <java-name>
		///  apduCommands</java-name>
		[global::Android.Runtime.Register ("apduCommands")]
		public global::System.Collections.Generic.IList<string> ApduCommands {
			get {
				const string __id = "apduCommands.[Ljava/lang/String;";
				{
					// "[Ljava/lang/String;" is a Java String array. The wrapper is cast with as to
					// IList<string>, so a type that does not match gives null instead of an
					// exception.
					return global::Android.Runtime.JavaArray<string>.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef) as global::System.Collections.Generic.IList<string>;
				}
			}
			set {
				const string __id = "apduCommands.[Ljava/lang/String;";
				IntPtr __v = global::Android.Runtime.JavaArray<string>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		///  <java-name>
		///  keySetVersion</java-name>
		[global::Android.Runtime.Register ("keySetVersion")]
		public int KeySetVersion {
			get {
				const string __id = "keySetVersion.I";
				{
					// keySetVersion and securityLevel are plain Java int fields, read and written
					// with no references to manage.
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				}
			}
			set {
				const string __id = "keySetVersion.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		///  <java-name>
		///  securityLevel</java-name>
		[global::Android.Runtime.Register ("securityLevel")]
		public int SecurityLevel {
			get {
				const string __id = "securityLevel.I";
				{
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				}
			}
			set {
				const string __id = "securityLevel.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/nfc/NFCReadOperationMetaData", typeof (NFCReadOperationMetaData));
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

		protected NFCReadOperationMetaData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		///  <java-name>
		///  &lt;init&gt;</java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NFCReadOperationMetaData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Supplies the delegate named in the Register attribute on the ApduCommandsCount getter.
		/// </summary>
		static Delegate GetGetApduCommandsCountHandler ()
		{
			if (cb_getApduCommandsCount == null)
				cb_getApduCommandsCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetApduCommandsCount);
			return cb_getApduCommandsCount;
		}

		/// <summary>
		/// Called from Java. It resolves the managed wrapper without taking ownership and returns
		/// its ApduCommandsCount, which may be an override. The value is an int, so it goes back
		/// with no conversion.
		/// </summary>
		static int n_GetApduCommandsCount (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.NFCReadOperationMetaData __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.NFCReadOperationMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ApduCommandsCount;
		}

		///  <java-name>
		///  getApduCommandsCount</java-name>
		public virtual unsafe int ApduCommandsCount {
			// The Register attribute sits on the getter because Java exposes getApduCommandsCount
			// as a method. The managed side presents it as a read-only property.
			[global::Android.Runtime.Register ("getApduCommandsCount", "()I", "GetGetApduCommandsCountHandler")]
			get {
				const string __id = "getApduCommandsCount.()I";
				try {
					// Calls the Java method virtually with no arguments ("()I") and returns its
					// int result unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate GetGetAidBytesHandler ()
		{
			if (cb_getAidBytes == null)
				cb_getAidBytes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAidBytes);
			return cb_getAidBytes;
		}

		static IntPtr n_GetAidBytes (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.NFCReadOperationMetaData __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.NFCReadOperationMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed byte[] from GetAidBytes, which may be an override, into a new Java
			// array for the caller.
			return JNIEnv.NewArray (__this.GetAidBytes ());
		}

		///  <java-name>
		///  getAidBytes</java-name>
		[global::Android.Runtime.Register ("getAidBytes", "()[B", "GetGetAidBytesHandler")]
		public virtual unsafe byte[] GetAidBytes ()
		{
			const string __id = "getAidBytes.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate GetGetApduCommand_IHandler ()
		{
			if (cb_getApduCommand_I == null)
				cb_getApduCommand_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetApduCommand_I);
			return cb_getApduCommand_I;
		}

		/// <summary>
		/// The index from Java is passed unchanged to GetApduCommand. No range check is made at
		/// this point.
		/// </summary>
		static IntPtr n_GetApduCommand_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.NFCReadOperationMetaData __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.NFCReadOperationMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetApduCommand (index));
		}

		///  <java-name>
		///  getApduCommand</java-name>
		[global::Android.Runtime.Register ("getApduCommand", "(I)[B", "GetGetApduCommand_IHandler")]
		public virtual unsafe byte[] GetApduCommand (int index)
		{
			const string __id = "getApduCommand.(I)[B";
			try {
				// The single int argument is placed in a JNI argument array of length one,
				// allocated on the stack, which is why the method is unsafe. The index is not
				// checked here. For example, GetApduCommand(2) sends 2 to the Java method as it
				// is.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (index);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The local reference to the returned Java byte array is handed to GetArray, which
				// turns it into a managed byte[].
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

	}
}
