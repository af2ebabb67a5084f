/*
 * Wraps a Java enum of device initialisation states so C# code can read its constants and turn
 * names into values. The three static properties each read one static field of the Java class
 * through the shared _members table and wrap the JNI local reference as a managed object. ValueOf
 * and Values forward to the Java enum's static methods through the same table, so no constant data
 * is held on the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumOperationalStatus']"
namespace UK.CO.Renravel.Android.Smartcard.Sdk.Enums
{
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumOperationalStatus']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/enums/enumOperationalStatus", DoNotGenerateAcw=true)]
	public sealed class EnumOperationalStatus : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumOperationalStatus']/field[@name='INIT_DEVICE_COMPLETED']"
		[Register ("INIT_DEVICE_COMPLETED")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumOperationalStatus InitDeviceCompleted {
			get {
				// Each get performs a JNI static field read. Code that checks status in a tight
				// loop can keep the returned object instead of reading the property each time.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumOperationalStatus> (_members.StaticFields.GetObjectValue ("INIT_DEVICE_COMPLETED.Luk/co/renravel/android/smartcard/sdk/enums/enumOperationalStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumOperationalStatus']/field[@name='INIT_DEVICE_REGISTERED']"
		[Register ("INIT_DEVICE_REGISTERED")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumOperationalStatus InitDeviceRegistered {
			get {
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumOperationalStatus> (_members.StaticFields.GetObjectValue ("INIT_DEVICE_REGISTERED.Luk/co/renravel/android/smartcard/sdk/enums/enumOperationalStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumOperationalStatus']/field[@name='INIT_UNKNOWN']"
		[Register ("INIT_UNKNOWN")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumOperationalStatus InitUnknown {
			get {
				// The key is the field name INIT_UNKNOWN plus the class signature. A typo in
				// either part surfaces only when the property is first read, not at build time.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumOperationalStatus> (_members.StaticFields.GetObjectValue ("INIT_UNKNOWN.Luk/co/renravel/android/smartcard/sdk/enums/enumOperationalStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Internal, so the raw class handle is visible only inside this assembly; _members keeps
		/// ownership of it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so they stay consistent with
		/// the JNI class name given there.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runs only when an existing Java reference is wrapped. Java enum constants can be created
		/// only on the Java side, so no public constructor exists.
		/// </summary>
		internal EnumOperationalStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Fields and methods are found by name against this class path when first used, not when
		/// the table is built.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/enums/enumOperationalStatus", typeof (EnumOperationalStatus));

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumOperationalStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/enums/enumOperationalStatus;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumOperationalStatus ValueOf (string name)
		{
			// New Java string for the single argument; it is released in the finally block below.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// An unknown name, such as the C# spelling "InitUnknown" instead of
				// "INIT_UNKNOWN", makes Java throw IllegalArgumentException rather than return
				// null.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/enums/enumOperationalStatus;", __args);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumOperationalStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumOperationalStatus']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Luk/co/renravel/android/smartcard/sdk/enums/enumOperationalStatus;", "")]
		public static unsafe EnumOperationalStatus[] Values ()
		{
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Luk/co/renravel/android/smartcard/sdk/enums/enumOperationalStatus;", null);
				// The result is a new managed array on each call, so changing its elements affects
				// neither the Java enum nor later calls.
				return (EnumOperationalStatus[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (EnumOperationalStatus));
			} finally {
			}
		}
	}
}
