/*
 * Wraps a Java object that reports the outcome of an NFC operation: a name, a transaction string
 * and a list of APDU responses. Each property reads or writes its Java field through the shared
 * _members table on every access, and nothing is stored on the managed side. String setters create
 * a Java string in a local reference, and the list setter creates a Java list. Each setter deletes
 * that local reference once the field holds the value. The public constructor creates a new Java
 * instance, and the protected one wraps an existing Java object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Nfc {

	///  <java-name>
	///  uk/co/renravel/android/smartcard/sdk/nfc/NFCOperationResponse</java-name>
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/nfc/NFCOperationResponse", DoNotGenerateAcw=true)]
	public class NFCOperationResponse : global::Java.Lang.Object {

		///  <java-name>
		///  ApduResponses</java-name>
		[global::Android.Runtime.Register ("ApduResponses")]
		public global::System.Collections.IList ApduResponses {
			get {
				// The field is an untyped java.util.List. JavaList.FromJniHandle returns it as a
				// non-generic IList, so callers must cast each element themselves.
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("ApduResponses.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts the managed list into a Java list in a local reference. The finally
				// block frees that reference even if the store fails.
				var __v = JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("ApduResponses.Ljava/util/List;", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		///  <java-name>
		///  Name</java-name>
		[global::Android.Runtime.Register ("Name")]
		public string Name {
			get {
				// JNIEnv.GetString turns the java.lang.String field into a managed string. With
				// TransferLocalRef it also takes care of the local reference returned by
				// GetObjectValue.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("Name.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString creates a Java string in a local reference. Once the field holds the
				// string, the local reference is no longer needed and is deleted.
				var __v = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("Name.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		///  <java-name>
		///  Transaction</java-name>
		[global::Android.Runtime.Register ("Transaction")]
		public string Transaction {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("Transaction.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("Transaction.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds the Java class name to this type. All three properties use their descriptors
		/// against this table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/nfc/NFCOperationResponse", typeof (NFCOperationResponse));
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

		protected NFCOperationResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		///  <java-name>
		///  &lt;init&gt;</java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NFCOperationResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so only one Java instance
			// backs this wrapper.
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
