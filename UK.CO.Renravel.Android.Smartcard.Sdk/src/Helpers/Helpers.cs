/*
 * Forwards each static call to the same-named static method of a Java helper class through the
 * _members table, then converts the returned string, int, boolean or object back to managed form.
 * String arguments are passed as temporary JNI local references, and Java objects are passed by
 * handle, with IntPtr.Zero for null. In finally blocks, string references are deleted and object
 * arguments are kept alive, so each call releases what it created even when Java throws. Nothing
 * is cached in C#, and every call crosses into Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Helpers {
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='Helpers']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/helpers/Helpers", DoNotGenerateAcw=true)]
	public class Helpers : global::Java.Lang.Object {
		/// <summary>
		/// Java class handle resolved through _members, the same value ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Method lookups below go through this table by name and JNI signature string, so those
		/// strings must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/helpers/Helpers", typeof (global::UK.CO.Renravel.Android.Smartcard.Sdk.Helpers.Helpers));

		/// <summary>
		/// Lets the Java.Lang.Object base class use this type's member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Java class handle that the base class pairs with ThresholdType.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides who owns the given reference.
		/// </summary>
		protected Helpers (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Helpers () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is non-zero only if this object is already bound to a Java instance, in
			// which case no new one is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Uses the runtime type, so a managed subclass is created as its own Java type.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// Binds the handle before FinishCreateInstance runs the Java constructor, so
				// callbacks during construction find this peer.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='Helpers']/method[@name='getExceptionDetails' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register ("getExceptionDetails", "(Ljava/lang/Throwable;)Ljava/lang/String;", "")]
		public static unsafe string GetExceptionDetails (global::Java.Lang.Throwable throwable)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Throwable is passed by its Java handle, or IntPtr.Zero when throwable is
				// null.
				__args [0] = new JniArgumentValue (throwable == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) throwable).Handle);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getExceptionDetails.(Ljava/lang/Throwable;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Throwable wrapper alive until Java has finished with its handle.
				GC.KeepAlive (throwable);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='Helpers']/method[@name='getRenderItemsCount' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getRenderItemsCount", "(Ljava/lang/String;)I", "")]
		public static unsafe int GetRenderItemsCount (string renderItemsJSON)
		{
			// The input string becomes a local reference owned here until finally.
			IntPtr native_renderItemsJSON = JNIEnv.NewString (renderItemsJSON);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_renderItemsJSON);
				// The jint result is returned as received.
				var __rm = _members.StaticMethods.InvokeInt32Method ("getRenderItemsCount.(Ljava/lang/String;)I", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_renderItemsJSON);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='Helpers']/method[@name='getSchemeRenderItemsSyncId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSchemeRenderItemsSyncId", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetSchemeRenderItemsSyncId (string requestedSchemeId)
		{
			// Same string pattern; the result here is a string rather than an int.
			IntPtr native_requestedSchemeId = JNIEnv.NewString (requestedSchemeId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_requestedSchemeId);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getSchemeRenderItemsSyncId.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_requestedSchemeId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='Helpers']/method[@name='getSmartcardClientResultErrMsg' and count(parameter)=2 and parameter[1][@type='uk.co.renravel.android.smartcard.sdk.client.SmartcardClientResult'] and parameter[2][@type='java.lang.String']]"
		[Register ("getSmartcardClientResultErrMsg", "(Luk/co/renravel/android/smartcard/sdk/client/SmartcardClientResult;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetSmartcardClientResultErrMsg (global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SmartcardClientResult result, string errTitle)
		{
			// errTitle becomes a local reference; the result object is passed by handle instead.
			IntPtr native_errTitle = JNIEnv.NewString (errTitle);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null result is sent as IntPtr.Zero rather than rejected in C#.
				__args [0] = new JniArgumentValue (result == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				__args [1] = new JniArgumentValue (native_errTitle);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getSmartcardClientResultErrMsg.(Luk/co/renravel/android/smartcard/sdk/client/SmartcardClientResult;Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_errTitle);
				// Keeps the result wrapper alive until the call returns, since only its raw handle
				// was placed in __args.
				GC.KeepAlive (result);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='Helpers']/method[@name='isOffline' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isOffline", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsOffline (global::Android.Content.Context _context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Context is passed by its Java handle. GC.KeepAlive below stops the wrapper
				// from being collected during the call.
				__args [0] = new JniArgumentValue (_context == null ? IntPtr.Zero : ((global::Java.Lang.Object) _context).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isOffline.(Landroid/content/Context;)Z", __args);
				return __rm;
			} finally {
				GC.KeepAlive (_context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='Helpers']/method[@name='rehydrateJSONString' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Class']]"
		[Register ("rehydrateJSONString", "(Ljava/lang/String;Ljava/lang/Class;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::Java.Lang.Object RehydrateJSONString (string jsonStr, global::Java.Lang.Class type)
		{
			// The Java method is generic in T, but through JNI only a Java.Lang.Object comes back.
			// Callers must convert it to the expected type themselves, for example with JavaCast.
			IntPtr native_jsonStr = JNIEnv.NewString (jsonStr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_jsonStr);
				// type is a Java Class object, passed by handle; Java decides the type of the
				// returned object.
				__args [1] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("rehydrateJSONString.(Ljava/lang/String;Ljava/lang/Class;)Ljava/lang/Object;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_jsonStr);
				// Cleanup after the call: the JSON string reference is deleted, and the Class
				// wrapper is kept alive until this point.
				GC.KeepAlive (type);
			}
		}

	}
}
