/*
 * Wraps a Java schema-info object so .NET code can build one from a collection of object schema
 * infos, read its native pointer and native finalizer pointer, and look up the schema of one class
 * by name. Calls from .NET go through the shared static _members table, which finds each Java
 * method by name and JNI signature. The static n_ callbacks run the other way, letting Java calls
 * reach a managed subclass's overrides. Each handler getter creates its delegate on first use and
 * caches it in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.realm.internal']/class[@name='OsSchemaInfo']"
	[global::Android.Runtime.Register ("io/realm/internal/OsSchemaInfo", DoNotGenerateAcw=true)]
	public class OsSchemaInfo : global::Java.Lang.Object, global::IO.Realm.Internal.INativeObject {

		// Metadata.xml XPath interface reference: path="/api/package[@name='io.realm.internal']/interface[@name='NativeObject']"
		public static class InterfaceConsts {

			/// <summary>
			/// Holds 0 and is registered under the Java name NULLPTR.
			/// </summary>
			[Register ("NULLPTR")]
			public const long Nullptr = (long) 0;
		}

		/// <summary>
		/// One JNI member table per class, keyed by the Java class path and the managed type; every
		/// constructor, property and method here resolves its Java member through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/OsSchemaInfo", typeof (OsSchemaInfo));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java instance; transfer decides whether this wrapper
		/// takes ownership of that reference.
		/// </summary>
		protected OsSchemaInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.realm.internal']/class[@name='OsSchemaInfo']/constructor[@name='OsSchemaInfo' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;io.realm.internal.OsObjectSchemaInfo&gt;']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/Collection;)V", "")]
		public unsafe OsSchemaInfo (global::System.Collections.Generic.ICollection<global::IO.Realm.Internal.OsObjectSchemaInfo> objectSchemaInfoList) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed collection into a Java collection held as a local reference,
			// which the finally block deletes.
			IntPtr native_objectSchemaInfoList = global::Android.Runtime.JavaCollection<global::IO.Realm.Internal.OsObjectSchemaInfo>.ToLocalJniHandle (objectSchemaInfoList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_objectSchemaInfoList);
				// Passing GetType() lets a managed subclass be created as its own Java type; the
				// returned local reference is handed to this wrapper before FinishCreateInstance
				// completes construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Collection;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Collection;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_objectSchemaInfoList);
				// Keeps the managed collection reachable until the Java constructor has finished
				// with its copy.
				global::System.GC.KeepAlive (objectSchemaInfoList);
			}
		}

		static Delegate cb_getNativeFinalizerPtr;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on NativeFinalizerPtr, so the runtime can find this
		/// handler when Java calls into a managed override.
		/// </summary>
		static Delegate GetGetNativeFinalizerPtrHandler ()
		{
			if (cb_getNativeFinalizerPtr == null)
				cb_getNativeFinalizerPtr = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetNativeFinalizerPtr);
			return cb_getNativeFinalizerPtr;
		}

		/// <summary>
		/// Finds the managed peer without taking ownership of the Java reference, then reads the
		/// virtual property so a subclass override supplies the value.
		/// </summary>
		static long n_GetNativeFinalizerPtr (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.OsSchemaInfo __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsSchemaInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NativeFinalizerPtr;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsSchemaInfo']/method[@name='getNativeFinalizerPtr' and count(parameter)=0]"
		public virtual unsafe long NativeFinalizerPtr {
			[global::Android.Runtime.Register ("getNativeFinalizerPtr", "()J", "GetGetNativeFinalizerPtrHandler")]
			get {
				const string __id = "getNativeFinalizerPtr.()J";
				try {
					// Calls the Java getter with no arguments and returns its Java long as a C#
					// long.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getNativePtr;
#pragma warning disable 0169
		static Delegate GetGetNativePtrHandler ()
		{
			if (cb_getNativePtr == null)
				cb_getNativePtr = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetNativePtr);
			return cb_getNativePtr;
		}

		/// <summary>
		/// Same pattern as n_GetNativeFinalizerPtr, but returns the NativePtr property.
		/// </summary>
		static long n_GetNativePtr (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.OsSchemaInfo __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsSchemaInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NativePtr;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsSchemaInfo']/method[@name='getNativePtr' and count(parameter)=0]"
		public virtual unsafe long NativePtr {
			[global::Android.Runtime.Register ("getNativePtr", "()J", "GetGetNativePtrHandler")]
			get {
				const string __id = "getNativePtr.()J";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getObjectSchemaInfo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetObjectSchemaInfo_Ljava_lang_String_Handler ()
		{
			if (cb_getObjectSchemaInfo_Ljava_lang_String_ == null)
				cb_getObjectSchemaInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetObjectSchemaInfo_Ljava_lang_String_);
			return cb_getObjectSchemaInfo_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument to a managed string, calls the virtual method, and
		/// returns its result to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetObjectSchemaInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_className)
		{
			global::IO.Realm.Internal.OsSchemaInfo __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsSchemaInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string className = global::Android.Runtime.JNIEnv.GetString (native_className, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetObjectSchemaInfo (className));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsSchemaInfo']/method[@name='getObjectSchemaInfo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getObjectSchemaInfo", "(Ljava/lang/String;)Lio/realm/internal/OsObjectSchemaInfo;", "GetGetObjectSchemaInfo_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Realm.Internal.OsObjectSchemaInfo GetObjectSchemaInfo (string className)
		{
			const string __id = "getObjectSchemaInfo.(Ljava/lang/String;)Lio/realm/internal/OsObjectSchemaInfo;";
			// Creates a local Java string, which the finally block deletes even if the call
			// throws.
			IntPtr native_className = global::Android.Runtime.JNIEnv.NewString (className);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_className);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The wrapper takes ownership of the returned local reference; a null Java result
				// gives null.
				return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsObjectSchemaInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_className);
			}
		}
	}
}
