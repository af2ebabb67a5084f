/*
 * Makes the six Java enum constants CARD_IN_WRONG_STATE, SERVICE_FAILURE, SYNC_TIMED_OUT,
 * UNKNOWN_CARD, UNKNOWN_CARD_TYPE and UPSTREAM_DATA_UNAVAILABLE usable from C#. Each property
 * reads its Java static field through the shared static _members table and returns a managed
 * wrapper for the reference. ValueOf and Values call the Java enum's static valueOf and values
 * methods through the same table. Nothing is cached on the managed side, so each access is a JNI
 * round trip. The internal constructor is only for wrapping Java references the runtime already
 * holds.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Enums {
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/class[@name='enumCardSyncErrorReasonCode']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/enums/enumCardSyncErrorReasonCode", DoNotGenerateAcw=true)]
	public sealed class EnumCardSyncErrorReasonCode : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/class[@name='enumCardSyncErrorReasonCode']/field[@name='CARD_IN_WRONG_STATE']"
		[Register ("CARD_IN_WRONG_STATE")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardSyncErrorReasonCode CardInWrongState {
			get {
				// Key format is Java field name, dot, JNI type descriptor. The name must keep the
				// Java spelling CARD_IN_WRONG_STATE, because the C# spelling CardInWrongState
				// would not be found.
				const string __id = "CARD_IN_WRONG_STATE.Luk/co/renravel/android/smartcard/sdk/enums/enumCardSyncErrorReasonCode;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef makes GetObject responsible for releasing the local reference
				// in __v.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardSyncErrorReasonCode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/class[@name='enumCardSyncErrorReasonCode']/field[@name='SERVICE_FAILURE']"
		[Register ("SERVICE_FAILURE")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardSyncErrorReasonCode ServiceFailure {
			get {
				// Java field SERVICE_FAILURE, with the same descriptor as every other constant of
				// this enum.
				const string __id = "SERVICE_FAILURE.Luk/co/renravel/android/smartcard/sdk/enums/enumCardSyncErrorReasonCode;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// Each read is a new JNI field lookup followed by a new wrap.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardSyncErrorReasonCode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/class[@name='enumCardSyncErrorReasonCode']/field[@name='SYNC_TIMED_OUT']"
		[Register ("SYNC_TIMED_OUT")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardSyncErrorReasonCode SyncTimedOut {
			get {
				// Java field SYNC_TIMED_OUT; the key is written out as a constant rather than
				// built from the property name.
				const string __id = "SYNC_TIMED_OUT.Luk/co/renravel/android/smartcard/sdk/enums/enumCardSyncErrorReasonCode;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// The local reference does not outlive this getter, since GetObject takes it over.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardSyncErrorReasonCode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/class[@name='enumCardSyncErrorReasonCode']/field[@name='UNKNOWN_CARD']"
		[Register ("UNKNOWN_CARD")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardSyncErrorReasonCode UnknownCard {
			get {
				// UNKNOWN_CARD and UNKNOWN_CARD_TYPE are separate Java fields. The text before the
				// dot must match the whole name exactly, so one cannot resolve to the other.
				const string __id = "UNKNOWN_CARD.Luk/co/renravel/android/smartcard/sdk/enums/enumCardSyncErrorReasonCode;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// Returns the wrapper for the Java constant UNKNOWN_CARD.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardSyncErrorReasonCode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/class[@name='enumCardSyncErrorReasonCode']/field[@name='UNKNOWN_CARD_TYPE']"
		[Register ("UNKNOWN_CARD_TYPE")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardSyncErrorReasonCode UnknownCardType {
			get {
				// Java field UNKNOWN_CARD_TYPE, the longer of the two UNKNOWN_CARD names.
				const string __id = "UNKNOWN_CARD_TYPE.Luk/co/renravel/android/smartcard/sdk/enums/enumCardSyncErrorReasonCode;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// Same ownership transfer as the other getters: GetObject releases __v's
				// reference.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardSyncErrorReasonCode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/class[@name='enumCardSyncErrorReasonCode']/field[@name='UPSTREAM_DATA_UNAVAILABLE']"
		[Register ("UPSTREAM_DATA_UNAVAILABLE")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardSyncErrorReasonCode UpstreamDataUnavailable {
			get {
				// Java field UPSTREAM_DATA_UNAVAILABLE; same key rules as the other constants.
				const string __id = "UPSTREAM_DATA_UNAVAILABLE.Luk/co/renravel/android/smartcard/sdk/enums/enumCardSyncErrorReasonCode;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// Returns the wrapper for that constant without keeping the local reference.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardSyncErrorReasonCode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI class handle held by _members, for internal callers; it must not be deleted by them.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			// Makes the Java.Lang.Object base resolve members through this class's table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports to the base class which Java class this wrapper is bound to.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type that goes with ThresholdClass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference the runtime already holds; transfer says whether this object owns
		/// it from now on.
		/// </summary>
		internal EnumCardSyncErrorReasonCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/class[@name='enumCardSyncErrorReasonCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/enums/enumCardSyncErrorReasonCode;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardSyncErrorReasonCode ValueOf (string name)
		{
			// Local reference to a new Java string holding name; released in the finally even when
			// valueOf throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// One stack slot holds the single string argument for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// valueOf needs the exact Java constant name. "SYNC_TIMED_OUT" returns the same
				// constant as SyncTimedOut, while "SyncTimedOut" or a misspelt name makes the Java
				// side throw.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/enums/enumCardSyncErrorReasonCode;", __args);
				// Wraps the returned reference, taking over its local reference.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardSyncErrorReasonCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on every path, so a failed lookup leaves no string reference behind.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/class[@name='enumCardSyncErrorReasonCode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Luk/co/renravel/android/smartcard/sdk/enums/enumCardSyncErrorReasonCode;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardSyncErrorReasonCode[] Values ()
		{
			// Key for the no-argument values method returning an array of
			// enumCardSyncErrorReasonCode.
			const string __id = "values.()[Luk/co/renravel/android/smartcard/sdk/enums/enumCardSyncErrorReasonCode;";
			try {
				// values takes no parameters, so no argument pointer is given.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Produces a managed array with one wrapper per Java element, in Java declaration
				// order, and releases the Java array's local reference.
				return (global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardSyncErrorReasonCode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardSyncErrorReasonCode));
			} finally {
			}
		}

		/// <summary>
		/// Created once at type initialisation; every member of this class uses it for its JNI
		/// lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/enums/enumCardSyncErrorReasonCode", typeof (EnumCardSyncErrorReasonCode));
	}
}
