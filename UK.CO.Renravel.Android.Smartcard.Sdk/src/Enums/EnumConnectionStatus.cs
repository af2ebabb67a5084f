/*
 * Makes the six Java enum constants GOOD, NO_ONLINE_PHYSICAL, NO_ONLINE_VIRTUAL, OFFLINE,
 * UNAVAILABLE and UNKNOWN usable from C#. Each static property fetches one Java static field
 * through the shared _members table and wraps the returned reference. ValueOf and Values call the
 * Java static valueOf and values methods the same way. No constant is kept in a managed field, so
 * each use makes a JNI call. The internal constructor lets the runtime wrap existing references
 * when GetObject or GetArray need a managed object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Enums {
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/class[@name='enumConnectionStatus']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/enums/enumConnectionStatus", DoNotGenerateAcw=true)]
	public sealed class EnumConnectionStatus : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/class[@name='enumConnectionStatus']/field[@name='GOOD']"
		[Register ("GOOD")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumConnectionStatus Good {
			get {
				// Key is the Java field name, a dot and the field's JNI type descriptor; both must
				// match the Java class for the lookup to succeed.
				const string __id = "GOOD.Luk/co/renravel/android/smartcard/sdk/enums/enumConnectionStatus;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetObject takes ownership of the local reference in __v through TransferLocalRef
				// and returns the wrapper.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumConnectionStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/class[@name='enumConnectionStatus']/field[@name='NO_ONLINE_PHYSICAL']"
		[Register ("NO_ONLINE_PHYSICAL")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumConnectionStatus NoOnlinePhysical {
			get {
				// The Java spelling NO_ONLINE_PHYSICAL is required here; the managed name
				// NoOnlinePhysical would not resolve.
				const string __id = "NO_ONLINE_PHYSICAL.Luk/co/renravel/android/smartcard/sdk/enums/enumConnectionStatus;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// Each read repeats the field lookup and the wrap.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumConnectionStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/class[@name='enumConnectionStatus']/field[@name='NO_ONLINE_VIRTUAL']"
		[Register ("NO_ONLINE_VIRTUAL")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumConnectionStatus NoOnlineVirtual {
			get {
				// Differs from NoOnlinePhysical only in the last word of the field name, so a
				// wrong key here would silently return the other constant.
				const string __id = "NO_ONLINE_VIRTUAL.Luk/co/renravel/android/smartcard/sdk/enums/enumConnectionStatus;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// The local reference is released by GetObject, not by this getter.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumConnectionStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/class[@name='enumConnectionStatus']/field[@name='OFFLINE']"
		[Register ("OFFLINE")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumConnectionStatus Offline {
			get {
				// Java field OFFLINE; same key shape as the other constants.
				const string __id = "OFFLINE.Luk/co/renravel/android/smartcard/sdk/enums/enumConnectionStatus;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// Returns the wrapper for OFFLINE, leaving no JNI reference behind.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumConnectionStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/class[@name='enumConnectionStatus']/field[@name='UNAVAILABLE']"
		[Register ("UNAVAILABLE")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumConnectionStatus Unavailable {
			get {
				// Java field UNAVAILABLE.
				const string __id = "UNAVAILABLE.Luk/co/renravel/android/smartcard/sdk/enums/enumConnectionStatus;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// Same ownership transfer: GetObject releases __v's reference after wrapping.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumConnectionStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/class[@name='enumConnectionStatus']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumConnectionStatus Unknown {
			get {
				// Java field UNKNOWN; same descriptor as every constant in this enum.
				const string __id = "UNKNOWN.Luk/co/renravel/android/smartcard/sdk/enums/enumConnectionStatus;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// Returns the wrapper for UNKNOWN; no value is stored for later reads.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumConnectionStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI class handle held by _members, for internal callers; callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			// Makes the Java.Lang.Object base resolve members through this class's lookup table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Tells the base class which Java class this wrapper represents.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type that goes with ThresholdClass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes ownership.
		/// </summary>
		internal EnumConnectionStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/class[@name='enumConnectionStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/enums/enumConnectionStatus;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumConnectionStatus ValueOf (string name)
		{
			// Local reference to a Java string made from name; freed in the finally on both
			// success and failure.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// A single stack slot holds the string argument; it needs no freeing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's valueOf matches the exact name. "OFFLINE" returns the same constant as
				// the Offline property, while "Offline" or a name that is not declared makes the
				// Java side throw.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/enums/enumConnectionStatus;", __args);
				// Wraps the result and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumConnectionStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on every path, so no string reference outlives the call.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/class[@name='enumConnectionStatus']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Luk/co/renravel/android/smartcard/sdk/enums/enumConnectionStatus;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumConnectionStatus[] Values ()
		{
			// Key for the static values method with no parameters, returning an array of
			// enumConnectionStatus.
			const string __id = "values.()[Luk/co/renravel/android/smartcard/sdk/enums/enumConnectionStatus;";
			try {
				// A null argument pointer is passed because values has no parameters.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Builds a managed array with one wrapper per Java element, in Java declaration
				// order, and releases the Java array's local reference.
				return (global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumConnectionStatus[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumConnectionStatus));
			} finally {
			}
		}

		/// <summary>
		/// Created once when the type is first used; every lookup above depends on this JNI class
		/// name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/enums/enumConnectionStatus", typeof (EnumConnectionStatus));
	}
}
