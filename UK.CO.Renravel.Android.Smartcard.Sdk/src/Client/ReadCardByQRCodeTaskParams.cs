/*
 * Carries the input for a QR-code card read: the scanned QR string, a CardReadInfo object, and the
 * two flags forceOfflineMode and hasQRAlreadyBeenRead. Each property reads or writes the matching
 * field of the underlying Java object over JNI. Strings and object references pass as short-lived
 * local references, while the booleans pass as plain values. Three public constructors call the
 * Java constructors that take the string and CardReadInfo, then optionally forceOfflineMode, then
 * optionally hasQRAlreadyBeenRead as well. Whatever a shorter overload leaves out is set by the
 * Java constructor alone, and the protected handle constructor wraps Java objects that already
 * exist.
 */
using System;
using Android.Runtime;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Client {
	/// <summary>
	/// <para>Params class to Android's AsyncTask.execute method. Contains input tha task can need.</para>
	/// </summary>
	/// <java-name>
	/// uk/co/renravel/android/smartcard/sdk/client/ReadCardByQRCodeTaskParams
	/// </java-name>
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/client/ReadCardByQRCodeTaskParams", DoNotGenerateAcw=true)]
	public class ReadCardByQRCodeTaskParams : global::Java.Lang.Object {

		[global::Android.Runtime.Register ("cardReadInfo")]
		public global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.CardReadInfo CardReadInfo {
			get {
				// GetObject turns the local reference read from the field into the managed
				// CardReadInfo wrapper and, with TransferLocalRef, takes ownership of that
				// reference so it is released here.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.CardReadInfo> (_members.InstanceFields.GetObjectValue ("cardReadInfo.Luk/co/renravel/android/smartcard/sdk/client/CardReadInfo;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle hands out a fresh local reference to the Java object behind
				// value, for the duration of the field store only.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("cardReadInfo.Luk/co/renravel/android/smartcard/sdk/client/CardReadInfo;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// The Java field keeps its own reference to the object, so the local one is
					// deleted whether or not SetValue succeeded.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("forceOfflineMode")]
		public bool ForceOfflineMode {
			get {
				// The trailing Z in the field signature is the JNI code for boolean, so the value
				// is read as a primitive and no reference needs releasing.
				var __ret = _members.InstanceFields.GetBooleanValue ("forceOfflineMode.Z", this);
				return __ret;
			}
			set {
				try {
					// Primitives are passed by value, which is why this finally block has nothing
					// to release.
					_members.InstanceFields.SetValue ("forceOfflineMode.Z", this, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("hasQRAlreadyBeenRead")]
		public bool HasQRAlreadyBeenRead {
			get {
				// Same primitive boolean access as ForceOfflineMode, against the
				// hasQRAlreadyBeenRead field.
				var __ret = _members.InstanceFields.GetBooleanValue ("hasQRAlreadyBeenRead.Z", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("hasQRAlreadyBeenRead.Z", this, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("qrCodeString")]
		public string QrCodeString {
			get {
				// The local reference to the Java string is handed to GetString, which copies the
				// text and then releases the reference.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("qrCodeString.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The new string reference is deleted in the finally block once the Java field
				// holds its own reference.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("qrCodeString.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// JNI class handle for this Java type, hiding the inherited class_ref.
		/// </summary>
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
		/// Wraps a Java object that already exists; the runtime calls this when it needs a managed
		/// peer for a Java instance of this class.
		/// </summary>
		protected ReadCardByQRCodeTaskParams (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Shared lookup cache for this Java class; the field names and constructor signatures used
		/// above are resolved against it at run time, so a mismatch fails only when that member is
		/// first used.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/client/ReadCardByQRCodeTaskParams", typeof (ReadCardByQRCodeTaskParams));

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Luk/co/renravel/android/smartcard/sdk/client/CardReadInfo;)V", "")]
		public unsafe ReadCardByQRCodeTaskParams (string _qrCodeString, global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.CardReadInfo cardReadInfo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A set handle means the runtime is wrapping an existing object, so no new Java object
			// is made.
			if (Handle != IntPtr.Zero)
				return;

			// The string becomes a local reference before the try block, so the finally block can
			// always delete it.
			IntPtr native__qrCodeString = global::Android.Runtime.JNIEnv.NewString (_qrCodeString);
			try {
				// The arguments sit in a stack array in the order the JNI signature lists them:
				// the string first, then the CardReadInfo handle.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native__qrCodeString);
				// A null cardReadInfo is sent as a zero handle, which Java receives as null.
				__args [1] = new global::Java.Interop.JniArgumentValue ((cardReadInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cardReadInfo).Handle);
				// Allocate the Java object, bind it to this wrapper, and only then run the
				// two-argument Java constructor with the same argument array.
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Luk/co/renravel/android/smartcard/sdk/client/CardReadInfo;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Luk/co/renravel/android/smartcard/sdk/client/CardReadInfo;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native__qrCodeString);
				// KeepAlive stops the managed cardReadInfo wrapper from being collected, and its
				// Java reference from being released, before the constructor that uses its raw
				// handle has returned.
				global::System.GC.KeepAlive (cardReadInfo);
			}
		}

		/// <summary>
		/// Adds forceOfflineMode as a third argument; the rest follows the same steps as the
		/// two-argument constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Luk/co/renravel/android/smartcard/sdk/client/CardReadInfo;Z)V", "")]
		public unsafe ReadCardByQRCodeTaskParams (string qrCodeString, global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.CardReadInfo cardReadInfo, bool forceOfflineMode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_qrCodeString = global::Android.Runtime.JNIEnv.NewString (qrCodeString);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_qrCodeString);
				__args [1] = new global::Java.Interop.JniArgumentValue ((cardReadInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cardReadInfo).Handle);
				// The boolean goes in slot 2 as a plain value, matching the Z that follows the
				// CardReadInfo type in the signature.
				__args [2] = new global::Java.Interop.JniArgumentValue (forceOfflineMode);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Luk/co/renravel/android/smartcard/sdk/client/CardReadInfo;Z)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Luk/co/renravel/android/smartcard/sdk/client/CardReadInfo;Z)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_qrCodeString);
				global::System.GC.KeepAlive (cardReadInfo);
			}
		}

		/// <summary>
		/// The signature ends in ZZ, so slot 2 must hold forceOfflineMode and slot 3
		/// hasQRAlreadyBeenRead; swapping the two would still compile but would set the wrong Java
		/// fields.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Luk/co/renravel/android/smartcard/sdk/client/CardReadInfo;ZZ)V", "")]
		public unsafe ReadCardByQRCodeTaskParams (string qrCodeString, global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.CardReadInfo cardReadInfo, bool forceOfflineMode, bool hasQRAlreadyBeenRead) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_qrCodeString = global::Android.Runtime.JNIEnv.NewString (qrCodeString);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_qrCodeString);
				__args [1] = new global::Java.Interop.JniArgumentValue ((cardReadInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cardReadInfo).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (forceOfflineMode);
				__args [3] = new global::Java.Interop.JniArgumentValue (hasQRAlreadyBeenRead);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Luk/co/renravel/android/smartcard/sdk/client/CardReadInfo;ZZ)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Luk/co/renravel/android/smartcard/sdk/client/CardReadInfo;ZZ)V", this, __args);
			} finally {
				// Both cleanup steps run even if the Java constructor throws: the string reference
				// is freed and cardReadInfo stays reachable until the call is over.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_qrCodeString);
				global::System.GC.KeepAlive (cardReadInfo);
			}
		}

	}
}
