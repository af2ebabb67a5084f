/*
 * Wraps a Java VircardaService object that managed code builds from an Android Context, a host URL
 * string and an API key string. It exposes three calls: the QR reader configuration, card data for
 * a read-token request, and a hello response. Each call goes through the shared _members table,
 * which resolves the Java method by name and JNI signature, and the Java reference that comes back
 * is turned into a managed wrapper. For each call there is also a lazily cached delegate and an n_
 * method, so Java can reach a managed override, and that method's result is returned to Java as a
 * local JNI reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Implementation {
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='VircardaService']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/implementation/VircardaService", DoNotGenerateAcw=true)]
	public class VircardaService : global::Java.Lang.Object, global::UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IVircardaService {
		/// <summary>
		/// This ties the managed type to the Java class path, and every instance shares its
		/// lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/implementation/VircardaService", typeof (VircardaService));

		/// <summary>
		/// This is the JNI handle of the Java class, not of an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so they name VircardaService
		/// even when the instance is a managed subclass.
		/// </summary>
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

		/// <summary>
		/// This wraps an existing Java object, and transfer decides whether the wrapper takes over
		/// the reference.
		/// </summary>
		protected VircardaService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='VircardaService']/constructor[@name='VircardaService' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe VircardaService (global::Android.Content.Context context, string urlHost, string apiKey) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so construction stops
			// here.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become Java string local references that must be freed, and the finally
			// block deletes them whether or not construction throws.
			IntPtr native_urlHost = JNIEnv.NewString (urlHost);
			IntPtr native_apiKey = JNIEnv.NewString (apiKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null context is passed as a Java null, and a non-null one is passed by its
				// handle.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_urlHost);
				__args [2] = new JniArgumentValue (native_apiKey);
				// Start creates the Java object, SetHandle takes over its local reference, and
				// Finish completes construction; this order matters because Finish works on the
				// handle of this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// The local string references are only needed for the constructor call, and
				// deleting them does not free Java objects that the constructor stored.
				JNIEnv.DeleteLocalRef (native_urlHost);
				JNIEnv.DeleteLocalRef (native_apiKey);
				// This keeps the context wrapper reachable until the Java constructor returns, so
				// its handle stays valid.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// The delegate is built on the first request by the handler getter named in the getter's
		/// Register attribute, then reused.
		/// </summary>
		static Delegate cb_getQRReaderConfig;
#pragma warning disable 0169
		static Delegate GetGetQRReaderConfigHandler ()
		{
			if (cb_getQRReaderConfig == null)
				cb_getQRReaderConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQRReaderConfig);
			return cb_getQRReaderConfig;
		}

		/// <summary>
		/// Java calls in here: it finds the managed peer without owning its reference, reads the
		/// possibly overridden property and returns a new local reference to the result.
		/// </summary>
		static IntPtr n_GetQRReaderConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.VircardaService __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.VircardaService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.QRReaderConfig);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='VircardaService']/method[@name='getQRReaderConfig' and count(parameter)=0]"
		public virtual unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.GetQRReaderConfigResponse QRReaderConfig {
			// The Register attribute sits on the getter because the Java method getQRReaderConfig
			// maps to this property, and its third argument names the handler getter above.
			[Register ("getQRReaderConfig", "()Luk/co/renravel/android/smartcard/sdk/models/response/GetQRReaderConfigResponse;", "GetGetQRReaderConfigHandler")]
			get {
				try {
					// Every read makes a new Java call, since nothing is cached on the managed
					// side, and TransferLocalRef lets the returned wrapper take over the local
					// reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getQRReaderConfig.()Luk/co/renravel/android/smartcard/sdk/models/response/GetQRReaderConfigResponse;", this, null);
					return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.GetQRReaderConfigResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// This is the lazily built delegate for the Java-to-managed path of
		/// GetCardDataFromReadToken.
		/// </summary>
		static Delegate cb_GetCardDataFromReadToken_Luk_co_renravel_android_smartcard_sdk_client_GetCardDataFromReadTokenRequest_;
#pragma warning disable 0169
		static Delegate GetGetCardDataFromReadToken_Luk_co_renravel_android_smartcard_sdk_client_GetCardDataFromReadTokenRequest_Handler ()
		{
			if (cb_GetCardDataFromReadToken_Luk_co_renravel_android_smartcard_sdk_client_GetCardDataFromReadTokenRequest_ == null)
				cb_GetCardDataFromReadToken_Luk_co_renravel_android_smartcard_sdk_client_GetCardDataFromReadTokenRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCardDataFromReadToken_Luk_co_renravel_android_smartcard_sdk_client_GetCardDataFromReadTokenRequest_);
			return cb_GetCardDataFromReadToken_Luk_co_renravel_android_smartcard_sdk_client_GetCardDataFromReadTokenRequest_;
		}

		/// <summary>
		/// Both this object and the request arrive as references the caller still owns, so both
		/// lookups use DoNotTransfer, and the response goes back as a new local reference.
		/// </summary>
		static IntPtr n_GetCardDataFromReadToken_Luk_co_renravel_android_smartcard_sdk_client_GetCardDataFromReadTokenRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.VircardaService __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.VircardaService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.GetCardDataFromReadTokenRequest request = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.GetCardDataFromReadTokenRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetCardDataFromReadToken (request));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='VircardaService']/method[@name='GetCardDataFromReadToken' and count(parameter)=1 and parameter[1][@type='uk.co.renravel.android.smartcard.sdk.client.GetCardDataFromReadTokenRequest']]"
		[Register ("GetCardDataFromReadToken", "(Luk/co/renravel/android/smartcard/sdk/client/GetCardDataFromReadTokenRequest;)Luk/co/renravel/android/smartcard/sdk/client/GetCardDataFromReadTokenResponse;", "GetGetCardDataFromReadToken_Luk_co_renravel_android_smartcard_sdk_client_GetCardDataFromReadTokenRequest_Handler")]
		public virtual unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.GetCardDataFromReadTokenResponse GetCardDataFromReadToken (global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.GetCardDataFromReadTokenRequest request)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null request is passed on as a Java null, not rejected here.
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("GetCardDataFromReadToken.(Luk/co/renravel/android/smartcard/sdk/client/GetCardDataFromReadTokenRequest;)Luk/co/renravel/android/smartcard/sdk/client/GetCardDataFromReadTokenResponse;", this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, so it is not
				// deleted separately.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.GetCardDataFromReadTokenResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This keeps the request wrapper reachable until the Java call has finished with
				// its handle.
				global::System.GC.KeepAlive (request);
			}
		}

		/// <summary>
		/// This is the lazily built delegate for the Java-to-managed path of hello.
		/// </summary>
		static Delegate cb_hello;
#pragma warning disable 0169
		static Delegate GetHelloHandler ()
		{
			if (cb_hello == null)
				cb_hello = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Hello);
			return cb_hello;
		}

		/// <summary>
		/// This follows the same path as the others: it finds the peer without ownership, calls
		/// Hello and returns a new local reference.
		/// </summary>
		static IntPtr n_Hello (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.VircardaService __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.VircardaService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Hello ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='VircardaService']/method[@name='hello' and count(parameter)=0]"
		[Register ("hello", "()Luk/co/renravel/android/smartcard/sdk/models/response/HelloVircardaResponse;", "GetHelloHandler")]
		public virtual unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.HelloVircardaResponse Hello ()
		{
			try {
				// No arguments are passed, and the result is wrapped as a HelloVircardaResponse
				// that takes over the local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("hello.()Luk/co/renravel/android/smartcard/sdk/models/response/HelloVircardaResponse;", this, null);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.HelloVircardaResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
