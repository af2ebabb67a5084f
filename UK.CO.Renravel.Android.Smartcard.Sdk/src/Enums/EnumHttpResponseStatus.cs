/*
 * Exposes a Java enum of HTTP response outcomes to C# as a sealed wrapper class over the Java
 * type. Each static property reads one Java enum constant through JNI, using its Java field name
 * and type signature, and wraps the returned local reference in a managed object. Every lookup
 * goes through the single static _members table, which ties this class to the Java class by its
 * JNI name. ValueOf and Values call the Java enum's own static valueOf and values methods, so the
 * set of names and their order come from the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

// Metadata.xml XPath enum reference: /api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumHttpResponseStatus']
namespace UK.CO.Renravel.Android.Smartcard.Sdk.Enums
{
	// Metadata.xml XPath enum reference: /api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumHttpResponseStatus']
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/enums/enumHttpResponseStatus", DoNotGenerateAcw=true)]
	public sealed class EnumHttpResponseStatus : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumHttpResponseStatus']/field[@name='BAD_REQUEST']"
		[Register ("BAD_REQUEST")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumHttpResponseStatus BadRequest {
			get {
				// The lookup key is the Java field name and its JNI type signature joined by a
				// dot. The field is read again on every get. TransferLocalRef hands the JNI local
				// reference to the wrapper, so the caller has nothing to free.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumHttpResponseStatus> (_members.StaticFields.GetObjectValue ("BAD_REQUEST.Luk/co/renravel/android/smartcard/sdk/enums/enumHttpResponseStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumHttpResponseStatus']/field[@name='FAILED']"
		[Register ("FAILED")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumHttpResponseStatus Failed {
			get {
				// Same pattern as BadRequest; only the field name changes. It must match the Java
				// constant exactly, FAILED rather than the C# name Failed.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumHttpResponseStatus> (_members.StaticFields.GetObjectValue ("FAILED.Luk/co/renravel/android/smartcard/sdk/enums/enumHttpResponseStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumHttpResponseStatus']/field[@name='FORBIDDEN']"
		[Register ("FORBIDDEN")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumHttpResponseStatus Forbidden {
			get {
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumHttpResponseStatus> (_members.StaticFields.GetObjectValue ("FORBIDDEN.Luk/co/renravel/android/smartcard/sdk/enums/enumHttpResponseStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumHttpResponseStatus']/field[@name='OFFLINE']"
		[Register ("OFFLINE")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumHttpResponseStatus Offline {
			get {
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumHttpResponseStatus> (_members.StaticFields.GetObjectValue ("OFFLINE.Luk/co/renravel/android/smartcard/sdk/enums/enumHttpResponseStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumHttpResponseStatus']/field[@name='SERVER_ERROR']"
		[Register ("SERVER_ERROR")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumHttpResponseStatus ServerError {
			get {
				// The key keeps the Java underscore form SERVER_ERROR while the property name
				// drops it. A rename on either side must keep this string in step with the Java
				// field, or the read fails at run time.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumHttpResponseStatus> (_members.StaticFields.GetObjectValue ("SERVER_ERROR.Luk/co/renravel/android/smartcard/sdk/enums/enumHttpResponseStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumHttpResponseStatus']/field[@name='SUCCESS']"
		[Register ("SUCCESS")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumHttpResponseStatus Success {
			get {
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumHttpResponseStatus> (_members.StaticFields.GetObjectValue ("SUCCESS.Luk/co/renravel/android/smartcard/sdk/enums/enumHttpResponseStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumHttpResponseStatus']/field[@name='TIMEOUT']"
		[Register ("TIMEOUT")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumHttpResponseStatus Timeout {
			get {
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumHttpResponseStatus> (_members.StaticFields.GetObjectValue ("TIMEOUT.Luk/co/renravel/android/smartcard/sdk/enums/enumHttpResponseStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumHttpResponseStatus']/field[@name='UNAUTHORISED']"
		[Register ("UNAUTHORISED")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumHttpResponseStatus Unauthorised {
			get {
				// Java spells this constant UNAUTHORISED, and the key must use that exact
				// spelling.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumHttpResponseStatus> (_members.StaticFields.GetObjectValue ("UNAUTHORISED.Luk/co/renravel/android/smartcard/sdk/enums/enumHttpResponseStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI handle of the Java class, held by the shared _members table rather than by the
		/// caller.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the static table lets inherited Java.Lang.Object and Java.Lang.Enum members
		/// resolve their Java methods against this class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and managed type
		/// this binding stands for. Because the class is sealed, an instance's runtime type is
		/// always this type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java reference is wrapped, as GetObject does for the properties
		/// above. The transfer argument tells the base constructor who owns the incoming handle.
		/// </summary>
		internal EnumHttpResponseStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once for the type and shared by every property and method here. The JNI name
		/// must equal the Java class path, or each field and method lookup fails when first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/enums/enumHttpResponseStatus", typeof (EnumHttpResponseStatus));

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumHttpResponseStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/enums/enumHttpResponseStatus;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumHttpResponseStatus ValueOf (string name)
		{
			// Copies the managed string into a new Java string local reference; the finally block
			// deletes it whether or not the call throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// One stack slot, matching the single String parameter in the method signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's Enum.valueOf matches names exactly and case-sensitively. "BAD_REQUEST"
				// returns the BadRequest constant, while "BadRequest" makes the Java method throw
				// IllegalArgumentException, which reaches the caller as a managed exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/enums/enumHttpResponseStatus;", __args);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumHttpResponseStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumHttpResponseStatus']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Luk/co/renravel/android/smartcard/sdk/enums/enumHttpResponseStatus;", "")]
		public static unsafe EnumHttpResponseStatus[] Values ()
		{
			try {
				// Java's values() builds a fresh array on each call, listing constants in Java
				// declaration order. That order need not follow the alphabetical order of the
				// properties above.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Luk/co/renravel/android/smartcard/sdk/enums/enumHttpResponseStatus;", null);
				// GetArray builds a managed array of wrappers from the Java array and, through
				// TransferLocalRef, takes over the array's local reference.
				return (EnumHttpResponseStatus[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (EnumHttpResponseStatus));
			} finally {
			}
		}

	}
}
