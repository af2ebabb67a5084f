/*
 * Mirrors a Java enum whose constants REJECTED, RETRY_LATER and SUCCESS are each exposed as a
 * static property that reads the Java field through JNI. The static _members table binds the class
 * to its Java name and is the only route for field reads and static method calls. ValueOf turns a
 * Java constant name into the matching wrapper, and Values lists all constants the Java enum
 * declares.
 */
using System;
using Android.Runtime;
using Java.Interop;

// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumQRCodeGetCardDataResponse']"
namespace UK.CO.Renravel.Android.Smartcard.Sdk.Enums
{
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumQRCodeGetCardDataResponse']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/enums/enumQRCodeGetCardDataResponse", DoNotGenerateAcw=true)]
	public sealed class EnumQRCodeGetCardDataResponse : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumQRCodeGetCardDataResponse']/field[@name='REJECTED']"
		[Register ("REJECTED")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumQRCodeGetCardDataResponse Rejected {
			get {
				// GetObjectValue returns a JNI local reference to the constant. GetObject wraps it
				// and, because of TransferLocalRef, takes charge of releasing that reference.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumQRCodeGetCardDataResponse> (_members.StaticFields.GetObjectValue ("REJECTED.Luk/co/renravel/android/smartcard/sdk/enums/enumQRCodeGetCardDataResponse;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumQRCodeGetCardDataResponse']/field[@name='RETRY_LATER']"
		[Register ("RETRY_LATER")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumQRCodeGetCardDataResponse RetryLater {
			get {
				// The key uses the Java name RETRY_LATER; the property name RetryLater is never
				// seen by Java.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumQRCodeGetCardDataResponse> (_members.StaticFields.GetObjectValue ("RETRY_LATER.Luk/co/renravel/android/smartcard/sdk/enums/enumQRCodeGetCardDataResponse;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumQRCodeGetCardDataResponse']/field[@name='SUCCESS']"
		[Register ("SUCCESS")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumQRCodeGetCardDataResponse Success {
			get {
				// A SUCCESS constant also exists in other enums of this package. This one belongs
				// to a different Java class, so it never equals those.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumQRCodeGetCardDataResponse> (_members.StaticFields.GetObjectValue ("SUCCESS.Luk/co/renravel/android/smartcard/sdk/enums/enumQRCodeGetCardDataResponse;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of the Java class for JNI calls inside this assembly; it stays owned by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Base members such as Name and Ordinal on Java.Lang.Enum look up their Java methods
		/// through this table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass reports the Java class used as the dispatch threshold for inherited
		/// calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// ThresholdType reports the managed type paired with ThresholdClass; it always names this
		/// sealed class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal because instances only ever wrap Java constants that already exist.
		/// </summary>
		internal EnumQRCodeGetCardDataResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table per type. Its string must match the Java class path exactly, including the
		/// lowercase leading "enum".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/enums/enumQRCodeGetCardDataResponse", typeof (EnumQRCodeGetCardDataResponse));

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumQRCodeGetCardDataResponse']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/enums/enumQRCodeGetCardDataResponse;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumQRCodeGetCardDataResponse ValueOf (string name)
		{
			// Java string for the name, freed in the finally block even when valueOf throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// A single stack-allocated JNI argument, released when the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The method key repeats the Java signature, one String in and one enum constant
				// out. Changing it breaks the lookup.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/enums/enumQRCodeGetCardDataResponse;", __args);
				// For "RETRY_LATER" this returns a wrapper equal to RetryLater; a name the Java
				// enum lacks throws instead.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumQRCodeGetCardDataResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumQRCodeGetCardDataResponse']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Luk/co/renravel/android/smartcard/sdk/enums/enumQRCodeGetCardDataResponse;", "")]
		public static unsafe EnumQRCodeGetCardDataResponse[] Values ()
		{
			try {
				// The null argument list matches values(), which takes no parameters.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Luk/co/renravel/android/smartcard/sdk/enums/enumQRCodeGetCardDataResponse;", null);
				// Each element of the returned array is wrapped as an
				// EnumQRCodeGetCardDataResponse; the Java array reference is released after
				// copying.
				return (EnumQRCodeGetCardDataResponse[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (EnumQRCodeGetCardDataResponse));
			} finally {
			}
		}
	}
}
