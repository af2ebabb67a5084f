/*
 * Wraps a Java response class derived from BaseHttpResponse. Four string fields are reached
 * directly through JNI, and a Result value comes from calling the Java getResult method. The
 * constructor passes the raw response text, an HTTP status code and a URL to the Java constructor,
 * then releases the Java strings it made for them. Result is virtual and registered with a
 * connector. When Java calls getResult on an object whose managed type overrides Result, the call
 * goes through n_GetResult to the managed override. The managed getter in turn calls Java
 * virtually. All lookups go through the static _members table by exact name and signature strings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Client {
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='GetCardDataFromReadTokenResponse']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/client/GetCardDataFromReadTokenResponse", DoNotGenerateAcw=true)]
	public class GetCardDataFromReadTokenResponse : global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse {
		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='GetCardDataFromReadTokenResponse']/field[@name='cardData']"
		[Register ("cardData")]
		public string CardData {
			get {
				// GetObjectValue yields a local reference that GetString converts and then
				// releases, because of TransferLocalRef.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("cardData.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The local reference from NewString is deleted in finally once the field holds
				// its own reference, whether or not SetValue succeeds.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("cardData.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
				    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			  }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='GetCardDataFromReadTokenResponse']/field[@name='cardDataSignature']"
		[Register ("cardDataSignature")]
		public string CardDataSignature {
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("cardDataSignature.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("cardDataSignature.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
				    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			  }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='GetCardDataFromReadTokenResponse']/field[@name='cardDataSyncDateTime']"
		[Register ("cardDataSyncDateTime")]
		public string CardDataSyncDateTime {
			get {
				// Same read pattern as CardData, keyed on the Java field "cardDataSyncDateTime".
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("cardDataSyncDateTime.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("cardDataSyncDateTime.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
				    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			  }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='GetCardDataFromReadTokenResponse']/field[@name='rejectionReason']"
		[Register ("rejectionReason")]
		public string RejectionReason {
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("rejectionReason.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same write pattern as CardData: create a local Java string, store it, then
				// release the local reference.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("rejectionReason.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
				    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			  }
			}
		}
		/// <summary>
		/// Handle of the Java class object from _members, for code in this assembly that needs the
		/// jclass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Wraps an existing Java response object. Ownership of the reference follows the transfer
		/// argument.
		/// </summary>
		protected GetCardDataFromReadTokenResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='GetCardDataFromReadTokenResponse']/constructor[@name='GetCardDataFromReadTokenResponse' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;ILjava/lang/String;)V", "")]
		public unsafe GetCardDataFromReadTokenResponse (string rawHttpResponse, int httpCode, string url) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already bound, so only one Java object backs this
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become local references before the try block, so the finally block can
			// release both once the constructor call returns or throws.
			IntPtr native_rawHttpResponse = global::Android.Runtime.JNIEnv.NewString (rawHttpResponse);
			IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				// Three argument slots in the order of the JNI signature: String, int ("I"),
				// String. Reordering these without changing the signature would pass wrong types
				// to Java.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_rawHttpResponse);
				__args [1] = new JniArgumentValue (httpCode);
				__args [2] = new JniArgumentValue (native_url);
				// StartCreateInstance uses GetType() so that managed subclasses map to their own
				// Java class. The handle is bound before FinishCreateInstance runs on this object.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ILjava/lang/String;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ILjava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_rawHttpResponse);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
			}
		}

		/// <summary>
		/// Delegate for the getResult connector, created on first request and reused for every
		/// later registration.
		/// </summary>
		static Delegate cb_getResult;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on Result. The runtime calls it when it
		/// binds Java's getResult to managed code for subclasses.
		/// </summary>
		static Delegate GetGetResultHandler ()
		{
			if (cb_getResult == null)
				cb_getResult = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResult);
			return cb_getResult;
		}

		/// <summary>
		/// Entry point when Java invokes getResult on a managed-backed object. DoNotTransfer is
		/// used because the incoming this reference belongs to the JNI caller. Reading Result runs
		/// any managed override, and ToLocalJniHandle returns a new local reference for Java to
		/// receive.
		/// </summary>
		static IntPtr n_GetResult (IntPtr jnienv, IntPtr native__this)
		{
			GetCardDataFromReadTokenResponse __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.GetCardDataFromReadTokenResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Result);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='GetCardDataFromReadTokenResponse']/method[@name='getResult' and count(parameter)=0]"
		[Register ("getResult", "()Luk/co/renravel/android/smartcard/sdk/enums/enumQRCodeGetCardDataResponse;", "GetGetResultHandler")]
		public virtual unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumQRCodeGetCardDataResponse Result {
			get {
				try {
					// A virtual call on the Java side, so a Java subclass's getResult override is
					// honoured. The null argument list matches the empty parameter signature.
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getResult.()Luk/co/renravel/android/smartcard/sdk/enums/enumQRCodeGetCardDataResponse;", this, null);
					// Wraps the returned enum object as its managed peer and takes over the local
					// reference, so it is not left open.
					return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumQRCodeGetCardDataResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Single member table for this class, keyed by its Java class path. Fields, the
		/// constructor and getResult all resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/client/GetCardDataFromReadTokenResponse", typeof (GetCardDataFromReadTokenResponse));
	}
}
