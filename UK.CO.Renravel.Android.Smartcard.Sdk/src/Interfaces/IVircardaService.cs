/*
 * Lets .NET code call a Java object that implements IVircardaService, and lets Java call back into
 * a .NET implementation. The outgoing calls QRReaderConfig, GetCardDataFromReadToken and Hello
 * each look up a method ID on the object's concrete class once per invoker, call it through JNI
 * and wrap the returned object, taking over its local reference. Incoming calls arrive at the n_
 * methods, whose delegates are built and cached by the matching handler getters. Validation, the
 * class reference and disposal follow the same pattern as the IUserIdentity invoker.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IVircardaService']"
	[global::Android.Runtime.Register("uk/co/renravel/android/smartcard/sdk/interfaces/IVircardaService", DoNotGenerateAcw=true)]
	internal class IVircardaServiceInvoker : global::Java.Lang.Object, global::UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IVircardaService {

		/// <summary>
		/// Global reference to the wrapped object's concrete class; every method-ID lookup below
		/// uses it, so it must stay valid until Dispose.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Interface class handle, used only by the instance check in Validate.
		/// </summary>
		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IVircardaService? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IVircardaService> (handle, transfer);
		}

		/// <summary>
		/// Rejects a handle whose object does not implement the interface, before the base
		/// constructor runs.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "uk.co.renravel.android.smartcard.sdk.interfaces.IVircardaService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Clearing the field after the delete keeps a repeated Dispose from releasing the same
			// global reference again.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IVircardaServiceInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class handle from GetObjectClass is local to the current frame, so a global copy
			// is kept and the local one is freed.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getQRReaderConfig;
#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI-callable delegate for n_GetQRReaderConfig once and keeps it in the
		/// static field for reuse.
		/// </summary>
		static Delegate GetGetQRReaderConfigHandler ()
		{
			if (cb_getQRReaderConfig == null)
				cb_getQRReaderConfig = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetQRReaderConfig);
			return cb_getQRReaderConfig;
		}

		/// <summary>
		/// Called from Java on a .NET implementation: it finds the managed peer without taking
		/// ownership of the Java reference and returns the property value as a new local reference
		/// for Java.
		/// </summary>
		static IntPtr n_GetQRReaderConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IVircardaService __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IVircardaService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.QRReaderConfig);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache, zero until the first QRReaderConfig read.
		/// </summary>
		IntPtr id_getQRReaderConfig;
		public global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.GetQRReaderConfigResponse? QRReaderConfig {
			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IVircardaService']/method[@name='getQRReaderConfig' and count(parameter)=0]"
			get {
				// A method ID stays valid while its class is loaded, and class_ref keeps that
				// class referenced, so the lookup is done once and reused.
				if (id_getQRReaderConfig == IntPtr.Zero)
					id_getQRReaderConfig = JNIEnv.GetMethodID (class_ref, "getQRReaderConfig", "()Luk/co/renravel/android/smartcard/sdk/models/response/GetQRReaderConfigResponse;");
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns it, and a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.GetQRReaderConfigResponse> (JNIEnv.CallObjectMethod (Handle, id_getQRReaderConfig), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_GetCardDataFromReadToken_Luk_co_renravel_android_smartcard_sdk_client_GetCardDataFromReadTokenRequest_;
#pragma warning disable 0169
		static Delegate GetGetCardDataFromReadToken_Luk_co_renravel_android_smartcard_sdk_client_GetCardDataFromReadTokenRequest_Handler ()
		{
			if (cb_GetCardDataFromReadToken_Luk_co_renravel_android_smartcard_sdk_client_GetCardDataFromReadTokenRequest_ == null)
				cb_GetCardDataFromReadToken_Luk_co_renravel_android_smartcard_sdk_client_GetCardDataFromReadTokenRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetCardDataFromReadToken_Luk_co_renravel_android_smartcard_sdk_client_GetCardDataFromReadTokenRequest_);
			return cb_GetCardDataFromReadToken_Luk_co_renravel_android_smartcard_sdk_client_GetCardDataFromReadTokenRequest_;
		}

		/// <summary>
		/// The request is wrapped with DoNotTransfer because Java still owns that reference, and a
		/// null argument reaches the implementation as null.
		/// </summary>
		static IntPtr n_GetCardDataFromReadToken_Luk_co_renravel_android_smartcard_sdk_client_GetCardDataFromReadTokenRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IVircardaService __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IVircardaService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.GetCardDataFromReadTokenRequest? p0 = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.GetCardDataFromReadTokenRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetCardDataFromReadToken (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_GetCardDataFromReadToken_Luk_co_renravel_android_smartcard_sdk_client_GetCardDataFromReadTokenRequest_;
		public unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.GetCardDataFromReadTokenResponse? GetCardDataFromReadToken (global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.GetCardDataFromReadTokenRequest? p0)
		{
			// Looks up the method once, by its exact name GetCardDataFromReadToken and its
			// request-to-response signature.
			if (id_GetCardDataFromReadToken_Luk_co_renravel_android_smartcard_sdk_client_GetCardDataFromReadTokenRequest_ == IntPtr.Zero)
				id_GetCardDataFromReadToken_Luk_co_renravel_android_smartcard_sdk_client_GetCardDataFromReadTokenRequest_ = JNIEnv.GetMethodID (class_ref, "GetCardDataFromReadToken", "(Luk/co/renravel/android/smartcard/sdk/client/GetCardDataFromReadTokenRequest;)Luk/co/renravel/android/smartcard/sdk/client/GetCardDataFromReadTokenResponse;");
			// The single request goes into a stack-allocated JNI argument array before the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.GetCardDataFromReadTokenResponse> (JNIEnv.CallObjectMethod (Handle, id_GetCardDataFromReadToken_Luk_co_renravel_android_smartcard_sdk_client_GetCardDataFromReadTokenRequest_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		static Delegate? cb_hello;
#pragma warning disable 0169
		static Delegate GetHelloHandler ()
		{
			if (cb_hello == null)
				cb_hello = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Hello);
			return cb_hello;
		}

		/// <summary>
		/// Java-to-.NET path for hello, following the same pattern as n_GetQRReaderConfig.
		/// </summary>
		static IntPtr n_Hello (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IVircardaService __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IVircardaService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Hello ());
		}
#pragma warning restore 0169

		IntPtr id_hello;
		public global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.HelloVircardaResponse? Hello ()
		{
			// Uses the same one-time method ID lookup and owned-result wrapping as QRReaderConfig,
			// here for the hello method.
			if (id_hello == IntPtr.Zero)
				id_hello = JNIEnv.GetMethodID (class_ref, "hello", "()Luk/co/renravel/android/smartcard/sdk/models/response/HelloVircardaResponse;");
			return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.HelloVircardaResponse> (JNIEnv.CallObjectMethod (Handle, id_hello), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Binds the JNI name of the interface to this invoker type; java_class_ref, JniPeerMembers
		/// and ThresholdType all read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/interfaces/IVircardaService", typeof (IVircardaServiceInvoker));
	}

}
