/*
 * Wraps a Java SyncStatusDTO object so .NET code can read and write its seven fields through JNI:
 * three strings, two java.util.Date values, an enum-typed error code and a boolean. The only
 * constructor here is the protected handle one, so managed code gets instances by wrapping Java
 * objects that already exist. Each property finds its field in the static _members table by a
 * "name.descriptor" key. Object-valued setters store a temporary local reference and delete it in
 * finally, while the boolean is read and written by value.
 */
using System;

using Android.Runtime;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto {
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.models.dto']/class[@name='SyncStatusDTO']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/models/dto/SyncStatusDTO", DoNotGenerateAcw=true)]
	public class SyncStatusDTO : Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.models.dto']/class[@name='SyncStatusDTO']/field[@name='deltaToken']"
		[Register ("deltaToken")]
		public string DeltaToken {
			get {
				// The local reference from the field read is handed to GetString, which converts
				// it to a .NET string and releases it.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("deltaToken.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("deltaToken.Ljava/lang/String;", this, new Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.models.dto']/class[@name='SyncStatusDTO']/field[@name='id']"
		[Register ("id")]
		public string Id {
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("id.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("id.Ljava/lang/String;", this, new Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.models.dto']/class[@name='SyncStatusDTO']/field[@name='lastError']"
		[Register ("lastError")]
		public string LastError {
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("lastError.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("lastError.Ljava/lang/String;", this, new Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.models.dto']/class[@name='SyncStatusDTO']/field[@name='lastSuccessfulSyncDate']"
		[Register ("lastSuccessfulSyncDate")]
		public Java.Util.Date LastSuccessfulSyncDate {
			get {
				// GetObject<Date> returns a managed Java.Util.Date peer for the field's object.
				// TransferLocalRef passes it the local reference from the field read.
				return Java.Lang.Object.GetObject<Java.Util.Date> (_members.InstanceFields.GetObjectValue ("lastSuccessfulSyncDate.Ljava/util/Date;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// JNIEnv.ToLocalJniHandle makes a local reference to the given object's Java peer.
				// It is deleted in finally, once the field holds its own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("lastSuccessfulSyncDate.Ljava/util/Date;", this, new Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.models.dto']/class[@name='SyncStatusDTO']/field[@name='lastSyncAttemptDate']"
		[Register ("lastSyncAttemptDate")]
		public Java.Util.Date LastSyncAttemptDate {
			get {
				return Java.Lang.Object.GetObject<Java.Util.Date> (_members.InstanceFields.GetObjectValue ("lastSyncAttemptDate.Ljava/util/Date;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("lastSyncAttemptDate.Ljava/util/Date;", this, new Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.models.dto']/class[@name='SyncStatusDTO']/field[@name='lastSyncErrorCode']"
		[Register ("lastSyncErrorCode")]
		public UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode LastSyncErrorCode {
			get {
				// The descriptor must match the Java field's declared type character for
				// character. That includes the lowercase enumSyncErrorCode class name, which
				// differs from the managed EnumSyncErrorCode.
				return Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode> (_members.InstanceFields.GetObjectValue ("lastSyncErrorCode.Luk/co/renravel/android/smartcard/sdk/enums/enumSyncErrorCode;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// Reads and writes use the identical key, so both resolve to the same Java
					// field.
					_members.InstanceFields.SetValue ("lastSyncErrorCode.Luk/co/renravel/android/smartcard/sdk/enums/enumSyncErrorCode;", this, new Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.models.dto']/class[@name='SyncStatusDTO']/field[@name='lastSyncSuccess']"
		[Register ("lastSyncSuccess")]
		public bool LastSyncSuccess {
			get {
				// Z is the JNI descriptor for boolean. The value comes back directly, with no
				// reference to free.
				bool __ret = _members.InstanceFields.GetBooleanValue ("lastSyncSuccess.Z", this);
				return __ret;
			}
			set {
				try {
					// Written by value, so nothing needs releasing after the call.
					_members.InstanceFields.SetValue ("lastSyncSuccess.Z", this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// JNI class handle taken from the static _members, so all instances share it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object code the same table the properties use.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this binding
		/// stands for.
		/// </summary>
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
		/// The only constructor declared in this class. It wraps an existing Java SyncStatusDTO,
		/// and transfer decides who owns the passed reference.
		/// </summary>
		protected SyncStatusDTO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the JNI class name to SyncStatusDTO. Every field key and class_ref resolve through
		/// this table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/models/dto/SyncStatusDTO", typeof (SyncStatusDTO));
	}
}
