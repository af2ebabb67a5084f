/*
 * Wraps a Java enum of QR code read outcomes, from success through expiry, authorisation and
 * server or network failures, for use from C#. Each static property reads one static field of the
 * Java class by name and type signature through the shared _members table and wraps the JNI local
 * reference it gets back. ValueOf maps a Java constant name to its wrapper by calling the Java
 * enum's valueOf, and Values returns all constants through the Java values method. Several names
 * also appear in EnumHttpResponseStatus, but the two classes hold distinct Java constants and
 * their values never compare equal.
 */
using System;
using Android.Runtime;
using Java.Interop;

// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumQRCodeReadResult']"
namespace UK.CO.Renravel.Android.Smartcard.Sdk.Enums
{
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumQRCodeReadResult']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/enums/enumQRCodeReadResult", DoNotGenerateAcw=true)]
	public sealed class EnumQRCodeReadResult : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumQRCodeReadResult']/field[@name='OFFLINE']"
		[Register ("OFFLINE")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumQRCodeReadResult Offline {
			get {
				// The Java field is read on each access; TransferLocalRef lets the wrapper release
				// the local reference, so repeated reads do not pile up references.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumQRCodeReadResult> (_members.StaticFields.GetObjectValue ("OFFLINE.Luk/co/renravel/android/smartcard/sdk/enums/enumQRCodeReadResult;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumQRCodeReadResult']/field[@name='QRCODE_EXPIRED']"
		[Register ("QRCODE_EXPIRED")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumQRCodeReadResult QrcodeExpired {
			get {
				// The Java name QRCODE_EXPIRED becomes QrcodeExpired in C#, but only the Java form
				// in this key matters to the lookup.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumQRCodeReadResult> (_members.StaticFields.GetObjectValue ("QRCODE_EXPIRED.Luk/co/renravel/android/smartcard/sdk/enums/enumQRCodeReadResult;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumQRCodeReadResult']/field[@name='QRCODE_UNAUTHORISED']"
		[Register ("QRCODE_UNAUTHORISED")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumQRCodeReadResult QrcodeUnauthorised {
			get {
				// Same key format: Java field name, a dot, then "L", the class path and ";".
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumQRCodeReadResult> (_members.StaticFields.GetObjectValue ("QRCODE_UNAUTHORISED.Luk/co/renravel/android/smartcard/sdk/enums/enumQRCodeReadResult;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumQRCodeReadResult']/field[@name='QRCODE_UNKNOWN']"
		[Register ("QRCODE_UNKNOWN")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumQRCodeReadResult QrcodeUnknown {
			get {
				// Read like the others; nothing on the managed side gives this constant special
				// meaning.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumQRCodeReadResult> (_members.StaticFields.GetObjectValue ("QRCODE_UNKNOWN.Luk/co/renravel/android/smartcard/sdk/enums/enumQRCodeReadResult;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumQRCodeReadResult']/field[@name='RETRY_LATER']"
		[Register ("RETRY_LATER")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumQRCodeReadResult RetryLater {
			get {
				// Same name as the RetryLater of EnumQRCodeGetCardDataResponse, but a different
				// Java class and constant.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumQRCodeReadResult> (_members.StaticFields.GetObjectValue ("RETRY_LATER.Luk/co/renravel/android/smartcard/sdk/enums/enumQRCodeReadResult;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumQRCodeReadResult']/field[@name='SERVER_REJECTED']"
		[Register ("SERVER_REJECTED")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumQRCodeReadResult ServerRejected {
			get {
				// Key SERVER_REJECTED must match the Java field exactly, since the name is
				// resolved at run time.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumQRCodeReadResult> (_members.StaticFields.GetObjectValue ("SERVER_REJECTED.Luk/co/renravel/android/smartcard/sdk/enums/enumQRCodeReadResult;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumQRCodeReadResult']/field[@name='SERVICE_ERROR']"
		[Register ("SERVICE_ERROR")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumQRCodeReadResult ServiceError {
			get {
				// SERVICE_ERROR differs from SERVER_REJECTED only in the key string; a mix-up
				// there returns the wrong constant without any error.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumQRCodeReadResult> (_members.StaticFields.GetObjectValue ("SERVICE_ERROR.Luk/co/renravel/android/smartcard/sdk/enums/enumQRCodeReadResult;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumQRCodeReadResult']/field[@name='SUCCESS']"
		[Register ("SUCCESS")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumQRCodeReadResult Success {
			get {
				// Read through the same JNI static field path as the other properties.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumQRCodeReadResult> (_members.StaticFields.GetObjectValue ("SUCCESS.Luk/co/renravel/android/smartcard/sdk/enums/enumQRCodeReadResult;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumQRCodeReadResult']/field[@name='TIMEOUT']"
		[Register ("TIMEOUT")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumQRCodeReadResult Timeout {
			get {
				// The JNI type signature after the dot must name this enum class, or the field
				// lookup fails.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumQRCodeReadResult> (_members.StaticFields.GetObjectValue ("TIMEOUT.Luk/co/renravel/android/smartcard/sdk/enums/enumQRCodeReadResult;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				// Class handle for JNI use within the assembly; it stays owned by _members, so it
				// must not be deleted.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				// Routes inherited Java.Lang.Enum calls on any instance through this class's
				// member table.
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, tells the base class which Java class this binding
			// represents.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			// The managed peer type recorded in _members, which is this class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only reachable from this assembly; GetObject and GetArray use it to wrap constants read
		/// from Java.
		/// </summary>
		internal EnumQRCodeReadResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static table shared by all members above and below. Each field or method key is resolved
		/// against the class path given here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/enums/enumQRCodeReadResult", typeof (EnumQRCodeReadResult));

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumQRCodeReadResult']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/enums/enumQRCodeReadResult;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumQRCodeReadResult ValueOf (string name)
		{
			// Makes a Java string local reference from name; the finally block deletes it on every
			// path out.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// Stack slot for the one String argument of valueOf.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// For "QRCODE_EXPIRED" Java returns the same constant that QrcodeExpired reads.
				// For "QrcodeExpired" it throws IllegalArgumentException, surfaced as a managed
				// exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/enums/enumQRCodeReadResult;", __args);
				// The returned local reference is handed to the wrapper, as in the properties.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumQRCodeReadResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs after both a normal return and an exception, so the string reference is
				// never left behind.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumQRCodeReadResult']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Luk/co/renravel/android/smartcard/sdk/enums/enumQRCodeReadResult;", "")]
		public static unsafe EnumQRCodeReadResult[] Values ()
		{
			try {
				// values() has no parameters, so no argument block is passed.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Luk/co/renravel/android/smartcard/sdk/enums/enumQRCodeReadResult;", null);
				// Returns a new managed array in Java declaration order on each call, so callers
				// may change it without touching the Java enum.
				return (EnumQRCodeReadResult[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (EnumQRCodeReadResult));
			} finally {
			}
		}
	}
}
