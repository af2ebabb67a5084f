/*
 * Exposes a Java HTTP response object to .NET through JNI; every property and method forwards to
 * the Java method named in its Register attribute, converting strings, ints, booleans, exceptions
 * and enums across the boundary. Calls flow both ways: managed code calls Java through the
 * _members invokers, and Java calls back into managed overrides through the static n_ callbacks.
 * The runtime obtains each callback's delegate from the handler method named in the Register
 * attribute. The response data itself lives in the Java object, and the wrapper holds only its
 * handle plus the static delegate caches. Nested EnumHTTPVerb wraps the Java verb enum whose
 * constants can be handed to SetHttpMethod.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Http {
	/// <java-name>
	/// uk/co/renravel/android/smartcard/sdk/http/BaseHttpResponse
	/// </java-name>
	[Register ("uk/co/renravel/android/smartcard/sdk/http/BaseHttpResponse", DoNotGenerateAcw=true)]
	public class BaseHttpResponse : global::Java.Lang.Object, global::UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.ISDKHttpResponse {
		/// <java-name>
		/// uk/co/renravel/android/smartcard/sdk/http/BaseHttpResponse$enumHTTPVerb
		/// </java-name>
		[Register ("uk/co/renravel/android/smartcard/sdk/http/BaseHttpResponse$enumHTTPVerb", DoNotGenerateAcw=true)]
		protected internal sealed class EnumHTTPVerb : global::Java.Lang.Enum {
			/// <summary>
			/// Binds the nested Java enum class by its JNI name. Static fields and methods below
			/// are resolved through this object by their "name.signature" strings, so a typo in one
			/// of those strings fails only when that member is first used.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/http/BaseHttpResponse$enumHTTPVerb", typeof (EnumHTTPVerb));

			/// <summary>
			/// Raw JNI handle of the Java enum class, taken from the peer type held by _members.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// The runtime uses these members to find the Java class and member IDs for this
			/// wrapper type. They are hidden from the debugger and the editor because user code has
			/// no reason to call them.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class handle used as the reference point when deciding how to dispatch calls
			/// for this type.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type paired with ThresholdClass. A runtime type that differs from this one
			/// marks a managed subclass.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java enum object that already exists. The runtime uses it when it turns a
			/// returned reference into an EnumHTTPVerb; it never creates a Java constant.
			/// </summary>
			internal EnumHTTPVerb (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Looks up a verb constant by its exact Java constant name, for example "POST", and
			/// returns it as a general Enum.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/http/BaseHttpResponse$enumHTTPVerb;", "")]
			public static unsafe global::Java.Lang.Enum ValueOf (string name)
			{
				// Creates a JNI local reference holding a Java copy of the name. The finally block
				// deletes it whether or not the call throws.
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					// One-element argument buffer on the stack, matching the single String
					// parameter in the valueOf signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// valueOf returns an enumHTTPVerb constant, but the result is wrapped as a
					// general Enum. Callers must cast it themselves to reach
					// EnumHTTPVerb members. A name that matches no constant makes the Java side
					// throw.
					JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/http/BaseHttpResponse$enumHTTPVerb;", __args);
					// TransferLocalRef hands the returned local reference to the wrapper, which
					// releases it, so nothing is leaked across repeated lookups.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Enum> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs even if valueOf throws, so a failed lookup does not leave the name
					// reference behind.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Returns every verb constant in the order the Java enum declares them, as a new
			/// managed array.
			/// </summary>
			[Register ("values", "()[Luk/co/renravel/android/smartcard/sdk/http/BaseHttpResponse$enumHTTPVerb;", "")]
			public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse.EnumHTTPVerb[] Values ()
			{
				const string __id = "values.()[Luk/co/renravel/android/smartcard/sdk/http/BaseHttpResponse$enumHTTPVerb;";
				try {
					// Static call with no arguments, so null is passed in place of an argument
					// buffer.
					JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Converts the Java array into a managed array of EnumHTTPVerb wrappers. The
					// ownership flag takes over the array's local reference so it gets released
					// after the copy.
					return (global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse.EnumHTTPVerb[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse.EnumHTTPVerb));
				} finally {
				}
			}

			/// <summary>
			/// Each read of this property, and of Get, Post and Put below, performs a JNI static
			/// field read and wraps the result. Store the value in a local if it is needed
			/// repeatedly.
			/// </summary>
			[Register ("DELETE")]
			public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse.EnumHTTPVerb Delete {
				get {
					// The field id string pairs the constant name with the enum's own type
					// signature. Both parts have to match the Java declaration, or the field
					// cannot be found.
					return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse.EnumHTTPVerb> (_members.StaticFields.GetObjectValue ("DELETE.Luk/co/renravel/android/smartcard/sdk/http/BaseHttpResponse$enumHTTPVerb;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same lookup pattern as Delete, for the GET constant.
			/// </summary>
			[Register ("GET")]
			public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse.EnumHTTPVerb Get {
				get {
					return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse.EnumHTTPVerb> (_members.StaticFields.GetObjectValue ("GET.Luk/co/renravel/android/smartcard/sdk/http/BaseHttpResponse$enumHTTPVerb;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same lookup pattern as Delete, for the POST constant.
			/// </summary>
			[Register ("POST")]
			public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse.EnumHTTPVerb Post {
				get {
					return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse.EnumHTTPVerb> (_members.StaticFields.GetObjectValue ("POST.Luk/co/renravel/android/smartcard/sdk/http/BaseHttpResponse$enumHTTPVerb;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same lookup pattern as Delete, for the PUT constant.
			/// </summary>
			[Register ("PUT")]
			public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse.EnumHTTPVerb Put {
				get {
					return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse.EnumHTTPVerb> (_members.StaticFields.GetObjectValue ("PUT.Luk/co/renravel/android/smartcard/sdk/http/BaseHttpResponse$enumHTTPVerb;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		/// <summary>
		/// Binds BaseHttpResponse to its Java class. Every instance call below is resolved through
		/// this object using the id strings held in the __id constants.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/http/BaseHttpResponse", typeof (BaseHttpResponse));

		/// <summary>
		/// Raw JNI handle of the Java BaseHttpResponse class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the runtime reach this type's JNI binding data. A managed subclass inherits it
		/// unchanged.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The reference Java class for call dispatch. For a managed subclass, the invokers can
		/// call this class's Java implementation directly, so a base call from an override does not
		/// loop back into the managed override.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type that ThresholdClass corresponds to. A runtime type different from this
		/// one signals a subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without creating one. The runtime uses it when Java hands
		/// back a BaseHttpResponse, and subclasses must keep an equivalent constructor so that
		/// wrapping still works.
		/// </summary>
		protected BaseHttpResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// <para>Constructor should be used for test purposes only</para>
		/// </summary>
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "(Ljava/lang/String;ILjava/lang/String;)V", "")]
		public unsafe BaseHttpResponse (string rawHttpResponse, int httpCode, string url) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the Java side created this object first and is now
			// attaching its managed peer. In that case, creating a second Java object would be
			// wrong, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become local references. The finally block releases them after the Java
			// constructor has copied what it needs.
			IntPtr native_rawHttpResponse = JNIEnv.NewString (rawHttpResponse);
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_rawHttpResponse);
				__args [1] = new JniArgumentValue (httpCode);
				__args [2] = new JniArgumentValue (native_url);
				// GetType() rather than typeof(BaseHttpResponse) makes a managed subclass get an
				// instance of its own Java class, not the base one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ILjava/lang/String;)V", GetType (), __args);
				// The handle is set before FinishCreateInstance runs the Java constructor. If that
				// constructor calls overridden methods, the callbacks can then already find this
				// managed object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor body with the same arguments as StartCreateInstance.
				// The two calls must use the same signature string.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ILjava/lang/String;)V", this, __args);
			} finally {
				// Deleted only after FinishCreateInstance, because the Java constructor reads
				// these references.
				JNIEnv.DeleteLocalRef (native_rawHttpResponse);
				JNIEnv.DeleteLocalRef (native_url);
			}
		}


		/// <summary>
		/// Delegate cache for the getApiVersion callback, built on first request and reused after
		/// that. The same pattern holds for every cb_ field below.
		/// </summary>
		static Delegate cb_getApiVersion;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute. The runtime calls it by that name when
		/// registering Java's native methods for a managed subclass, which is why warning 0169 is
		/// suppressed around these members.
		/// </summary>
		static Delegate GetGetApiVersionHandler ()
		{
			if (cb_getApiVersion == null)
				cb_getApiVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApiVersion);
			return cb_getApiVersion;
		}

		/// <summary>
		/// Entry point when Java calls getApiVersion on an object backed by a managed subclass. It
		/// finds the managed peer and reads the virtual property, so an override can supply the
		/// value.
		/// </summary>
		static IntPtr n_GetApiVersion (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the Java caller as the owner of the this reference, so the
			// callback must not free it.
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference that the Java caller receives. A managed null travels
			// back as a Java null reference.
			return JNIEnv.NewString (__this.ApiVersion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setApiVersion callback delegate.
		/// </summary>
		static Delegate cb_setApiVersion_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetApiVersion_Ljava_lang_String_Handler ()
		{
			if (cb_setApiVersion_Ljava_lang_String_ == null)
				cb_setApiVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetApiVersion_Ljava_lang_String_);
			return cb_setApiVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed route for setApiVersion. It copies the Java string and assigns it
		/// through the virtual property, so any managed override runs.
		/// </summary>
		static void n_SetApiVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiVersion)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java caller still owns the argument reference, so only a copy is taken here.
			string apiVersion = JNIEnv.GetString (native_apiVersion, JniHandleOwnership.DoNotTransfer);
			__this.ApiVersion = apiVersion;
		}
#pragma warning restore 0169

		/// <summary>
		/// Version string stored on the Java object. Reads and writes go straight to the Java
		/// getter and setter, with no managed caching.
		/// </summary>
		public virtual unsafe string ApiVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.http']/class[@name='BaseHttpResponse']/method[@name='getApiVersion' and count(parameter)=0]"
			[Register ("getApiVersion", "()Ljava/lang/String;", "GetGetApiVersionHandler")]
			get {
				// Method id as "name.signature", resolved against the Java class of this object.
				const string __id = "getApiVersion.()Ljava/lang/String;";
				try {
					// Virtual invocation with no arguments. The result is a local reference to a
					// Java string, or a null reference.
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the Java string into a .NET string and frees the local reference. A
					// Java null comes back as null.
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.http']/class[@name='BaseHttpResponse']/method[@name='setApiVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setApiVersion", "(Ljava/lang/String;)V", "GetSetApiVersion_Ljava_lang_String_Handler")]
			set {
				// Setter counterpart, passing the value as the single String argument.
				const string __id = "setApiVersion.(Ljava/lang/String;)V";
				// Local reference owned by this setter and released in the finally block once the
				// call returns.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Void virtual call, so no result reference has to be released.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting here rather than after the try keeps the reference from leaking if
					// the Java setter throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the getHTTPResponseDetailedMessage callback. This member is read-only, so
		/// there is no setter handler.
		/// </summary>
		static Delegate cb_getHTTPResponseDetailedMessage;
#pragma warning disable 0169
		static Delegate GetGetHTTPResponseDetailedMessageHandler ()
		{
			if (cb_getHTTPResponseDetailedMessage == null)
				cb_getHTTPResponseDetailedMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHTTPResponseDetailedMessage);
			return cb_getHTTPResponseDetailedMessage;
		}

		/// <summary>
		/// Lets a managed override of HTTPResponseDetailedMessage answer calls made from Java.
		/// </summary>
		static IntPtr n_GetHTTPResponseDetailedMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.HTTPResponseDetailedMessage);
		}
#pragma warning restore 0169

		/// <summary>
		/// Detailed message text computed or held by the Java object. It is read-only from .NET.
		/// </summary>
		public virtual unsafe string HTTPResponseDetailedMessage {
			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.http']/class[@name='BaseHttpResponse']/method[@name='getHTTPResponseDetailedMessage' and count(parameter)=0]"
			[Register ("getHTTPResponseDetailedMessage", "()Ljava/lang/String;", "GetGetHTTPResponseDetailedMessageHandler")]
			get {
				const string __id = "getHTTPResponseDetailedMessage.()Ljava/lang/String;";
				try {
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the getHTTPResponseShortMessage callback delegate.
		/// </summary>
		static Delegate cb_getHTTPResponseShortMessage;
#pragma warning disable 0169
		static Delegate GetGetHTTPResponseShortMessageHandler ()
		{
			if (cb_getHTTPResponseShortMessage == null)
				cb_getHTTPResponseShortMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHTTPResponseShortMessage);
			return cb_getHTTPResponseShortMessage;
		}

		static IntPtr n_GetHTTPResponseShortMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.HTTPResponseShortMessage);
		}
#pragma warning restore 0169

		/// <summary>
		/// Short message text from the Java object. It is read-only and fetched fresh through JNI
		/// on every read.
		/// </summary>
		public virtual unsafe string HTTPResponseShortMessage {
			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.http']/class[@name='BaseHttpResponse']/method[@name='getHTTPResponseShortMessage' and count(parameter)=0]"
			[Register ("getHTTPResponseShortMessage", "()Ljava/lang/String;", "GetGetHTTPResponseShortMessageHandler")]
			get {
				const string __id = "getHTTPResponseShortMessage.()Ljava/lang/String;";
				try {
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the getHttpCode callback delegate.
		/// </summary>
		static Delegate cb_getHttpCode;
#pragma warning disable 0169
		static Delegate GetGetHttpCodeHandler ()
		{
			if (cb_getHttpCode == null)
				cb_getHttpCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHttpCode);
			return cb_getHttpCode;
		}

		/// <summary>
		/// Returns the managed HttpCode directly as a JNI int, with no reference handling needed
		/// for a primitive.
		/// </summary>
		static int n_GetHttpCode (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HttpCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setHttpCode callback delegate.
		/// </summary>
		static Delegate cb_setHttpCode_I;
#pragma warning disable 0169
		static Delegate GetSetHttpCode_IHandler ()
		{
			if (cb_setHttpCode_I == null)
				cb_setHttpCode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetHttpCode_I);
			return cb_setHttpCode_I;
		}

		/// <summary>
		/// Routes a Java setHttpCode call through the virtual managed setter.
		/// </summary>
		static void n_SetHttpCode_I (IntPtr jnienv, IntPtr native__this, int httpCode)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HttpCode = httpCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Numeric HTTP status held by the Java object. A value written here, such as 200, is
		/// passed as-is to setHttpCode, with no range check on this side.
		/// </summary>
		public virtual unsafe int HttpCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.http']/class[@name='BaseHttpResponse']/method[@name='getHttpCode' and count(parameter)=0]"
			[Register ("getHttpCode", "()I", "GetGetHttpCodeHandler")]
			get {
				const string __id = "getHttpCode.()I";
				try {
					// Int32 invoker; the primitive result needs no reference cleanup, which is why
					// the finally block is empty.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.http']/class[@name='BaseHttpResponse']/method[@name='setHttpCode' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setHttpCode", "(I)V", "GetSetHttpCode_IHandler")]
			set {
				const string __id = "setHttpCode.(I)V";
				try {
					// One int argument for the (I)V signature. The value is copied into the
					// buffer.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the getHttpException callback delegate.
		/// </summary>
		static Delegate cb_getHttpException;
#pragma warning disable 0169
		static Delegate GetGetHttpExceptionHandler ()
		{
			if (cb_getHttpException == null)
				cb_getHttpException = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHttpException);
			return cb_getHttpException;
		}

		/// <summary>
		/// Converts the managed exception wrapper back into a local JNI reference for the Java
		/// caller. A null wrapper becomes a null reference.
		/// </summary>
		static IntPtr n_GetHttpException (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle creates a fresh local reference so the Java side owns its own copy,
			// separate from the wrapper's handle.
			return JNIEnv.ToLocalJniHandle (__this.HttpException);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setHttpException callback delegate.
		/// </summary>
		static Delegate cb_setHttpException_Ljava_lang_Exception_;
#pragma warning disable 0169
		static Delegate GetSetHttpException_Ljava_lang_Exception_Handler ()
		{
			if (cb_setHttpException_Ljava_lang_Exception_ == null)
				cb_setHttpException_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHttpException_Ljava_lang_Exception_);
			return cb_setHttpException_Ljava_lang_Exception_;
		}

		/// <summary>
		/// Routes a Java setHttpException call into the virtual managed setter.
		/// </summary>
		static void n_SetHttpException_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_httpException)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java exception without taking ownership of the caller's
			// reference.
			global::Java.Lang.Exception httpException = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_httpException, JniHandleOwnership.DoNotTransfer);
			__this.HttpException = httpException;
		}
#pragma warning restore 0169

		/// <summary>
		/// Exception recorded on the Java object for this response, or null when the Java getter
		/// returns none.
		/// </summary>
		public virtual unsafe global::Java.Lang.Exception HttpException {
			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.http']/class[@name='BaseHttpResponse']/method[@name='getHttpException' and count(parameter)=0]"
			[Register ("getHttpException", "()Ljava/lang/Exception;", "GetGetHttpExceptionHandler")]
			get {
				const string __id = "getHttpException.()Ljava/lang/Exception;";
				try {
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned Java throwable as a Java.Lang.Exception, taking over the
					// local reference.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.http']/class[@name='BaseHttpResponse']/method[@name='setHttpException' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
			[Register ("setHttpException", "(Ljava/lang/Exception;)V", "GetSetHttpException_Ljava_lang_Exception_Handler")]
			set {
				const string __id = "setHttpException.(Ljava/lang/Exception;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent to Java as a null reference. Otherwise the wrapper's
					// existing handle is passed, with no new reference created.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the Java call has finished, so its
					// handle cannot be released while Java is still using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cache for the getHttpResponseStatus callback delegate.
		/// </summary>
		static Delegate cb_getHttpResponseStatus;
#pragma warning disable 0169
		static Delegate GetGetHttpResponseStatusHandler ()
		{
			if (cb_getHttpResponseStatus == null)
				cb_getHttpResponseStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHttpResponseStatus);
			return cb_getHttpResponseStatus;
		}

		static IntPtr n_GetHttpResponseStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a new local reference to the enum object that the managed override
			// returned.
			return JNIEnv.ToLocalJniHandle (__this.HttpResponseStatus);
		}
#pragma warning restore 0169

		/// <summary>
		/// Status as a Java enum from the SDK's enums package. It is read-only and wrapped afresh
		/// from the Java result on each read.
		/// </summary>
		public virtual unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumHttpResponseStatus HttpResponseStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.http']/class[@name='BaseHttpResponse']/method[@name='getHttpResponseStatus' and count(parameter)=0]"
			[Register ("getHttpResponseStatus", "()Luk/co/renravel/android/smartcard/sdk/enums/enumHttpResponseStatus;", "GetGetHttpResponseStatusHandler")]
			get {
				const string __id = "getHttpResponseStatus.()Luk/co/renravel/android/smartcard/sdk/enums/enumHttpResponseStatus;";
				try {
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the Java enum constant, taking ownership of the returned local
					// reference.
					return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumHttpResponseStatus> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the isHTTPSuccess callback delegate.
		/// </summary>
		static Delegate cb_isHTTPSuccess;
#pragma warning disable 0169
		static Delegate GetIsHTTPSuccessHandler ()
		{
			if (cb_isHTTPSuccess == null)
				cb_isHTTPSuccess = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsHTTPSuccess);
			return cb_isHTTPSuccess;
		}

		static bool n_IsHTTPSuccess (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsHTTPSuccess;
		}
#pragma warning restore 0169

		/// <summary>
		/// Success flag as reported by the Java isHTTPSuccess method. This wrapper does not derive
		/// it from HttpCode.
		/// </summary>
		public virtual unsafe bool IsHTTPSuccess {
			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.http']/class[@name='BaseHttpResponse']/method[@name='isHTTPSuccess' and count(parameter)=0]"
			[Register ("isHTTPSuccess", "()Z", "GetIsHTTPSuccessHandler")]
			get {
				const string __id = "isHTTPSuccess.()Z";
				try {
					// Boolean invoker; the JNI boolean is converted straight to a .NET bool.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the getRawHttpResponse callback delegate.
		/// </summary>
		static Delegate cb_getRawHttpResponse;
#pragma warning disable 0169
		static Delegate GetGetRawHttpResponseHandler ()
		{
			if (cb_getRawHttpResponse == null)
				cb_getRawHttpResponse = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRawHttpResponse);
			return cb_getRawHttpResponse;
		}

		static IntPtr n_GetRawHttpResponse (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RawHttpResponse);
		}
#pragma warning restore 0169

		static Delegate cb_setRawHttpResponse_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRawHttpResponse_Ljava_lang_String_Handler ()
		{
			if (cb_setRawHttpResponse_Ljava_lang_String_ == null)
				cb_setRawHttpResponse_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRawHttpResponse_Ljava_lang_String_);
			return cb_setRawHttpResponse_Ljava_lang_String_;
		}

		static void n_SetRawHttpResponse_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rawHttpResponse)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string rawHttpResponse = JNIEnv.GetString (native_rawHttpResponse, JniHandleOwnership.DoNotTransfer);
			__this.RawHttpResponse = rawHttpResponse;
		}
#pragma warning restore 0169

		/// <summary>
		/// Unparsed response body text stored on the Java object, readable and writable through the
		/// Java getter and setter.
		/// </summary>
		public virtual unsafe string RawHttpResponse {
			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.http']/class[@name='BaseHttpResponse']/method[@name='getRawHttpResponse' and count(parameter)=0]"
			[Register ("getRawHttpResponse", "()Ljava/lang/String;", "GetGetRawHttpResponseHandler")]
			get {
				const string __id = "getRawHttpResponse.()Ljava/lang/String;";
				try {
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.http']/class[@name='BaseHttpResponse']/method[@name='setRawHttpResponse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setRawHttpResponse", "(Ljava/lang/String;)V", "GetSetRawHttpResponse_Ljava_lang_String_Handler")]
			set {
				const string __id = "setRawHttpResponse.(Ljava/lang/String;)V";
				// Body text may be large. It is copied once into a Java string, and that local
				// reference is freed right after the setter returns.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the getRawHttpResponseTrimmed callback delegate. The property is read-only.
		/// </summary>
		static Delegate cb_getRawHttpResponseTrimmed;
#pragma warning disable 0169
		static Delegate GetGetRawHttpResponseTrimmedHandler ()
		{
			if (cb_getRawHttpResponseTrimmed == null)
				cb_getRawHttpResponseTrimmed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRawHttpResponseTrimmed);
			return cb_getRawHttpResponseTrimmed;
		}

		static IntPtr n_GetRawHttpResponseTrimmed (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RawHttpResponseTrimmed);
		}
#pragma warning restore 0169

		/// <summary>
		/// Trimmed form of the raw response as returned by the Java getter. Any trimming rule lives
		/// on the Java side.
		/// </summary>
		public virtual unsafe string RawHttpResponseTrimmed {
			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.http']/class[@name='BaseHttpResponse']/method[@name='getRawHttpResponseTrimmed' and count(parameter)=0]"
			[Register ("getRawHttpResponseTrimmed", "()Ljava/lang/String;", "GetGetRawHttpResponseTrimmedHandler")]
			get {
				const string __id = "getRawHttpResponseTrimmed.()Ljava/lang/String;";
				try {
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the getHTTPResponseMessage(boolean) callback delegate.
		/// </summary>
		static Delegate cb_getHTTPResponseMessage_Z;
#pragma warning disable 0169
		static Delegate GetGetHTTPResponseMessage_ZHandler ()
		{
			if (cb_getHTTPResponseMessage_Z == null)
				cb_getHTTPResponseMessage_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_GetHTTPResponseMessage_Z);
			return cb_getHTTPResponseMessage_Z;
		}

		/// <summary>
		/// Java passes the detailed flag as a JNI boolean, and it is handed unchanged to the
		/// managed method so an override sees the same choice.
		/// </summary>
		static IntPtr n_GetHTTPResponseMessage_Z (IntPtr jnienv, IntPtr native__this, bool detailed)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the managed result in a new Java string that the caller receives.
			return JNIEnv.NewString (__this.GetHTTPResponseMessage (detailed));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.http']/class[@name='BaseHttpResponse']/method[@name='getHTTPResponseMessage' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getHTTPResponseMessage", "(Z)Ljava/lang/String;", "GetGetHTTPResponseMessage_ZHandler")]
		public virtual unsafe string GetHTTPResponseMessage (bool detailed)
		{
			// The single boolean parameter selects between message forms. For example,
			// GetHTTPResponseMessage(true) sends Z=true to Java.
			const string __id = "getHTTPResponseMessage.(Z)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Stores the flag in the one-slot buffer required by the (Z) signature.
				__args [0] = new JniArgumentValue (detailed);
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the setHttpMethod callback delegate.
		/// </summary>
		static Delegate cb_setHttpMethod_Ljava_lang_Enum_;
#pragma warning disable 0169
		static Delegate GetSetHttpMethod_Ljava_lang_Enum_Handler ()
		{
			if (cb_setHttpMethod_Ljava_lang_Enum_ == null)
				cb_setHttpMethod_Ljava_lang_Enum_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHttpMethod_Ljava_lang_Enum_);
			return cb_setHttpMethod_Ljava_lang_Enum_;
		}

		/// <summary>
		/// Accepts any Java enum reference from Java and forwards it to the virtual SetHttpMethod.
		/// </summary>
		static void n_SetHttpMethod_Ljava_lang_Enum_ (IntPtr jnienv, IntPtr native__this, IntPtr native_httpMethod)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the enum without taking ownership of the caller's reference.
			global::Java.Lang.Enum httpMethod = global::Java.Lang.Object.GetObject<global::Java.Lang.Enum> (native_httpMethod, JniHandleOwnership.DoNotTransfer);
			__this.SetHttpMethod (httpMethod);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.http']/class[@name='BaseHttpResponse']/method[@name='setHttpMethod' and count(parameter)=1 and parameter[1][@type='java.lang.Enum']]"
		[Register ("setHttpMethod", "(Ljava/lang/Enum;)V", "GetSetHttpMethod_Ljava_lang_Enum_Handler")]
		public virtual unsafe void SetHttpMethod (global::Java.Lang.Enum httpMethod)
		{
			// The parameter is typed as a general Java enum, so the compiler accepts any Java
			// enum. An EnumHTTPVerb constant such as EnumHTTPVerb.Post matches the verb type
			// defined above.
			const string __id = "setHttpMethod.(Ljava/lang/Enum;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null method becomes a Java null reference. Otherwise the enum's existing
				// handle is passed without creating a new reference.
				__args [0] = new JniArgumentValue ((httpMethod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) httpMethod).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the enum wrapper alive through the JNI call so its handle stays valid
				// until Java returns.
				global::System.GC.KeepAlive (httpMethod);
			}
		}

		/// <summary>
		/// Cache for the setOffline callback delegate.
		/// </summary>
		static Delegate cb_setOffline_Z;
#pragma warning disable 0169
		static Delegate GetSetOffline_ZHandler ()
		{
			if (cb_setOffline_Z == null)
				cb_setOffline_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetOffline_Z);
			return cb_setOffline_Z;
		}

		/// <summary>
		/// Forwards a Java setOffline call to the virtual managed method, so overrides can observe
		/// it.
		/// </summary>
		static void n_SetOffline_Z (IntPtr jnienv, IntPtr native__this, bool offline)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetOffline (offline);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.http']/class[@name='BaseHttpResponse']/method[@name='setOffline' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setOffline", "(Z)V", "GetSetOffline_ZHandler")]
		public virtual unsafe void SetOffline (bool offline)
		{
			// Sends the offline flag as a single JNI boolean. Nothing is read back, so there is no
			// managed getter for it here.
			const string __id = "setOffline.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (offline);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the setTimedOut callback delegate.
		/// </summary>
		static Delegate cb_setTimedOut_Z;
#pragma warning disable 0169
		static Delegate GetSetTimedOut_ZHandler ()
		{
			if (cb_setTimedOut_Z == null)
				cb_setTimedOut_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetTimedOut_Z);
			return cb_setTimedOut_Z;
		}

		static void n_SetTimedOut_Z (IntPtr jnienv, IntPtr native__this, bool timedOut)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTimedOut (timedOut);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.http']/class[@name='BaseHttpResponse']/method[@name='setTimedOut' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setTimedOut", "(Z)V", "GetSetTimedOut_ZHandler")]
		public virtual unsafe void SetTimedOut (bool timedOut)
		{
			// Records the timed-out flag on the Java object through a void call with one boolean
			// argument.
			const string __id = "setTimedOut.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (timedOut);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the setUrl callback delegate.
		/// </summary>
		static Delegate cb_setUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setUrl_Ljava_lang_String_ == null)
				cb_setUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUrl_Ljava_lang_String_);
			return cb_setUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java URL string and calls the virtual SetUrl, so a managed override receives
		/// it.
		/// </summary>
		static void n_SetUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			__this.SetUrl (url);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.http']/class[@name='BaseHttpResponse']/method[@name='setUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setUrl", "(Ljava/lang/String;)V", "GetSetUrl_Ljava_lang_String_Handler")]
		public virtual unsafe void SetUrl (string url)
		{
			// There is no URL getter in this wrapper. The value can be set here or through the
			// public constructor's third argument.
			const string __id = "setUrl.(Ljava/lang/String;)V";
			// Local reference for the URL, released in the finally block after Java copies it.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Released even when setUrl throws, so repeated failing calls do not use up the
				// local reference table.
				JNIEnv.DeleteLocalRef (native_url);
			}
		}
	}
}
