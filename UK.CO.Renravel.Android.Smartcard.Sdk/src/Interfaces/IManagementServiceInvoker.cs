/*
 * Lets C# code call a Java object that implements the Java interface IManagementService through
 * JNI, and holds the entry points for calls that go the other way. The constructor checks the
 * incoming handle against the interface and keeps a global reference to the object's concrete
 * class. Each public member looks up its Java method ID on that class once, turns its arguments
 * into JNI values and local references, makes the call, wraps the returned reference as a managed
 * object and frees the argument references. The static n_ methods serve Java callers by calling a
 * managed implementation, and each Get...Handler method builds and caches the delegate for one of
 * them.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces {
	/// <summary>
	/// Binds this invoker to the Java interface name. DoNotGenerateAcw=true means no Java-side
	/// wrapper class is produced for this type, so Java code only ever sees the existing interface.
	/// Instances come from the constructor or GetObject when a raw handle has to be used as
	/// IManagementService.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("uk/co/renravel/android/smartcard/sdk/interfaces/IManagementService", DoNotGenerateAcw=true)]
	internal class IManagementServiceInvoker : global::Java.Lang.Object, global::UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementService {
		/// <summary>
		/// Shared by every instance. It resolves the Java type by its slash-separated interface
		/// name and supplies both the interface class used by Validate and the managed peer type
		/// returned by ThresholdType.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/interfaces/IManagementService", typeof (IManagementServiceInvoker));

		/// <summary>
		/// Handle of the interface class itself, not of any implementing class. Validate uses it
		/// for the instance-of check, while instance calls resolve their methods against class_ref
		/// instead.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class the shared member table. The DebuggerBrowsable and EditorBrowsable
		/// attributes on these three overrides hide them from debugger views and, by default, from
		/// code completion; they do not change behaviour.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance concrete class rather than the interface, so lookups the base
		/// class makes go to the class that actually implements the methods.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed peer type recorded in the shared member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object. The constructor
		/// creates it and Dispose releases it. Every method ID cached below is looked up against
		/// it, so it has to be set before any member is called. It is IntPtr.Zero after disposal.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Wraps a raw handle as IManagementService. transfer says whether the wrapper takes over
		/// the caller's reference or only borrows it.
		/// </summary>
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementService GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementService> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument list, so the check happens before any managed
		/// wrapper is attached to the handle. If the object does not implement the interface, it
		/// throws InvalidCastException naming the object's runtime class. Otherwise it returns the
		/// handle unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "uk.co.renravel.android.smartcard.sdk.interfaces.IManagementService"));
			return handle;
		}

		/// <summary>
		/// Releases the class global reference first, then lets the base class tear down the object
		/// handle. The field is set to zero after the delete, so a second Dispose call skips
		/// DeleteGlobalRef instead of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Handle can be read here because the base constructor has already attached the validated
		/// handle.
		/// </summary>
		public IManagementServiceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only within the current JNI
			// frame. Promoting it to a global reference lets class_ref serve later calls. The
			// local copy is then deleted so it does not keep a slot in the local reference table.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate cache shared by every instance. It stays null until
		/// GetGetIntegrationListHandler first runs.
		/// </summary>
		static Delegate cb_getIntegrationList;
#pragma warning disable 0169
		static Delegate GetGetIntegrationListHandler ()
		{
			if (cb_getIntegrationList == null)
				cb_getIntegrationList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIntegrationList);
			return cb_getIntegrationList;
		}

		/// <summary>
		/// Entry point used when Java calls into a managed implementation. DoNotTransfer leaves
		/// ownership of native__this with the Java caller, so the lookup only borrows it. The
		/// property's result is turned into a new local reference that is handed back to Java.
		/// </summary>
		static IntPtr n_GetIntegrationList (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementService __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.IntegrationList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache; IntPtr.Zero means the ID has not been looked up yet.
		/// Because it is resolved against class_ref, each invoker finds the ID on its own concrete
		/// class.
		/// </summary>
		IntPtr id_getIntegrationList;
		/// <summary>
		/// Exposes the Java getter getIntegrationList as a read-only property. Each read makes a
		/// fresh JNI call and wraps a new result; only the method ID is cached.
		/// </summary>
		public unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.GetIntegrationListResponse IntegrationList {
			get {
				// The signature string must match the Java method exactly, including the fully
				// qualified return type. If it does not, the first lookup fails.
				if (id_getIntegrationList == IntPtr.Zero)
					id_getIntegrationList = JNIEnv.GetMethodID (class_ref, "getIntegrationList", "()Luk/co/renravel/android/smartcard/sdk/models/response/GetIntegrationListResponse;");
				// TransferLocalRef gives the returned local reference to the managed wrapper,
				// which then owns and releases it, so no DeleteLocalRef follows here.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.GetIntegrationListResponse> (JNIEnv.CallObjectMethod  (Handle, id_getIntegrationList), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the SchemeList callback, filled on first request in the same way as
		/// the IntegrationList one.
		/// </summary>
		static Delegate cb_getSchemeList;
#pragma warning disable 0169
		static Delegate GetGetSchemeListHandler ()
		{
			if (cb_getSchemeList == null)
				cb_getSchemeList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSchemeList);
			return cb_getSchemeList;
		}

		/// <summary>
		/// Borrows the receiver and returns the managed SchemeList value to Java as a fresh local
		/// reference.
		/// </summary>
		static IntPtr n_GetSchemeList (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementService __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SchemeList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getSchemeList on this instance's class; zero until the first read.
		/// </summary>
		IntPtr id_getSchemeList;
		/// <summary>
		/// Reading this property calls getSchemeList on every access and wraps the result. The
		/// returned reference is owned by the wrapper.
		/// </summary>
		public unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.GetSchemeListResponse SchemeList {
			get {
				if (id_getSchemeList == IntPtr.Zero)
					id_getSchemeList = JNIEnv.GetMethodID (class_ref, "getSchemeList", "()Luk/co/renravel/android/smartcard/sdk/models/response/GetSchemeListResponse;");
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.GetSchemeListResponse> (JNIEnv.CallObjectMethod  (Handle, id_getSchemeList), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the CardSearch callback.
		/// </summary>
		static Delegate cb_CardSearch_Luk_co_renravel_android_smartcard_sdk_client_CardSearchTaskParams_;
#pragma warning disable 0169
		/// <summary>
		/// The marshalling type PPL_L adds one object reference parameter to environment and
		/// receiver, and returns a reference.
		/// </summary>
		static Delegate GetCardSearch_Luk_co_renravel_android_smartcard_sdk_client_CardSearchTaskParams_Handler ()
		{
			if (cb_CardSearch_Luk_co_renravel_android_smartcard_sdk_client_CardSearchTaskParams_ == null)
				cb_CardSearch_Luk_co_renravel_android_smartcard_sdk_client_CardSearchTaskParams_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CardSearch_Luk_co_renravel_android_smartcard_sdk_client_CardSearchTaskParams_);
			return cb_CardSearch_Luk_co_renravel_android_smartcard_sdk_client_CardSearchTaskParams_;
		}

		/// <summary>
		/// Both the receiver and the CardSearchTaskParams argument are borrowed with DoNotTransfer.
		/// The argument is wrapped as a managed object before the implementation sees it, and the
		/// result goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_CardSearch_Luk_co_renravel_android_smartcard_sdk_client_CardSearchTaskParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementService __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.CardSearchTaskParams p0 = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.CardSearchTaskParams> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CardSearch (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for CardSearch with its one-object signature; zero until the first call.
		/// </summary>
		IntPtr id_CardSearch_Luk_co_renravel_android_smartcard_sdk_client_CardSearchTaskParams_;
		/// <summary>
		/// Passes one managed wrapper object to the Java method and wraps its result.
		/// </summary>
		public unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.CardSearchResponse CardSearch (global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.CardSearchTaskParams p0)
		{
			if (id_CardSearch_Luk_co_renravel_android_smartcard_sdk_client_CardSearchTaskParams_ == IntPtr.Zero)
				id_CardSearch_Luk_co_renravel_android_smartcard_sdk_client_CardSearchTaskParams_ = JNIEnv.GetMethodID (class_ref, "CardSearch", "(Luk/co/renravel/android/smartcard/sdk/client/CardSearchTaskParams;)Luk/co/renravel/android/smartcard/sdk/models/response/CardSearchResponse;");
			// stackalloc places the argument array on the stack, where it is freed when the method
			// returns. Its length has to equal the number of parameters in the signature, which is
			// one here.
			JValue* __args = stackalloc JValue [1];
			// A null p0 is passed as a Java null (IntPtr.Zero); otherwise the wrapper's existing
			// handle is passed as it is. No new reference is created, so nothing is deleted after
			// the call, unlike the string arguments in the methods below.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.CardSearchResponse __ret = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.CardSearchResponse> (JNIEnv.CallObjectMethod  (Handle, id_CardSearch_Luk_co_renravel_android_smartcard_sdk_client_CardSearchTaskParams_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the GetValidatedCardData callback.
		/// </summary>
		static Delegate cb_GetValidatedCardData_Luk_co_renravel_android_smartcard_sdk_client_ValidateCardTaskResult_;
#pragma warning disable 0169
		static Delegate GetGetValidatedCardData_Luk_co_renravel_android_smartcard_sdk_client_ValidateCardTaskResult_Handler ()
		{
			if (cb_GetValidatedCardData_Luk_co_renravel_android_smartcard_sdk_client_ValidateCardTaskResult_ == null)
				cb_GetValidatedCardData_Luk_co_renravel_android_smartcard_sdk_client_ValidateCardTaskResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetValidatedCardData_Luk_co_renravel_android_smartcard_sdk_client_ValidateCardTaskResult_);
			return cb_GetValidatedCardData_Luk_co_renravel_android_smartcard_sdk_client_ValidateCardTaskResult_;
		}

		/// <summary>
		/// Borrows the receiver and the ValidateCardTaskResult argument, calls the managed
		/// implementation and returns a new local reference to its result.
		/// </summary>
		static IntPtr n_GetValidatedCardData_Luk_co_renravel_android_smartcard_sdk_client_ValidateCardTaskResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementService __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.ValidateCardTaskResult p0 = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.ValidateCardTaskResult> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetValidatedCardData (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for GetValidatedCardData; zero until the first call.
		/// </summary>
		IntPtr id_GetValidatedCardData_Luk_co_renravel_android_smartcard_sdk_client_ValidateCardTaskResult_;
		/// <summary>
		/// Same object-argument pattern as CardSearch: the argument's handle is passed directly,
		/// and the returned reference becomes owned by the result wrapper.
		/// </summary>
		public unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.GetValidatedCardDataResponse GetValidatedCardData (global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.ValidateCardTaskResult p0)
		{
			if (id_GetValidatedCardData_Luk_co_renravel_android_smartcard_sdk_client_ValidateCardTaskResult_ == IntPtr.Zero)
				id_GetValidatedCardData_Luk_co_renravel_android_smartcard_sdk_client_ValidateCardTaskResult_ = JNIEnv.GetMethodID (class_ref, "GetValidatedCardData", "(Luk/co/renravel/android/smartcard/sdk/client/ValidateCardTaskResult;)Luk/co/renravel/android/smartcard/sdk/models/response/GetValidatedCardDataResponse;");
			JValue* __args = stackalloc JValue [1];
			// Java null when p0 is null; otherwise the existing handle is borrowed for the
			// duration of the call.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.GetValidatedCardDataResponse __ret = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.GetValidatedCardDataResponse> (JNIEnv.CallObjectMethod  (Handle, id_GetValidatedCardData_Luk_co_renravel_android_smartcard_sdk_client_ValidateCardTaskResult_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the getAppInfo callback.
		/// </summary>
		static Delegate cb_getAppInfo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetAppInfo_Ljava_lang_String_Handler ()
		{
			if (cb_getAppInfo_Ljava_lang_String_ == null)
				cb_getAppInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetAppInfo_Ljava_lang_String_);
			return cb_getAppInfo_Ljava_lang_String_;
		}

		static IntPtr n_GetAppInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementService __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string. DoNotTransfer leaves the
			// caller's reference untouched.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetAppInfo (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getAppInfo(String); zero until the first call.
		/// </summary>
		IntPtr id_getAppInfo_Ljava_lang_String_;
		/// <summary>
		/// The result type lives in the Models.Request namespace, as the Java signature below names
		/// it.
		/// </summary>
		public unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Request.AppInfoResponse GetAppInfo (string p0)
		{
			if (id_getAppInfo_Ljava_lang_String_ == IntPtr.Zero)
				id_getAppInfo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getAppInfo", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/models/request/AppInfoResponse;");
			// NewString creates a Java copy of p0 as a new local reference. This method owns that
			// reference and releases it once the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Request.AppInfoResponse __ret = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Request.AppInfoResponse> (JNIEnv.CallObjectMethod  (Handle, id_getAppInfo_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// The delete comes after the result has been wrapped. JNI local reference tables have
			// limited capacity, so releasing each argument reference keeps repeated calls from the
			// same native frame from filling the table.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the getBaseRenderImages callback.
		/// </summary>
		static Delegate cb_getBaseRenderImages_arrayLjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// PPLL_L: two reference parameters, the string array and the string.
		/// </summary>
		static Delegate GetGetBaseRenderImages_arrayLjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getBaseRenderImages_arrayLjava_lang_String_Ljava_lang_String_ == null)
				cb_getBaseRenderImages_arrayLjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetBaseRenderImages_arrayLjava_lang_String_Ljava_lang_String_);
			return cb_getBaseRenderImages_arrayLjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java array is copied into a new managed string[], and the string is copied as well,
		/// both without taking ownership.
		/// </summary>
		static IntPtr n_GetBaseRenderImages_arrayLjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementService __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string[] p0 = (string[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (string));
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetBaseRenderImages (p0, p1));
			// After the implementation returns, the managed array's elements are copied back into
			// the Java array, so any element the implementation replaced is visible to the Java
			// caller. This step is skipped when the Java array was null and p0 therefore came back
			// null.
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getBaseRenderImages(String[], String); zero until the first call.
		/// </summary>
		IntPtr id_getBaseRenderImages_arrayLjava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// The array travels by copy in both directions. For example, if p0 is {"a","b"} and the
		/// Java method sets element 1 to "c", p0 reads {"a","c"} when this method returns.
		/// </summary>
		public unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.GetRenderImagesResponse GetBaseRenderImages (string[] p0, string p1)
		{
			if (id_getBaseRenderImages_arrayLjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getBaseRenderImages_arrayLjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getBaseRenderImages", "([Ljava/lang/String;Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/models/response/GetRenderImagesResponse;");
			// NewArray builds a Java String[] holding copies of p0's elements as a local
			// reference, and NewString does the same for p1.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Two slots, in signature order: the array first, then the string.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.GetRenderImagesResponse __ret = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.GetRenderImagesResponse> (JNIEnv.CallObjectMethod  (Handle, id_getBaseRenderImages_arrayLjava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Copy-back and release of the array reference happen only for a non-null p0.
			// native_p1 is always released afterwards.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the getIntegrationConfigAll callback.
		/// </summary>
		static Delegate cb_getIntegrationConfigAll_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetIntegrationConfigAll_Ljava_lang_String_Handler ()
		{
			if (cb_getIntegrationConfigAll_Ljava_lang_String_ == null)
				cb_getIntegrationConfigAll_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetIntegrationConfigAll_Ljava_lang_String_);
			return cb_getIntegrationConfigAll_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument, calls the managed implementation and returns its result
		/// as a new local reference.
		/// </summary>
		static IntPtr n_GetIntegrationConfigAll_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementService __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetIntegrationConfigAll (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getIntegrationConfigAll(String); zero until the first call.
		/// </summary>
		IntPtr id_getIntegrationConfigAll_Ljava_lang_String_;
		/// <summary>
		/// One string in, one wrapped result out. The string's local reference is created before
		/// the call and released after it.
		/// </summary>
		public unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.GetIntegrationConfigAllResponse GetIntegrationConfigAll (string p0)
		{
			if (id_getIntegrationConfigAll_Ljava_lang_String_ == IntPtr.Zero)
				id_getIntegrationConfigAll_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getIntegrationConfigAll", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/models/response/GetIntegrationConfigAllResponse;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.GetIntegrationConfigAllResponse __ret = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.GetIntegrationConfigAllResponse> (JNIEnv.CallObjectMethod  (Handle, id_getIntegrationConfigAll_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the getLastSeenData callback.
		/// </summary>
		static Delegate cb_getLastSeenData_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetLastSeenData_Ljava_lang_String_Handler ()
		{
			if (cb_getLastSeenData_Ljava_lang_String_ == null)
				cb_getLastSeenData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetLastSeenData_Ljava_lang_String_);
			return cb_getLastSeenData_Ljava_lang_String_;
		}

		/// <summary>
		/// String-argument callback, following the same copy, call and return steps as the others.
		/// </summary>
		static IntPtr n_GetLastSeenData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementService __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetLastSeenData (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getLastSeenData(String); zero until the first call.
		/// </summary>
		IntPtr id_getLastSeenData_Ljava_lang_String_;
		/// <summary>
		/// Converts p0 to a Java string, calls getLastSeenData and wraps the LastSeenDataResponse.
		/// The temporary string reference is released before returning.
		/// </summary>
		public unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.LastSeenDataResponse GetLastSeenData (string p0)
		{
			if (id_getLastSeenData_Ljava_lang_String_ == IntPtr.Zero)
				id_getLastSeenData_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLastSeenData", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/models/response/LastSeenDataResponse;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.LastSeenDataResponse __ret = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.LastSeenDataResponse> (JNIEnv.CallObjectMethod  (Handle, id_getLastSeenData_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the getRenderItems callback.
		/// </summary>
		static Delegate cb_getRenderItems_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetRenderItems_Ljava_lang_String_Handler ()
		{
			if (cb_getRenderItems_Ljava_lang_String_ == null)
				cb_getRenderItems_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetRenderItems_Ljava_lang_String_);
			return cb_getRenderItems_Ljava_lang_String_;
		}

		/// <summary>
		/// Borrows the receiver and copies the string argument before calling the managed
		/// GetRenderItems.
		/// </summary>
		static IntPtr n_GetRenderItems_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementService __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetRenderItems (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getRenderItems(String); zero until the first call.
		/// </summary>
		IntPtr id_getRenderItems_Ljava_lang_String_;
		/// <summary>
		/// Same single-string pattern. The result wrapper takes ownership of the returned local
		/// reference.
		/// </summary>
		public unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.GetRenderItemsResponse GetRenderItems (string p0)
		{
			if (id_getRenderItems_Ljava_lang_String_ == IntPtr.Zero)
				id_getRenderItems_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getRenderItems", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/models/response/GetRenderItemsResponse;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.GetRenderItemsResponse __ret = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.GetRenderItemsResponse> (JNIEnv.CallObjectMethod  (Handle, id_getRenderItems_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the getRenderResources callback.
		/// </summary>
		static Delegate cb_getRenderResources_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetRenderResources_Ljava_lang_String_Handler ()
		{
			if (cb_getRenderResources_Ljava_lang_String_ == null)
				cb_getRenderResources_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetRenderResources_Ljava_lang_String_);
			return cb_getRenderResources_Ljava_lang_String_;
		}

		/// <summary>
		/// String-argument callback for getRenderResources.
		/// </summary>
		static IntPtr n_GetRenderResources_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementService __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetRenderResources (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getRenderResources(String); zero until the first call.
		/// </summary>
		IntPtr id_getRenderResources_Ljava_lang_String_;
		/// <summary>
		/// Returns the same GetRenderImagesResponse type as GetBaseRenderImages, as the Java
		/// signature declares, but takes a single string instead of an array and a string.
		/// </summary>
		public unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.GetRenderImagesResponse GetRenderResources (string p0)
		{
			if (id_getRenderResources_Ljava_lang_String_ == IntPtr.Zero)
				id_getRenderResources_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getRenderResources", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/models/response/GetRenderImagesResponse;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.GetRenderImagesResponse __ret = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.GetRenderImagesResponse> (JNIEnv.CallObjectMethod  (Handle, id_getRenderResources_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the getSchemeConfigAll callback.
		/// </summary>
		static Delegate cb_getSchemeConfigAll_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSchemeConfigAll_Ljava_lang_String_Handler ()
		{
			if (cb_getSchemeConfigAll_Ljava_lang_String_ == null)
				cb_getSchemeConfigAll_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSchemeConfigAll_Ljava_lang_String_);
			return cb_getSchemeConfigAll_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the string argument and returns the implementation's result to Java as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetSchemeConfigAll_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementService __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetSchemeConfigAll (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getSchemeConfigAll(String); zero until the first call.
		/// </summary>
		IntPtr id_getSchemeConfigAll_Ljava_lang_String_;
		/// <summary>
		/// Single-string call whose argument reference is released after the result has been
		/// wrapped.
		/// </summary>
		public unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.GetSchemeConfigAllResponse GetSchemeConfigAll (string p0)
		{
			if (id_getSchemeConfigAll_Ljava_lang_String_ == IntPtr.Zero)
				id_getSchemeConfigAll_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSchemeConfigAll", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/models/response/GetSchemeConfigAllResponse;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.GetSchemeConfigAllResponse __ret = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.GetSchemeConfigAllResponse> (JNIEnv.CallObjectMethod  (Handle, id_getSchemeConfigAll_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the getStaticQRCodeData callback.
		/// </summary>
		static Delegate cb_getStaticQRCodeData_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetStaticQRCodeData_Ljava_lang_String_Handler ()
		{
			if (cb_getStaticQRCodeData_Ljava_lang_String_ == null)
				cb_getStaticQRCodeData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetStaticQRCodeData_Ljava_lang_String_);
			return cb_getStaticQRCodeData_Ljava_lang_String_;
		}

		/// <summary>
		/// String-argument callback for getStaticQRCodeData.
		/// </summary>
		static IntPtr n_GetStaticQRCodeData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementService __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetStaticQRCodeData (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getStaticQRCodeData(String); zero until the first call.
		/// </summary>
		IntPtr id_getStaticQRCodeData_Ljava_lang_String_;
		/// <summary>
		/// The Java signature declares LastSeenDataResponse as the result, the same type
		/// GetLastSeenData returns, so the reference is wrapped as that type.
		/// </summary>
		public unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.LastSeenDataResponse GetStaticQRCodeData (string p0)
		{
			if (id_getStaticQRCodeData_Ljava_lang_String_ == IntPtr.Zero)
				id_getStaticQRCodeData_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getStaticQRCodeData", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/models/response/LastSeenDataResponse;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.LastSeenDataResponse __ret = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.LastSeenDataResponse> (JNIEnv.CallObjectMethod  (Handle, id_getStaticQRCodeData_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the no-argument hello callback. It is kept apart from cb_hello_Z
		/// because the two overloads need different marshalling shapes.
		/// </summary>
		static Delegate cb_hello;
#pragma warning disable 0169
		static Delegate GetHelloHandler ()
		{
			if (cb_hello == null)
				cb_hello = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Hello);
			return cb_hello;
		}

		/// <summary>
		/// Receives only environment and receiver and returns the managed Hello() result as a new
		/// local reference.
		/// </summary>
		static IntPtr n_Hello (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementService __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Hello ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for hello with the empty signature. Both Java overloads are named hello, so
		/// each needs its own cache keyed by signature.
		/// </summary>
		IntPtr id_hello;
		/// <summary>
		/// No arguments, so no argument array is built. The result reference is handed to the
		/// wrapper.
		/// </summary>
		public unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.HelloResponse Hello ()
		{
			if (id_hello == IntPtr.Zero)
				id_hello = JNIEnv.GetMethodID (class_ref, "hello", "()Luk/co/renravel/android/smartcard/sdk/models/response/HelloResponse;");
			return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.HelloResponse> (JNIEnv.CallObjectMethod  (Handle, id_hello), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for hello(boolean); the Z in the name and signature marks the boolean
		/// parameter.
		/// </summary>
		static Delegate cb_hello_Z;
#pragma warning disable 0169
		static Delegate GetHello_ZHandler ()
		{
			if (cb_hello_Z == null)
				cb_hello_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_Hello_Z);
			return cb_hello_Z;
		}

		/// <summary>
		/// The boolean arrives already converted to bool, so there is no reference to borrow or
		/// copy.
		/// </summary>
		static IntPtr n_Hello_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementService __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Hello (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the "(Z)" overload of hello, separate from id_hello.
		/// </summary>
		IntPtr id_hello_Z;
		public unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.HelloResponse Hello (bool p0)
		{
			if (id_hello_Z == IntPtr.Zero)
				id_hello_Z = JNIEnv.GetMethodID (class_ref, "hello", "(Z)Luk/co/renravel/android/smartcard/sdk/models/response/HelloResponse;");
			JValue* __args = stackalloc JValue [1];
			// The bool is stored as a JNI boolean value. No reference is created, so nothing is
			// freed afterwards.
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.HelloResponse> (JNIEnv.CallObjectMethod  (Handle, id_hello_Z, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the registerClient callback.
		/// </summary>
		static Delegate cb_registerClient_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// PPLLLILLLL_L mirrors the Java parameter list: three references, an int, then four more
		/// references.
		/// </summary>
		static Delegate GetRegisterClient_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_registerClient_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_registerClient_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLILLLL_L) n_RegisterClient_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_registerClient_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// p3 arrives as a plain int and is passed straight through. The seven string arguments are
		/// each copied into managed strings without taking ownership.
		/// </summary>
		static IntPtr n_RegisterClient_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6, IntPtr native_p7)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementService __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p4 = global::Android.Runtime.JNIEnv.GetString (native_p4, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p5 = global::Android.Runtime.JNIEnv.GetString (native_p5, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p6 = global::Android.Runtime.JNIEnv.GetString (native_p6, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p7 = global::Android.Runtime.JNIEnv.GetString (native_p7, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.RegisterClient (p0, p1, p2, p3, p4, p5, p6, p7));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the eight-parameter registerClient; zero until the first call.
		/// </summary>
		IntPtr id_registerClient_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Eight parameters, with the int at position 3. Seven local string references are created
		/// and all seven are released after the call.
		/// </summary>
		public unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.RegisterClientResponse RegisterClient (string p0, string p1, string p2, int p3, string p4, string p5, string p6, string p7)
		{
			if (id_registerClient_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_registerClient_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "registerClient", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/models/response/RegisterClientResponse;");
			// Each string gets its own local reference; the int needs none, which is why native_p3
			// does not exist.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			IntPtr native_p6 = JNIEnv.NewString (p6);
			IntPtr native_p7 = JNIEnv.NewString (p7);
			// Eight slots that must follow the signature order: indices 0 to 2 are strings, 3 is
			// the int, and 4 to 7 are strings. Putting the int in another slot would pass a number
			// where the Java method expects a reference.
			JValue* __args = stackalloc JValue [8];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (native_p4);
			__args [5] = new JValue (native_p5);
			__args [6] = new JValue (native_p6);
			__args [7] = new JValue (native_p7);
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.RegisterClientResponse __ret = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.RegisterClientResponse> (JNIEnv.CallObjectMethod  (Handle, id_registerClient_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// One delete for each string reference created above. p3 is skipped because it never
			// had a reference.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p4);
			JNIEnv.DeleteLocalRef (native_p5);
			JNIEnv.DeleteLocalRef (native_p6);
			JNIEnv.DeleteLocalRef (native_p7);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the setAPIKey callback.
		/// </summary>
		static Delegate cb_setAPIKey_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The trailing V in PPL_V marks a void return.
		/// </summary>
		static Delegate GetSetAPIKey_Ljava_lang_String_Handler ()
		{
			if (cb_setAPIKey_Ljava_lang_String_ == null)
				cb_setAPIKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAPIKey_Ljava_lang_String_);
			return cb_setAPIKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Has no result to hand back, so nothing is converted after the implementation runs.
		/// </summary>
		static void n_SetAPIKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementService __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetAPIKey (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setAPIKey(String), whose signature ends in V for void.
		/// </summary>
		IntPtr id_setAPIKey_Ljava_lang_String_;
		/// <summary>
		/// Uses CallVoidMethod because the Java method returns nothing. The only cleanup is
		/// releasing the string reference.
		/// </summary>
		public unsafe void SetAPIKey (string p0)
		{
			if (id_setAPIKey_Ljava_lang_String_ == IntPtr.Zero)
				id_setAPIKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAPIKey", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_setAPIKey_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for the sync callback, whose request and response types come from the Nfc
		/// namespace.
		/// </summary>
		static Delegate cb_sync_Luk_co_renravel_android_smartcard_sdk_nfc_SyncRequest_;
#pragma warning disable 0169
		static Delegate GetSync_Luk_co_renravel_android_smartcard_sdk_nfc_SyncRequest_Handler ()
		{
			if (cb_sync_Luk_co_renravel_android_smartcard_sdk_nfc_SyncRequest_ == null)
				cb_sync_Luk_co_renravel_android_smartcard_sdk_nfc_SyncRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Sync_Luk_co_renravel_android_smartcard_sdk_nfc_SyncRequest_);
			return cb_sync_Luk_co_renravel_android_smartcard_sdk_nfc_SyncRequest_;
		}

		/// <summary>
		/// Borrows the receiver and the SyncRequest argument, then returns the SyncResponse as a
		/// new local reference.
		/// </summary>
		static IntPtr n_Sync_Luk_co_renravel_android_smartcard_sdk_nfc_SyncRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementService __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.SyncRequest p0 = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.SyncRequest> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Sync (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for sync(SyncRequest); zero until the first call.
		/// </summary>
		IntPtr id_sync_Luk_co_renravel_android_smartcard_sdk_nfc_SyncRequest_;
		/// <summary>
		/// Object-argument call like CardSearch. The request's existing handle is borrowed, so
		/// there is no reference to release.
		/// </summary>
		public unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.SyncResponse Sync (global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.SyncRequest p0)
		{
			if (id_sync_Luk_co_renravel_android_smartcard_sdk_nfc_SyncRequest_ == IntPtr.Zero)
				id_sync_Luk_co_renravel_android_smartcard_sdk_nfc_SyncRequest_ = JNIEnv.GetMethodID (class_ref, "sync", "(Luk/co/renravel/android/smartcard/sdk/nfc/SyncRequest;)Luk/co/renravel/android/smartcard/sdk/nfc/SyncResponse;");
			JValue* __args = stackalloc JValue [1];
			// Java null for a null request; otherwise the wrapper's handle.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.SyncResponse __ret = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.SyncResponse> (JNIEnv.CallObjectMethod  (Handle, id_sync_Luk_co_renravel_android_smartcard_sdk_nfc_SyncRequest_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the updateClientRegistration callback.
		/// </summary>
		static Delegate cb_updateClientRegistration_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// PPLLILLLLLL_L: two references, an int, then six references.
		/// </summary>
		static Delegate GetUpdateClientRegistration_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_updateClientRegistration_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_updateClientRegistration_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLILLLLLL_L) n_UpdateClientRegistration_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_updateClientRegistration_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// p2 is the int and arrives as is. The eight string arguments at the other positions are
		/// each copied into managed strings.
		/// </summary>
		static IntPtr n_UpdateClientRegistration_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6, IntPtr native_p7, IntPtr native_p8)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementService __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p3 = global::Android.Runtime.JNIEnv.GetString (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p4 = global::Android.Runtime.JNIEnv.GetString (native_p4, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p5 = global::Android.Runtime.JNIEnv.GetString (native_p5, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p6 = global::Android.Runtime.JNIEnv.GetString (native_p6, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p7 = global::Android.Runtime.JNIEnv.GetString (native_p7, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p8 = global::Android.Runtime.JNIEnv.GetString (native_p8, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.UpdateClientRegistration (p0, p1, p2, p3, p4, p5, p6, p7, p8));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the nine-parameter updateClientRegistration; zero until the first call.
		/// </summary>
		IntPtr id_updateClientRegistration_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Nine parameters with the int at position 2, unlike RegisterClient, where it sits at
		/// position 3. Eight string references are created and all are released after the call.
		/// </summary>
		public unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.UpdateClientRegistrationResponse UpdateClientRegistration (string p0, string p1, int p2, string p3, string p4, string p5, string p6, string p7, string p8)
		{
			if (id_updateClientRegistration_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_updateClientRegistration_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updateClientRegistration", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/models/response/UpdateClientRegistrationResponse;");
			// One local reference for each string argument; p2 needs none.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			IntPtr native_p6 = JNIEnv.NewString (p6);
			IntPtr native_p7 = JNIEnv.NewString (p7);
			IntPtr native_p8 = JNIEnv.NewString (p8);
			// Nine slots: indices 0 and 1 are strings, 2 is the int, and 3 to 8 are strings,
			// matching the signature exactly.
			JValue* __args = stackalloc JValue [9];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (native_p4);
			__args [5] = new JValue (native_p5);
			__args [6] = new JValue (native_p6);
			__args [7] = new JValue (native_p7);
			__args [8] = new JValue (native_p8);
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.UpdateClientRegistrationResponse __ret = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.UpdateClientRegistrationResponse> (JNIEnv.CallObjectMethod  (Handle, id_updateClientRegistration_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Releases the eight string references after the result has been wrapped. p2 is
			// skipped because it never had a reference.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p4);
			JNIEnv.DeleteLocalRef (native_p5);
			JNIEnv.DeleteLocalRef (native_p6);
			JNIEnv.DeleteLocalRef (native_p7);
			JNIEnv.DeleteLocalRef (native_p8);
			return __ret;
		}
	}
}
