/*
 * Wraps a Java object that describes one step of an NFC read: a data block index, a
 * NFCReadOperationMetaData object, a name, and two flags, optional and yields_data. The Java
 * fields use lowercase and snake_case names, and the managed properties are renamed. The
 * descriptor strings keep the Java names, and they alone decide which field is accessed. Every
 * property goes through the shared _members table on each access. Primitive int and boolean fields
 * are read and written directly, and object fields go through short-lived local JNI references.
 */
using System;
using Android.Runtime;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Nfc {

	///  <java-name>
	///  uk/co/renravel/android/smartcard/sdk/nfc/NFCReadOperation</java-name>
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/nfc/NFCReadOperation", DoNotGenerateAcw=true)]
	public class NFCReadOperation : global::Java.Lang.Object {

		///  <java-name>
		///  data_block_index</java-name>
		[global::Android.Runtime.Register ("data_block_index")]
		public int DataBlockIndex {
			get {
				// "data_block_index.I" is the Java int field behind DataBlockIndex. The managed
				// name differs, but only the descriptor is used for the lookup.
				const string __id = "data_block_index.I";
				{
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				}
			}
			set {
				const string __id = "data_block_index.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		///  <java-name>
		///  metadata</java-name>
		[global::Android.Runtime.Register ("metadata")]
		public global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.NFCReadOperationMetaData Metadata {
			get {
				// Returns a managed wrapper for the NFCReadOperationMetaData object held in the
				// Java field. With TransferLocalRef the wrapper takes the local reference from
				// GetObjectValue.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.NFCReadOperationMetaData>(_members.InstanceFields.GetObjectValue ("metadata.Luk/co/renravel/android/smartcard/sdk/nfc/NFCReadOperationMetaData;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Gets a local reference for the metadata wrapper's Java object and stores it in
				// the field. The local reference is deleted afterwards.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("metadata.Luk/co/renravel/android/smartcard/sdk/nfc/NFCReadOperationMetaData;", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		///  <java-name>
		///  name</java-name>
		[global::Android.Runtime.Register ("name")]
		public string Name {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("name.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("name.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		///  <java-name>
		///  optional</java-name>
		[global::Android.Runtime.Register ("optional")]
		public bool Optional {
			get {
				// "Z" is the JNI descriptor for a Java boolean. This is read and written through
				// the Boolean field accessors.
				const string __id = "optional.Z";
				{
					var __v = _members.InstanceFields.GetBooleanValue (__id, this);
					return __v;
				}
			}
			set {
				const string __id = "optional.Z";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		///  <java-name>
		///  yields_data</java-name>
		[global::Android.Runtime.Register ("yields_data")]
		public bool YieldsData {
			get {
				const string __id = "yields_data.Z";
				{
					var __v = _members.InstanceFields.GetBooleanValue (__id, this);
					return __v;
				}
			}
			set {
				const string __id = "yields_data.Z";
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

		/// <summary>
		/// Binds the Java class name to this type. Properties and constructors here use it for
		/// lookup.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/nfc/NFCReadOperation", typeof (NFCReadOperation));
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

		protected NFCReadOperation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		///  <java-name>
		///  &lt;init&gt;</java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NFCReadOperation () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a handle is already attached. Otherwise the
			// wrapper is bound to a new instance made by the no-argument Java constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
