/*
 * Wraps a Java HTTP request class so C# code can build instances and call its get, post, put and
 * sendRequest methods through JNI. All members resolve Java class and method IDs through the
 * shared `_members` table. Each constructor creates the Java object and attaches its handle to
 * this peer. Each instance method turns managed arguments into JNI values, invokes the Java method
 * with the matching signature, and wraps the returned local reference as a `Java.Lang.Object`.
 * Each method also has a static handler and `n_` callback pair, which the runtime uses to route
 * Java calls into managed overrides. Every JNI local reference created here is deleted in a
 * `finally`, and `GC.KeepAlive` holds the managed wrappers until the native call has returned.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Http {
	/// <summary>
	/// Maps this managed type onto the Java class named in the attribute. `DoNotGenerateAcw=true`
	/// stops an Android Callable Wrapper being built for this type, because the Java class already
	/// exists.
	/// </summary>
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/http/HttpRequest", DoNotGenerateAcw=true)]
	public class HttpRequest : global::Java.Lang.Object {

		/// <summary>
		/// Per-type cache of the JNI class reference and of method and constructor IDs, keyed by
		/// the JNI name and signature strings used below. It is static, so all instances share one
		/// lookup table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/http/HttpRequest", typeof (HttpRequest));
		/// <summary>
		/// Raw JNI class handle from the shared member table. It is declared `new` so that it hides
		/// the base class's `class_ref` for code that refers to this type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's member table, so that lookups made by the base `Java.Lang.Object`
		/// machinery resolve against this Java class rather than `java.lang.Object`.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class that this binding covers, taken from the same table as
		/// `class_ref`.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type that owns `_members`. The runtime compares it with an
		/// instance's actual type when the instance is a subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists. `transfer` tells the
		/// base class whether this wrapper takes over the given reference or leaves ownership with
		/// the caller.
		/// </summary>
		protected HttpRequest (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates the Java object through its (Context, String) constructor. The base call passes
		/// `IntPtr.Zero`, so no Java object exists until the body below runs.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe HttpRequest (global::Android.Content.Context _context, string _url) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when this peer was created from the Java side. Returning
			// early avoids building a second Java object for the same peer.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Creates a JNI local reference for the URL string. It is made before the `try` so
			// that the `finally` can always delete it.
			IntPtr native__url = global::Android.Runtime.JNIEnv.NewString (_url);
			const global::System.String __id = "(Landroid/content/Context;Ljava/lang/String;)V";
			try {
				// The argument slots must follow the order of the signature in `__id`: the Context
				// first, then the String.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null context is passed to Java as a null reference instead of causing a
				// managed exception here.
				__args [0] = new global::Java.Interop.JniArgumentValue (_context == null ? IntPtr.Zero : ((global::Java.Lang.Object) _context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native__url);
				// `GetType()` is passed so that a managed subclass is created as its own Java type
				// rather than as the base class. The call returns a local reference.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// `TransferLocalRef` hands the local reference to this peer, which takes ownership
				// of it. This binds the peer to the Java object before `FinishCreateInstance`
				// runs.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Completes construction once the handle is bound, so any Java callbacks made
				// during this step can find this managed peer.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
					// Frees the URL string reference even if creating the object threw.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native__url);
				// Keeps the managed context wrapper, and so its JNI handle, alive until the Java
				// constructor has returned.
				global::System.GC.KeepAlive (_context);
			}
		}

		/// <summary>
		/// Same creation sequence as the two-argument constructor, with a third string argument
		/// passed to Java as a second `java.lang.String`.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe HttpRequest (global::Android.Content.Context _context, string _url, string _apikeyWithPrefix) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Both strings become local references before the `try`, so the `finally` releases
			// both whether or not creation succeeds.
			IntPtr native__url = global::Android.Runtime.JNIEnv.NewString (_url);
			IntPtr native__apikeyWithPrefix = global::Android.Runtime.JNIEnv.NewString (_apikeyWithPrefix);
			const global::System.String __id = "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (_context == null ? IntPtr.Zero : ((global::Java.Lang.Object) _context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native__url);
				__args [2] = new global::Java.Interop.JniArgumentValue (native__apikeyWithPrefix);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native__url);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native__apikeyWithPrefix);
				global::System.GC.KeepAlive (_context);
			}
		}

		/// <summary>
		/// Adds an `int` argument that is passed as a JNI `I` value. No range check is done here,
		/// so any value, including zero or a negative number, goes to Java unchanged.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;I)V", "")]
		public unsafe HttpRequest (global::Android.Content.Context _context, string _url, string _apikeyWithPrefix, int readTimeOutSecs) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			IntPtr native__url = global::Android.Runtime.JNIEnv.NewString (_url);
			IntPtr native__apikeyWithPrefix = global::Android.Runtime.JNIEnv.NewString (_apikeyWithPrefix);
			const global::System.String __id = "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;I)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (_context == null ? IntPtr.Zero : ((global::Java.Lang.Object) _context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native__url);
				__args [2] = new global::Java.Interop.JniArgumentValue (native__apikeyWithPrefix);
				// A plain int needs no local reference, so the `finally` deletes only the two
				// string references.
				__args [3] = new global::Java.Interop.JniArgumentValue (readTimeOutSecs);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native__url);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native__apikeyWithPrefix);
				global::System.GC.KeepAlive (_context);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of the two-argument `get`. It is created once
		/// and reused for every registration.
		/// </summary>
		static Delegate cb_get_Ljava_util_HashMap_Ljava_lang_Class_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the third argument of `Get`'s `Register` attribute. The runtime calls it when
		/// registering native methods for a managed subclass that overrides `Get`; it builds the
		/// marshalling delegate the first time and then returns the cached one.
		/// </summary>
		static Delegate GetGet_Ljava_util_HashMap_Ljava_lang_Class_Handler ()
		{
			if (cb_get_Ljava_util_HashMap_Ljava_lang_Class_ == null)
				cb_get_Ljava_util_HashMap_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Get_Ljava_util_HashMap_Ljava_lang_Class_);
			return cb_get_Ljava_util_HashMap_Ljava_lang_Class_;
		}

		/// <summary>
		/// Entry point when Java calls `get` on a managed subclass. It wraps each raw handle
		/// without taking ownership, calls the virtual `Get` so the override runs, and returns the
		/// result as a new local reference.
		/// </summary>
		static IntPtr n_Get_Ljava_util_HashMap_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestParams, IntPtr native_responseType)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.HttpRequest __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.HttpRequest> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// `DoNotTransfer` is used because the Java caller still owns the map reference it
			// passed in.
			global::System.Collections.Generic.IDictionary<string, string> requestParams = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_requestParams, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class responseType = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_responseType, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The Java caller receives a fresh local reference; a null result becomes a null
			// handle.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.Get (requestParams, responseType));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// `JavaTypeParameters` records the Java generic bound `S`. The C# signature uses
		/// `Java.Lang.Object`, so callers must convert the result to the type passed in
		/// `responseType`.
		/// </summary>
		[global::Android.Runtime.Register ("get", "(Ljava/util/HashMap;Ljava/lang/Class;)Luk/co/renravel/android/smartcard/sdk/http/BaseHttpResponse;", "GetGet_Ljava_util_HashMap_Ljava_lang_Class_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"S extends uk.co.renravel.android.smartcard.sdk.http.BaseHttpResponse"})]
		public virtual unsafe global::Java.Lang.Object Get (global::System.Collections.Generic.IDictionary<string, string> requestParams, global::Java.Lang.Class responseType)
		{
			// Converts the dictionary to a JNI local reference of a Java map. The `finally`
			// deletes this reference after the call.
			IntPtr native_requestParams = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (requestParams);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_requestParams);
				// A null `responseType` reaches Java as a null `Class` reference.
				__args [1] = new JniArgumentValue ((responseType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) responseType).Handle);
				// The key joins the method name and JNI signature with a dot. Virtual invocation
				// means a Java-side override of `get` also runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("get.(Ljava/util/HashMap;Ljava/lang/Class;)Luk/co/renravel/android/smartcard/sdk/http/BaseHttpResponse;", this, __args);
				// The wrapper takes over the returned local reference. A null Java result comes
				// back as null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_requestParams);
				// Keeps the managed arguments reachable until the native call has finished using
				// their handles.
				global::System.GC.KeepAlive (requestParams);
				global::System.GC.KeepAlive (responseType);
			}
		}

		/// <summary>
		/// Cached delegate for the three-argument `get`, which also takes a boolean.
		/// </summary>
		static Delegate cb_get_Ljava_util_HashMap_Ljava_lang_Class_Z;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy creation as the two-argument handler, but uses the marshaller that carries a
		/// trailing boolean (`Z`).
		/// </summary>
		static Delegate GetGet_Ljava_util_HashMap_Ljava_lang_Class_ZHandler ()
		{
			if (cb_get_Ljava_util_HashMap_Ljava_lang_Class_Z == null)
				cb_get_Ljava_util_HashMap_Ljava_lang_Class_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_L) n_Get_Ljava_util_HashMap_Ljava_lang_Class_Z);
			return cb_get_Ljava_util_HashMap_Ljava_lang_Class_Z;
		}

		/// <summary>
		/// Java-to-managed entry for the boolean `get` overload. The boolean arrives already
		/// converted, so only the three object handles need wrapping.
		/// </summary>
		static IntPtr n_Get_Ljava_util_HashMap_Ljava_lang_Class_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_requestParams, IntPtr native_responseType, bool convertBase64ToBytes)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.HttpRequest __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.HttpRequest> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> requestParams = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_requestParams, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class responseType = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_responseType, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.Get (requestParams, responseType, convertBase64ToBytes));
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("get", "(Ljava/util/HashMap;Ljava/lang/Class;Z)Luk/co/renravel/android/smartcard/sdk/http/BaseHttpResponse;", "GetGet_Ljava_util_HashMap_Ljava_lang_Class_ZHandler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"S extends uk.co.renravel.android.smartcard.sdk.http.BaseHttpResponse"})]
		public virtual unsafe global::Java.Lang.Object Get (global::System.Collections.Generic.IDictionary<string, string> requestParams, global::Java.Lang.Class responseType, bool convertBase64ToBytes)
		{
			IntPtr native_requestParams = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (requestParams);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_requestParams);
				__args [1] = new JniArgumentValue ((responseType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) responseType).Handle);
				__args [2] = new JniArgumentValue (convertBase64ToBytes);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("get.(Ljava/util/HashMap;Ljava/lang/Class;Z)Luk/co/renravel/android/smartcard/sdk/http/BaseHttpResponse;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the map needs a local reference here; the boolean and the existing `Class`
				// handle need no cleanup.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_requestParams);
				global::System.GC.KeepAlive (requestParams);
				global::System.GC.KeepAlive (responseType);
			}
		}

		/// <summary>
		/// Cached delegate for the two-argument `post`.
		/// </summary>
		static Delegate cb_post_Ljava_lang_Object_Ljava_lang_Class_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by `Post`'s `Register` attribute and created on first use.
		/// </summary>
		static Delegate GetPost_Ljava_lang_Object_Ljava_lang_Class_Handler ()
		{
			if (cb_post_Ljava_lang_Object_Ljava_lang_Class_ == null)
				cb_post_Ljava_lang_Object_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Post_Ljava_lang_Object_Ljava_lang_Class_);
			return cb_post_Ljava_lang_Object_Ljava_lang_Class_;
		}

		/// <summary>
		/// Java-to-managed entry for `post`. It wraps the request object as a plain
		/// `Java.Lang.Object` and calls the virtual `Post`.
		/// </summary>
		static IntPtr n_Post_Ljava_lang_Object_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestObject, IntPtr native_responseType)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.HttpRequest __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.HttpRequest> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object requestObject = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_requestObject, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class responseType = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_responseType, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.Post (requestObject, responseType));
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("post", "(Ljava/lang/Object;Ljava/lang/Class;)Luk/co/renravel/android/smartcard/sdk/http/BaseHttpResponse;", "GetPost_Ljava_lang_Object_Ljava_lang_Class_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T","S extends uk.co.renravel.android.smartcard.sdk.http.BaseHttpResponse"})]
		public virtual unsafe global::Java.Lang.Object Post (global::Java.Lang.Object requestObject, global::Java.Lang.Class responseType)
		{
			// Creates a local reference to the request object; a null object yields a null handle.
			// The `finally` deletes it once the call has returned.
			IntPtr native_requestObject = JNIEnv.ToLocalJniHandle (requestObject);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_requestObject);
				__args [1] = new JniArgumentValue ((responseType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) responseType).Handle);
				// Invokes the Java `post` that takes an Object and a Class. The JNI signature in
				// the key must match the one in the `Register` attribute.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("post.(Ljava/lang/Object;Ljava/lang/Class;)Luk/co/renravel/android/smartcard/sdk/http/BaseHttpResponse;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_requestObject);
				global::System.GC.KeepAlive (requestObject);
				global::System.GC.KeepAlive (responseType);
			}
		}

		/// <summary>
		/// Cached delegate for the `post` overload with the boolean flag.
		/// </summary>
		static Delegate cb_post_Ljava_lang_Object_Ljava_lang_Class_Z;
#pragma warning disable 0169
		/// <summary>
		/// Uses the marshaller whose trailing parameter is a boolean, matching the `Z` in the
		/// signature.
		/// </summary>
		static Delegate GetPost_Ljava_lang_Object_Ljava_lang_Class_ZHandler ()
		{
			if (cb_post_Ljava_lang_Object_Ljava_lang_Class_Z == null)
				cb_post_Ljava_lang_Object_Ljava_lang_Class_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_L) n_Post_Ljava_lang_Object_Ljava_lang_Class_Z);
			return cb_post_Ljava_lang_Object_Ljava_lang_Class_Z;
		}

		/// <summary>
		/// Java-to-managed entry for the boolean `post`. It forwards all three values unchanged to
		/// the virtual `Post`.
		/// </summary>
		static IntPtr n_Post_Ljava_lang_Object_Ljava_lang_Class_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_requestObject, IntPtr native_responseType, bool convertBase64ToBytes)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.HttpRequest __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.HttpRequest> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object requestObject = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_requestObject, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class responseType = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_responseType, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.Post (requestObject, responseType, convertBase64ToBytes));
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("post", "(Ljava/lang/Object;Ljava/lang/Class;Z)Luk/co/renravel/android/smartcard/sdk/http/BaseHttpResponse;", "GetPost_Ljava_lang_Object_Ljava_lang_Class_ZHandler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T","S extends uk.co.renravel.android.smartcard.sdk.http.BaseHttpResponse"})]
		public virtual unsafe global::Java.Lang.Object Post (global::Java.Lang.Object requestObject, global::Java.Lang.Class responseType, bool convertBase64ToBytes)
		{
			IntPtr native_requestObject = JNIEnv.ToLocalJniHandle (requestObject);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_requestObject);
				__args [1] = new JniArgumentValue ((responseType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) responseType).Handle);
				__args [2] = new JniArgumentValue (convertBase64ToBytes);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("post.(Ljava/lang/Object;Ljava/lang/Class;Z)Luk/co/renravel/android/smartcard/sdk/http/BaseHttpResponse;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the request object reference even if the Java call threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_requestObject);
				global::System.GC.KeepAlive (requestObject);
				global::System.GC.KeepAlive (responseType);
			}
		}

		/// <summary>
		/// Cached delegate for `put`, which is bound here only in its two-argument form.
		/// </summary>
		static Delegate cb_put_Ljava_lang_Object_Ljava_lang_Class_;
#pragma warning disable 0169
		/// <summary>
		/// Created on first use and named in `Put`'s `Register` attribute.
		/// </summary>
		static Delegate GetPut_Ljava_lang_Object_Ljava_lang_Class_Handler ()
		{
			if (cb_put_Ljava_lang_Object_Ljava_lang_Class_ == null)
				cb_put_Ljava_lang_Object_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Put_Ljava_lang_Object_Ljava_lang_Class_);
			return cb_put_Ljava_lang_Object_Ljava_lang_Class_;
		}

		/// <summary>
		/// Java-to-managed entry for `put`. It wraps both handles without taking ownership and
		/// calls the virtual `Put`.
		/// </summary>
		static IntPtr n_Put_Ljava_lang_Object_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestObject, IntPtr native_responseType)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.HttpRequest __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.HttpRequest> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object requestObject = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_requestObject, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class responseType = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_responseType, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.Put (requestObject, responseType));
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("put", "(Ljava/lang/Object;Ljava/lang/Class;)Luk/co/renravel/android/smartcard/sdk/http/BaseHttpResponse;", "GetPut_Ljava_lang_Object_Ljava_lang_Class_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T","S extends uk.co.renravel.android.smartcard.sdk.http.BaseHttpResponse"})]
		public virtual unsafe global::Java.Lang.Object Put (global::Java.Lang.Object requestObject, global::Java.Lang.Class responseType)
		{
			IntPtr native_requestObject = JNIEnv.ToLocalJniHandle (requestObject);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_requestObject);
				__args [1] = new JniArgumentValue ((responseType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) responseType).Handle);
				// Invokes the Java method by the key `put` plus its signature.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("put.(Ljava/lang/Object;Ljava/lang/Class;)Luk/co/renravel/android/smartcard/sdk/http/BaseHttpResponse;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_requestObject);
				global::System.GC.KeepAlive (requestObject);
				global::System.GC.KeepAlive (responseType);
			}
		}

		/// <summary>
		/// Cached delegate for `sendRequest`, the only bound method that takes an enum argument.
		/// </summary>
		static Delegate cb_sendRequest_Ljava_lang_Object_Ljava_lang_Class_Ljava_lang_Enum_Z;
#pragma warning disable 0169
		/// <summary>
		/// Uses the marshaller with three object handles and a trailing boolean, matching the
		/// sendRequest signature.
		/// </summary>
		static Delegate GetSendRequest_Ljava_lang_Object_Ljava_lang_Class_Ljava_lang_Enum_ZHandler ()
		{
			if (cb_sendRequest_Ljava_lang_Object_Ljava_lang_Class_Ljava_lang_Enum_Z == null)
				cb_sendRequest_Ljava_lang_Object_Ljava_lang_Class_Ljava_lang_Enum_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLZ_L) n_SendRequest_Ljava_lang_Object_Ljava_lang_Class_Ljava_lang_Enum_Z);
			return cb_sendRequest_Ljava_lang_Object_Ljava_lang_Class_Ljava_lang_Enum_Z;
		}

		/// <summary>
		/// Java-to-managed entry for `sendRequest`. The verb arrives as a `java.lang.Enum` handle
		/// and is wrapped as `Java.Lang.Enum` before the virtual call.
		/// </summary>
		static IntPtr n_SendRequest_Ljava_lang_Object_Ljava_lang_Class_Ljava_lang_Enum_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_requestObject, IntPtr native_responseType, IntPtr native_httpVerb, bool convertBase64ToBytes)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.HttpRequest __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.HttpRequest> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object requestObject = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_requestObject, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class responseType = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_responseType, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Enum httpVerb = global::Java.Lang.Object.GetObject<global::Java.Lang.Enum> (native_httpVerb, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.SendRequest (requestObject, responseType, httpVerb, convertBase64ToBytes));
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("sendRequest", "(Ljava/lang/Object;Ljava/lang/Class;Ljava/lang/Enum;Z)Luk/co/renravel/android/smartcard/sdk/http/BaseHttpResponse;", "GetSendRequest_Ljava_lang_Object_Ljava_lang_Class_Ljava_lang_Enum_ZHandler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T","S extends uk.co.renravel.android.smartcard.sdk.http.BaseHttpResponse"})]
		public virtual unsafe global::Java.Lang.Object SendRequest (global::Java.Lang.Object requestObject, global::Java.Lang.Class responseType, global::Java.Lang.Enum httpVerb, bool convertBase64ToBytes)
		{
			IntPtr native_requestObject = JNIEnv.ToLocalJniHandle (requestObject);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_requestObject);
				__args [1] = new JniArgumentValue ((responseType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) responseType).Handle);
				// A null verb is passed to Java as a null reference.
				__args [2] = new JniArgumentValue ((httpVerb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) httpVerb).Handle);
				__args [3] = new JniArgumentValue (convertBase64ToBytes);
				// Invokes the Java `sendRequest` by name and signature, with the arguments in the
				// order object, class, enum, boolean.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("sendRequest.(Ljava/lang/Object;Ljava/lang/Class;Ljava/lang/Enum;Z)Luk/co/renravel/android/smartcard/sdk/http/BaseHttpResponse;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_requestObject);
				global::System.GC.KeepAlive (requestObject);
				global::System.GC.KeepAlive (responseType);
				// The verb wrapper is kept alive because its handle was used directly, without a
				// separate local reference.
				global::System.GC.KeepAlive (httpVerb);
			}
		}

	}
}

#pragma warning restore 1591
