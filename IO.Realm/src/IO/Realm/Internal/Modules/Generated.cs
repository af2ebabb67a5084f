/*
 * Exposes the Java class io/realm/internal/modules/CompositeMediator to .NET as a subclass of the
 * RealmProxyMediator binding, and forwards every member across JNI. Each bound method has two
 * paths. Managed calls pack their arguments into JniArgumentValue slots and invoke the Java method
 * virtually through the shared static _members table. Java calls into a managed subclass arrive at
 * a static n_ callback, which unwraps the raw handles and calls the same virtual member; the
 * callback is reached through a delegate that the connector getter named in the Register attribute
 * creates once and then caches. On the managed-to-Java path, local references a method creates are
 * deleted in finally blocks, and GC.KeepAlive keeps the argument wrappers reachable until the JNI
 * call has returned.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm.Internal.Modules {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.realm.internal.modules']/class[@name='CompositeMediator']"
	[global::Android.Runtime.Register ("io/realm/internal/modules/CompositeMediator", DoNotGenerateAcw=true)]
	public class CompositeMediator : global::IO.Realm.Internal.RealmProxyMediator {
		/// <summary>
		/// Handle of the Java class reference held by _members. The new modifier hides the base
		/// binding's class_ref, so code in this type resolves to the CompositeMediator class and
		/// not to RealmProxyMediator.
		/// </summary>
		internal new  static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base binding the single static member table, so method lookups for every
		/// instance resolve against io/realm/internal/modules/CompositeMediator.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class handle to the base object machinery. ThresholdClass
		/// and ThresholdType both read from _members, so they always describe the same Java and
		/// managed pair.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered with _members (CompositeMediator itself), not the runtime
		/// type of a subclass instance.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java instance that already exists. The runtime passes its handle and says
		/// whether the new wrapper takes ownership of that reference; no Java constructor runs on
		/// this path.
		/// </summary>
		protected CompositeMediator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.realm.internal.modules']/class[@name='CompositeMediator']/constructor[@name='CompositeMediator' and count(parameter)=1 and parameter[1][@type='io.realm.internal.RealmProxyMediator[]']]"
		[Register (".ctor", "([Lio/realm/internal/RealmProxyMediator;)V", "")]
		public unsafe CompositeMediator (params global::IO.Realm.Internal.RealmProxyMediator[] mediators) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so on a plain managed new the handle is
			// still zero and construction continues. A non-zero handle means a Java peer is
			// already attached, and running the Java constructor again must be avoided.
			if (Handle != IntPtr.Zero)
				return;

			// Builds a Java RealmProxyMediator[] from the params array. This local reference is
			// the constructor's only argument and is released in the finally block.
			IntPtr native_mediators = global::Android.Runtime.JNIEnv.NewArray (mediators);
			try {
				// One slot, matching the single array parameter in the signature
				// ([Lio/realm/internal/RealmProxyMediator;)V.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mediators);
				// StartCreateInstance returns the new Java reference for the runtime type from
				// GetType(). The order Start, then SetHandle, then Finish must be kept: the
				// wrapper is tied to its handle before FinishCreateInstance runs the Java
				// constructor with the same signature and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("([Lio/realm/internal/RealmProxyMediator;)V", GetType (), __args);
				// TransferLocalRef hands the returned local reference to this wrapper, which owns
				// it from now on.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([Lio/realm/internal/RealmProxyMediator;)V", this, __args);
			} finally {
				if (mediators != null) {
					// After the call, copies the Java array's elements back into the managed array
					// and then frees the temporary array reference. Both steps are skipped when
					// mediators is null.
					global::Android.Runtime.JNIEnv.CopyArray (native_mediators, mediators);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_mediators);
				}

				// Keeps the managed array reachable until the native call and the copy-back have
				// finished.
				GC.KeepAlive (mediators);
			}
		}

		/// <summary>
		/// Delegate for Java's getExpectedObjectSchemaInfoMap callback. It stays null until first
		/// requested and is reused after that.
		/// </summary>
		static Delegate cb_getExpectedObjectSchemaInfoMap;
		/// <summary>
		/// Named as the connector in the Register attribute on the getter below. It supplies the
		/// delegate through which Java reaches n_GetExpectedObjectSchemaInfoMap.
		/// </summary>
		static Delegate GetGetExpectedObjectSchemaInfoMapHandler ()
		{
			// _JniMarshal_PP_L mirrors the callback's shape: two pointers (JNI environment and
			// this) and one reference returned. JNINativeWrapper.CreateDelegate wraps the static
			// method so Java can call it.
			if (cb_getExpectedObjectSchemaInfoMap == null)
				cb_getExpectedObjectSchemaInfoMap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExpectedObjectSchemaInfoMap);
			return cb_getExpectedObjectSchemaInfoMap;
		}

		/// <summary>
		/// Entry point when Java calls getExpectedObjectSchemaInfoMap on an object that has a
		/// managed wrapper. It looks up the wrapper with DoNotTransfer, because the Java caller
		/// keeps ownership of its this reference. It then reads the virtual property and returns it
		/// as a new local reference for Java to consume.
		/// </summary>
		static IntPtr n_GetExpectedObjectSchemaInfoMap (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.Modules.CompositeMediator __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Modules.CompositeMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<global::Java.Lang.Class, global::IO.Realm.Internal.OsObjectSchemaInfo>.ToLocalJniHandle (__this.ExpectedObjectSchemaInfoMap);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.modules']/class[@name='CompositeMediator']/method[@name='getExpectedObjectSchemaInfoMap' and count(parameter)=0]"
		public unsafe override global::System.Collections.Generic.IDictionary<global::Java.Lang.Class, global::IO.Realm.Internal.OsObjectSchemaInfo> ExpectedObjectSchemaInfoMap {
			// The connector string ties this getter to GetGetExpectedObjectSchemaInfoMapHandler,
			// so a managed override of the property can be reached from Java.
			[Register ("getExpectedObjectSchemaInfoMap", "()Ljava/util/Map;", "GetGetExpectedObjectSchemaInfoMapHandler")]
			get {
				const string __id = "getExpectedObjectSchemaInfoMap.()Ljava/util/Map;";
				try {
					// There are no arguments, so null goes in place of the argument pointer. The
					// __id string, method name plus JNI signature, is the key _members uses to
					// find the method. The call is dispatched virtually on the Java object.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The Java Map reference becomes owned by the returned dictionary wrapper
					// (TransferLocalRef). Its keys are Java classes and its values are
					// OsObjectSchemaInfo objects.
					return global::Android.Runtime.JavaDictionary<global::Java.Lang.Class, global::IO.Realm.Internal.OsObjectSchemaInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java's getModelClasses callback. It is created on the first request
		/// to GetGetModelClassesHandler.
		/// </summary>
		static Delegate cb_getModelClasses;
		static Delegate GetGetModelClassesHandler ()
		{
			// The same PP_L shape as the schema-map callback: environment, this, and a returned
			// reference.
			if (cb_getModelClasses == null)
				cb_getModelClasses = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetModelClasses);
			return cb_getModelClasses;
		}

		/// <summary>
		/// Java-to-managed path for getModelClasses: it resolves the wrapper for native__this
		/// without taking ownership and reads the overridable ModelClasses property.
		/// </summary>
		static IntPtr n_GetModelClasses (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.Modules.CompositeMediator __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Modules.CompositeMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed ICollection is converted to a Java Set local reference, because the Java
			// signature ()Ljava/util/Set; promises a Set and not just any collection.
			return global::Android.Runtime.JavaSet<global::Java.Lang.Class>.ToLocalJniHandle (__this.ModelClasses);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.modules']/class[@name='CompositeMediator']/method[@name='getModelClasses' and count(parameter)=0]"
		public unsafe override global::System.Collections.Generic.ICollection<global::Java.Lang.Class> ModelClasses {
			[Register ("getModelClasses", "()Ljava/util/Set;", "GetGetModelClassesHandler")]
			get {
				const string __id = "getModelClasses.()Ljava/util/Set;";
				try {
					// The invocation is virtual, so an overriding getModelClasses on the Java side
					// is the one that answers.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The result is wrapped as a JavaSet that takes ownership of the returned
					// local reference.
					return global::Android.Runtime.JavaSet<global::Java.Lang.Class>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the five-argument copyOrUpdate callback. The long suffix encodes the Java
		/// parameter list, so this field cannot clash with another overload's field.
		/// </summary>
		static Delegate cb_copyOrUpdate_Lio_realm_Realm_Lio_realm_RealmModel_ZLjava_util_Map_Ljava_util_Set_;
		static Delegate GetCopyOrUpdate_Lio_realm_Realm_Lio_realm_RealmModel_ZLjava_util_Map_Ljava_util_Set_Handler ()
		{
			if (cb_copyOrUpdate_Lio_realm_Realm_Lio_realm_RealmModel_ZLjava_util_Map_Ljava_util_Set_ == null)
				cb_copyOrUpdate_Lio_realm_Realm_Lio_realm_RealmModel_ZLjava_util_Map_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZLL_L) n_CopyOrUpdate_Lio_realm_Realm_Lio_realm_RealmModel_ZLjava_util_Map_Ljava_util_Set_);
			return cb_copyOrUpdate_Lio_realm_Realm_Lio_realm_RealmModel_ZLjava_util_Map_Ljava_util_Set_;
		}

		/// <summary>
		/// Reached when Java calls copyOrUpdate on an instance whose managed subclass overrides
		/// CopyOrUpdate. Every incoming reference is wrapped with DoNotTransfer, so none of them is
		/// released here; the Java caller still owns them.
		/// </summary>
		static IntPtr n_CopyOrUpdate_Lio_realm_Realm_Lio_realm_RealmModel_ZLjava_util_Map_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_realm, IntPtr native__object, bool update, IntPtr native_cache, IntPtr native_flags)
		{
			global::IO.Realm.Internal.Modules.CompositeMediator __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Modules.CompositeMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.Realm realm = global::Java.Lang.Object.GetObject<global::IO.Realm.Realm> (native_realm, JniHandleOwnership.DoNotTransfer);
			// The object parameter is the erased Java type variable E, so it arrives as a plain
			// Java.Lang.Object.
			global::Java.Lang.Object @object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<global::IO.Realm.IRealmModel, global::IO.Realm.Internal.IRealmObjectProxy> cache = global::Android.Runtime.JavaDictionary<global::IO.Realm.IRealmModel, global::IO.Realm.Internal.IRealmObjectProxy>.FromJniHandle (native_cache, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<global::IO.Realm.ImportFlag> flags = global::Android.Runtime.JavaSet<global::IO.Realm.ImportFlag>.FromJniHandle (native_flags, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new local reference, which is handed back to Java as
			// the return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CopyOrUpdate (realm, @object, update, cache, flags));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.modules']/class[@name='CompositeMediator']/method[@name='copyOrUpdate' and count(parameter)=5 and parameter[1][@type='io.realm.Realm'] and parameter[2][@type='E'] and parameter[3][@type='boolean'] and parameter[4][@type='java.util.Map&lt;io.realm.RealmModel, io.realm.RealmObjectProxy&gt;'] and parameter[5][@type='java.util.Set&lt;io.realm.ImportFlag&gt;']]"
		[Register ("copyOrUpdate", "(Lio/realm/Realm;Lio/realm/RealmModel;ZLjava/util/Map;Ljava/util/Set;)Lio/realm/RealmModel;", "GetCopyOrUpdate_Lio_realm_Realm_Lio_realm_RealmModel_ZLjava_util_Map_Ljava_util_Set_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"E extends io.realm.RealmModel"})]
		public unsafe override global::Java.Lang.Object CopyOrUpdate (global::IO.Realm.Realm realm, global::Java.Lang.Object @object, bool update, global::System.Collections.Generic.IDictionary<global::IO.Realm.IRealmModel, global::IO.Realm.Internal.IRealmObjectProxy> cache, global::System.Collections.Generic.ICollection<global::IO.Realm.ImportFlag> flags)
		{
			const string __id = "copyOrUpdate.(Lio/realm/Realm;Lio/realm/RealmModel;ZLjava/util/Map;Ljava/util/Set;)Lio/realm/RealmModel;";
			// @object is a Java.Lang.Object passed through ToLocalJniHandle, so it gets its own
			// local reference. realm instead passes its existing Handle. That is why the finally
			// block deletes the references for @object, cache and flags but not for realm.
			IntPtr native__object = JNIEnv.ToLocalJniHandle (@object);
			IntPtr native_cache = global::Android.Runtime.JavaDictionary<global::IO.Realm.IRealmModel, global::IO.Realm.Internal.IRealmObjectProxy>.ToLocalJniHandle (cache);
			IntPtr native_flags = global::Android.Runtime.JavaSet<global::IO.Realm.ImportFlag>.ToLocalJniHandle (flags);
			try {
				// The slots follow the JNI signature order: 0 Realm, 1 RealmModel, 2 boolean
				// update, 3 Map cache, 4 Set flags. Swapping any two would hand Java a value of
				// the wrong type.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null managed argument becomes IntPtr.Zero, which Java receives as null. The
				// same pattern is used for every wrapper argument in this class.
				__args [0] = new JniArgumentValue (realm == null ? IntPtr.Zero : ((global::Java.Lang.Object) realm).Handle);
				__args [1] = new JniArgumentValue (native__object);
				__args [2] = new JniArgumentValue (update);
				__args [3] = new JniArgumentValue (native_cache);
				__args [4] = new JniArgumentValue (native_flags);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java method is generic in E extends RealmModel and E is erased, so the copy
				// comes back as Java.Lang.Object. The wrapper owns the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// These deletes run in finally, so the local references are released even when the
				// Java call throws. Each thread's JNI local reference table is limited.
				JNIEnv.DeleteLocalRef (native__object);
				JNIEnv.DeleteLocalRef (native_cache);
				JNIEnv.DeleteLocalRef (native_flags);
				// Keeps each wrapper reachable up to this point, so the handles placed in __args
				// stay valid for the whole call.
				GC.KeepAlive (realm);
				GC.KeepAlive (@object);
				GC.KeepAlive (cache);
				GC.KeepAlive (flags);
			}
		}

		/// <summary>
		/// Cached delegate for the createColumnInfo callback. It is created lazily by the handler
		/// getter below.
		/// </summary>
		static Delegate cb_createColumnInfo_Ljava_lang_Class_Lio_realm_internal_OsSchemaInfo_;
		static Delegate GetCreateColumnInfo_Ljava_lang_Class_Lio_realm_internal_OsSchemaInfo_Handler ()
		{
			if (cb_createColumnInfo_Ljava_lang_Class_Lio_realm_internal_OsSchemaInfo_ == null)
				cb_createColumnInfo_Ljava_lang_Class_Lio_realm_internal_OsSchemaInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CreateColumnInfo_Ljava_lang_Class_Lio_realm_internal_OsSchemaInfo_);
			return cb_createColumnInfo_Ljava_lang_Class_Lio_realm_internal_OsSchemaInfo_;
		}

		/// <summary>
		/// Java-to-managed path for createColumnInfo. Both arguments are looked up without
		/// ownership, and the resulting ColumnInfo goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_CreateColumnInfo_Ljava_lang_Class_Lio_realm_internal_OsSchemaInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clazz, IntPtr native_osSchemaInfo)
		{
			global::IO.Realm.Internal.Modules.CompositeMediator __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Modules.CompositeMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class clazz = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_clazz, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.Internal.OsSchemaInfo osSchemaInfo = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsSchemaInfo> (native_osSchemaInfo, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateColumnInfo (clazz, osSchemaInfo));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.modules']/class[@name='CompositeMediator']/method[@name='createColumnInfo' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='io.realm.internal.OsSchemaInfo']]"
		[Register ("createColumnInfo", "(Ljava/lang/Class;Lio/realm/internal/OsSchemaInfo;)Lio/realm/internal/ColumnInfo;", "GetCreateColumnInfo_Ljava_lang_Class_Lio_realm_internal_OsSchemaInfo_Handler")]
		public unsafe override global::IO.Realm.Internal.ColumnInfo CreateColumnInfo (global::Java.Lang.Class clazz, global::IO.Realm.Internal.OsSchemaInfo osSchemaInfo)
		{
			const string __id = "createColumnInfo.(Ljava/lang/Class;Lio/realm/internal/OsSchemaInfo;)Lio/realm/internal/ColumnInfo;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// clazz and osSchemaInfo pass their wrappers' own handles, so no local reference
				// is created and the finally block only needs GC.KeepAlive.
				__args [0] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [1] = new JniArgumentValue (osSchemaInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) osSchemaInfo).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is typed as ColumnInfo, matching the Lio/realm/internal/ColumnInfo;
				// return in the signature.
				return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.ColumnInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (clazz);
				GC.KeepAlive (osSchemaInfo);
			}
		}

		/// <summary>
		/// Delegate for the createDetachedCopy callback, which takes a model, an int depth and a
		/// cache map.
		/// </summary>
		static Delegate cb_createDetachedCopy_Lio_realm_RealmModel_ILjava_util_Map_;
		static Delegate GetCreateDetachedCopy_Lio_realm_RealmModel_ILjava_util_Map_Handler ()
		{
			if (cb_createDetachedCopy_Lio_realm_RealmModel_ILjava_util_Map_ == null)
				cb_createDetachedCopy_Lio_realm_RealmModel_ILjava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_L) n_CreateDetachedCopy_Lio_realm_RealmModel_ILjava_util_Map_);
			return cb_createDetachedCopy_Lio_realm_RealmModel_ILjava_util_Map_;
		}

		/// <summary>
		/// Java-to-managed path for createDetachedCopy. maxDepth needs no conversion, while the
		/// cache map is wrapped as a dictionary keyed by IRealmModel.
		/// </summary>
		static IntPtr n_CreateDetachedCopy_Lio_realm_RealmModel_ILjava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_realmObject, int maxDepth, IntPtr native_cache)
		{
			global::IO.Realm.Internal.Modules.CompositeMediator __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Modules.CompositeMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object realmObject = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_realmObject, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<global::IO.Realm.IRealmModel, global::IO.Realm.Internal.RealmObjectProxyCacheData> cache = global::Android.Runtime.JavaDictionary<global::IO.Realm.IRealmModel, global::IO.Realm.Internal.RealmObjectProxyCacheData>.FromJniHandle (native_cache, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateDetachedCopy (realmObject, maxDepth, cache));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.modules']/class[@name='CompositeMediator']/method[@name='createDetachedCopy' and count(parameter)=3 and parameter[1][@type='E'] and parameter[2][@type='int'] and parameter[3][@type='java.util.Map&lt;io.realm.RealmModel, io.realm.internal.RealmObjectProxy.CacheData&lt;io.realm.RealmModel&gt;&gt;']]"
		[Register ("createDetachedCopy", "(Lio/realm/RealmModel;ILjava/util/Map;)Lio/realm/RealmModel;", "GetCreateDetachedCopy_Lio_realm_RealmModel_ILjava_util_Map_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"E extends io.realm.RealmModel"})]
		public unsafe override global::Java.Lang.Object CreateDetachedCopy (global::Java.Lang.Object realmObject, int maxDepth, global::System.Collections.Generic.IDictionary<global::IO.Realm.IRealmModel, global::IO.Realm.Internal.RealmObjectProxyCacheData> cache)
		{
			const string __id = "createDetachedCopy.(Lio/realm/RealmModel;ILjava/util/Map;)Lio/realm/RealmModel;";
			// realmObject is a Java.Lang.Object run through ToLocalJniHandle, so it gets a new
			// local reference that is deleted in finally, along with the one for cache.
			IntPtr native_realmObject = JNIEnv.ToLocalJniHandle (realmObject);
			IntPtr native_cache = global::Android.Runtime.JavaDictionary<global::IO.Realm.IRealmModel, global::IO.Realm.Internal.RealmObjectProxyCacheData>.ToLocalJniHandle (cache);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_realmObject);
				// maxDepth is passed unchanged as a JNI int; for example, 3 arrives in Java as 3.
				// No range check is made on this side.
				__args [1] = new JniArgumentValue (maxDepth);
				__args [2] = new JniArgumentValue (native_cache);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The detached copy comes back as the erased E type, which is Java.Lang.Object.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_realmObject);
				JNIEnv.DeleteLocalRef (native_cache);
				GC.KeepAlive (realmObject);
				GC.KeepAlive (cache);
			}
		}

		/// <summary>
		/// Delegate for createOrUpdateUsingJsonObject, whose Java signature ends with a boolean
		/// (the trailing Z in the name).
		/// </summary>
		static Delegate cb_createOrUpdateUsingJsonObject_Ljava_lang_Class_Lio_realm_Realm_Lorg_json_JSONObject_Z;
		static Delegate GetCreateOrUpdateUsingJsonObject_Ljava_lang_Class_Lio_realm_Realm_Lorg_json_JSONObject_ZHandler ()
		{
			if (cb_createOrUpdateUsingJsonObject_Ljava_lang_Class_Lio_realm_Realm_Lorg_json_JSONObject_Z == null)
				cb_createOrUpdateUsingJsonObject_Ljava_lang_Class_Lio_realm_Realm_Lorg_json_JSONObject_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLZ_L) n_CreateOrUpdateUsingJsonObject_Ljava_lang_Class_Lio_realm_Realm_Lorg_json_JSONObject_Z);
			return cb_createOrUpdateUsingJsonObject_Ljava_lang_Class_Lio_realm_Realm_Lorg_json_JSONObject_Z;
		}

		/// <summary>
		/// Java-to-managed path: the class, realm and JSONObject are each wrapped without taking
		/// ownership before the managed override is called.
		/// </summary>
		static IntPtr n_CreateOrUpdateUsingJsonObject_Ljava_lang_Class_Lio_realm_Realm_Lorg_json_JSONObject_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_clazz, IntPtr native_realm, IntPtr native_json, bool update)
		{
			global::IO.Realm.Internal.Modules.CompositeMediator __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Modules.CompositeMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class clazz = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_clazz, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.Realm realm = global::Java.Lang.Object.GetObject<global::IO.Realm.Realm> (native_realm, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject json = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_json, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateOrUpdateUsingJsonObject (clazz, realm, json, update));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.modules']/class[@name='CompositeMediator']/method[@name='createOrUpdateUsingJsonObject' and count(parameter)=4 and parameter[1][@type='java.lang.Class&lt;E&gt;'] and parameter[2][@type='io.realm.Realm'] and parameter[3][@type='org.json.JSONObject'] and parameter[4][@type='boolean']]"
		[Register ("createOrUpdateUsingJsonObject", "(Ljava/lang/Class;Lio/realm/Realm;Lorg/json/JSONObject;Z)Lio/realm/RealmModel;", "GetCreateOrUpdateUsingJsonObject_Ljava_lang_Class_Lio_realm_Realm_Lorg_json_JSONObject_ZHandler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"E extends io.realm.RealmModel"})]
		public unsafe override global::Java.Lang.Object CreateOrUpdateUsingJsonObject (global::Java.Lang.Class clazz, global::IO.Realm.Realm realm, global::Org.Json.JSONObject json, bool update)
		{
			const string __id = "createOrUpdateUsingJsonObject.(Ljava/lang/Class;Lio/realm/Realm;Lorg/json/JSONObject;Z)Lio/realm/RealmModel;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// All three reference arguments use their wrappers' existing handles, so nothing
				// here needs DeleteLocalRef. update goes last, in slot 3, as the signature
				// requires.
				__args [0] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [1] = new JniArgumentValue (realm == null ? IntPtr.Zero : ((global::Java.Lang.Object) realm).Handle);
				__args [2] = new JniArgumentValue (json == null ? IntPtr.Zero : ((global::Java.Lang.Object) json).Handle);
				__args [3] = new JniArgumentValue (update);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The created or updated object is returned as the erased E type, with the wrapper
				// owning the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (clazz);
				GC.KeepAlive (realm);
				GC.KeepAlive (json);
			}
		}

		/// <summary>
		/// Delegate for createUsingJsonStream, which takes a class, a realm and an
		/// android.util.JsonReader.
		/// </summary>
		static Delegate cb_createUsingJsonStream_Ljava_lang_Class_Lio_realm_Realm_Landroid_util_JsonReader_;
		static Delegate GetCreateUsingJsonStream_Ljava_lang_Class_Lio_realm_Realm_Landroid_util_JsonReader_Handler ()
		{
			if (cb_createUsingJsonStream_Ljava_lang_Class_Lio_realm_Realm_Landroid_util_JsonReader_ == null)
				cb_createUsingJsonStream_Ljava_lang_Class_Lio_realm_Realm_Landroid_util_JsonReader_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_CreateUsingJsonStream_Ljava_lang_Class_Lio_realm_Realm_Landroid_util_JsonReader_);
			return cb_createUsingJsonStream_Ljava_lang_Class_Lio_realm_Realm_Landroid_util_JsonReader_;
		}

		static IntPtr n_CreateUsingJsonStream_Ljava_lang_Class_Lio_realm_Realm_Landroid_util_JsonReader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clazz, IntPtr native_realm, IntPtr native_reader)
		{
			global::IO.Realm.Internal.Modules.CompositeMediator __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Modules.CompositeMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class clazz = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_clazz, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.Realm realm = global::Java.Lang.Object.GetObject<global::IO.Realm.Realm> (native_realm, JniHandleOwnership.DoNotTransfer);
			// The JsonReader is wrapped without ownership; the Java caller keeps it.
			global::Android.Util.JsonReader reader = global::Java.Lang.Object.GetObject<global::Android.Util.JsonReader> (native_reader, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateUsingJsonStream (clazz, realm, reader));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.modules']/class[@name='CompositeMediator']/method[@name='createUsingJsonStream' and count(parameter)=3 and parameter[1][@type='java.lang.Class&lt;E&gt;'] and parameter[2][@type='io.realm.Realm'] and parameter[3][@type='android.util.JsonReader']]"
		[Register ("createUsingJsonStream", "(Ljava/lang/Class;Lio/realm/Realm;Landroid/util/JsonReader;)Lio/realm/RealmModel;", "GetCreateUsingJsonStream_Ljava_lang_Class_Lio_realm_Realm_Landroid_util_JsonReader_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"E extends io.realm.RealmModel"})]
		public unsafe override global::Java.Lang.Object CreateUsingJsonStream (global::Java.Lang.Class clazz, global::IO.Realm.Realm realm, global::Android.Util.JsonReader reader)
		{
			const string __id = "createUsingJsonStream.(Ljava/lang/Class;Lio/realm/Realm;Landroid/util/JsonReader;)Lio/realm/RealmModel;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// All three slots take existing wrapper handles, so no reference is allocated here
				// and the finally block only keeps the wrappers alive.
				__args [0] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [1] = new JniArgumentValue (realm == null ? IntPtr.Zero : ((global::Java.Lang.Object) realm).Handle);
				__args [2] = new JniArgumentValue (reader == null ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (clazz);
				GC.KeepAlive (realm);
				GC.KeepAlive (reader);
			}
		}

		/// <summary>
		/// Delegate for the protected getSimpleClassNameImpl callback.
		/// </summary>
		static Delegate cb_getSimpleClassNameImpl_Ljava_lang_Class_;
		static Delegate GetGetSimpleClassNameImpl_Ljava_lang_Class_Handler ()
		{
			if (cb_getSimpleClassNameImpl_Ljava_lang_Class_ == null)
				cb_getSimpleClassNameImpl_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSimpleClassNameImpl_Ljava_lang_Class_);
			return cb_getSimpleClassNameImpl_Ljava_lang_Class_;
		}

		/// <summary>
		/// Java-to-managed path for getSimpleClassNameImpl, which a managed subclass can override
		/// because the member is protected and virtual.
		/// </summary>
		static IntPtr n_GetSimpleClassNameImpl_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clazz)
		{
			global::IO.Realm.Internal.Modules.CompositeMediator __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Modules.CompositeMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class clazz = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_clazz, JniHandleOwnership.DoNotTransfer);
			// A managed string cannot be returned as a handle directly, so JNIEnv.NewString
			// creates a java.lang.String local reference for the return value.
			IntPtr __ret = JNIEnv.NewString (__this.GetSimpleClassNameImpl (clazz));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.modules']/class[@name='CompositeMediator']/method[@name='getSimpleClassNameImpl' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;? extends io.realm.RealmModel&gt;']]"
		[Register ("getSimpleClassNameImpl", "(Ljava/lang/Class;)Ljava/lang/String;", "GetGetSimpleClassNameImpl_Ljava_lang_Class_Handler")]
		protected unsafe override string GetSimpleClassNameImpl (global::Java.Lang.Class clazz)
		{
			const string __id = "getSimpleClassNameImpl.(Ljava/lang/Class;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One slot, holding the class whose name is requested, or IntPtr.Zero when clazz
				// is null.
				__args [0] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Reads the returned java.lang.String into a managed string, taking ownership of
				// the returned local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (clazz);
			}
		}

		/// <summary>
		/// Delegate for the three-argument insert(Realm, E, Map) overload. The Collection overload
		/// has its own field below.
		/// </summary>
		static Delegate cb_insert_Lio_realm_Realm_Lio_realm_RealmModel_Ljava_util_Map_;
		static Delegate GetInsert_Lio_realm_Realm_Lio_realm_RealmModel_Ljava_util_Map_Handler ()
		{
			if (cb_insert_Lio_realm_Realm_Lio_realm_RealmModel_Ljava_util_Map_ == null)
				cb_insert_Lio_realm_Realm_Lio_realm_RealmModel_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Insert_Lio_realm_Realm_Lio_realm_RealmModel_Ljava_util_Map_);
			return cb_insert_Lio_realm_Realm_Lio_realm_RealmModel_Ljava_util_Map_;
		}

		/// <summary>
		/// Java-to-managed path for the single-object insert. The model arrives as IRealmModel and
		/// the cache map has IRealmModel keys and Java Long values.
		/// </summary>
		static void n_Insert_Lio_realm_Realm_Lio_realm_RealmModel_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_realm, IntPtr native__object, IntPtr native_cache)
		{
			global::IO.Realm.Internal.Modules.CompositeMediator __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Modules.CompositeMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.Realm realm = global::Java.Lang.Object.GetObject<global::IO.Realm.Realm> (native_realm, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.IRealmModel @object = global::Java.Lang.Object.GetObject<global::IO.Realm.IRealmModel> (native__object, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<global::IO.Realm.IRealmModel, global::Java.Lang.Long> cache = global::Android.Runtime.JavaDictionary<global::IO.Realm.IRealmModel, global::Java.Lang.Long>.FromJniHandle (native_cache, JniHandleOwnership.DoNotTransfer);
			__this.Insert (realm, @object, cache);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.modules']/class[@name='CompositeMediator']/method[@name='insert' and count(parameter)=3 and parameter[1][@type='io.realm.Realm'] and parameter[2][@type='E'] and parameter[3][@type='java.util.Map&lt;io.realm.RealmModel, java.lang.Long&gt;']]"
		[Register ("insert", "(Lio/realm/Realm;Lio/realm/RealmModel;Ljava/util/Map;)V", "GetInsert_Lio_realm_Realm_Lio_realm_RealmModel_Ljava_util_Map_Handler")]
		public unsafe override void Insert (global::IO.Realm.Realm realm, global::IO.Realm.IRealmModel @object, global::System.Collections.Generic.IDictionary<global::IO.Realm.IRealmModel, global::Java.Lang.Long> cache)
		{
			const string __id = "insert.(Lio/realm/Realm;Lio/realm/RealmModel;Ljava/util/Map;)V";
			// Only cache needs a new local reference here. realm and @object pass their existing
			// handles, so only native_cache is deleted in finally.
			IntPtr native_cache = global::Android.Runtime.JavaDictionary<global::IO.Realm.IRealmModel, global::Java.Lang.Long>.ToLocalJniHandle (cache);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (realm == null ? IntPtr.Zero : ((global::Java.Lang.Object) realm).Handle);
				// @object has an interface type, so it is cast to Java.Lang.Object to reach
				// Handle. A non-null implementation that is not a Java.Lang.Object would make this
				// cast throw InvalidCastException.
				__args [1] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				__args [2] = new JniArgumentValue (native_cache);
				// This is a void method, so InvokeVirtualVoidMethod leaves nothing to wrap or
				// release on return.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_cache);
				GC.KeepAlive (realm);
				GC.KeepAlive (@object);
				GC.KeepAlive (cache);
			}
		}

		/// <summary>
		/// Delegate for the insert(Realm, Collection) overload. Its distinct suffix keeps it apart
		/// from the single-object insert.
		/// </summary>
		static Delegate cb_insert_Lio_realm_Realm_Ljava_util_Collection_;
		static Delegate GetInsert_Lio_realm_Realm_Ljava_util_Collection_Handler ()
		{
			if (cb_insert_Lio_realm_Realm_Ljava_util_Collection_ == null)
				cb_insert_Lio_realm_Realm_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Insert_Lio_realm_Realm_Ljava_util_Collection_);
			return cb_insert_Lio_realm_Realm_Ljava_util_Collection_;
		}

		static void n_Insert_Lio_realm_Realm_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_realm, IntPtr native_objects)
		{
			global::IO.Realm.Internal.Modules.CompositeMediator __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Modules.CompositeMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.Realm realm = global::Java.Lang.Object.GetObject<global::IO.Realm.Realm> (native_realm, JniHandleOwnership.DoNotTransfer);
			// JavaCollection wraps the incoming java.util.Collection as an ICollection of
			// IRealmModel.
			global::System.Collections.Generic.ICollection<global::IO.Realm.IRealmModel> objects = global::Android.Runtime.JavaCollection<global::IO.Realm.IRealmModel>.FromJniHandle (native_objects, JniHandleOwnership.DoNotTransfer);
			__this.Insert (realm, objects);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.modules']/class[@name='CompositeMediator']/method[@name='insert' and count(parameter)=2 and parameter[1][@type='io.realm.Realm'] and parameter[2][@type='java.util.Collection&lt;E&gt;']]"
		[Register ("insert", "(Lio/realm/Realm;Ljava/util/Collection;)V", "GetInsert_Lio_realm_Realm_Ljava_util_Collection_Handler")]
		public unsafe override void Insert (global::IO.Realm.Realm realm, global::System.Collections.Generic.ICollection<global::IO.Realm.IRealmModel> objects)
		{
			const string __id = "insert.(Lio/realm/Realm;Ljava/util/Collection;)V";
			// The managed collection is converted to a Java collection local reference, which must
			// be deleted after the call.
			IntPtr native_objects = global::Android.Runtime.JavaCollection<global::IO.Realm.IRealmModel>.ToLocalJniHandle (objects);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (realm == null ? IntPtr.Zero : ((global::Java.Lang.Object) realm).Handle);
				// Slot 1 carries the converted collection, matching Ljava/util/Collection; in the
				// signature.
				__args [1] = new JniArgumentValue (native_objects);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_objects);
				GC.KeepAlive (realm);
				GC.KeepAlive (objects);
			}
		}

		/// <summary>
		/// Delegate for insertOrUpdate(Realm, E, Map). It follows the same pattern as the
		/// single-object insert but registers a different Java method name.
		/// </summary>
		static Delegate cb_insertOrUpdate_Lio_realm_Realm_Lio_realm_RealmModel_Ljava_util_Map_;
		static Delegate GetInsertOrUpdate_Lio_realm_Realm_Lio_realm_RealmModel_Ljava_util_Map_Handler ()
		{
			if (cb_insertOrUpdate_Lio_realm_Realm_Lio_realm_RealmModel_Ljava_util_Map_ == null)
				cb_insertOrUpdate_Lio_realm_Realm_Lio_realm_RealmModel_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_InsertOrUpdate_Lio_realm_Realm_Lio_realm_RealmModel_Ljava_util_Map_);
			return cb_insertOrUpdate_Lio_realm_Realm_Lio_realm_RealmModel_Ljava_util_Map_;
		}

		/// <summary>
		/// Java-to-managed path for the single-object insertOrUpdate. Every reference is wrapped
		/// with DoNotTransfer.
		/// </summary>
		static void n_InsertOrUpdate_Lio_realm_Realm_Lio_realm_RealmModel_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_realm, IntPtr native__object, IntPtr native_cache)
		{
			global::IO.Realm.Internal.Modules.CompositeMediator __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Modules.CompositeMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.Realm realm = global::Java.Lang.Object.GetObject<global::IO.Realm.Realm> (native_realm, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.IRealmModel @object = global::Java.Lang.Object.GetObject<global::IO.Realm.IRealmModel> (native__object, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<global::IO.Realm.IRealmModel, global::Java.Lang.Long> cache = global::Android.Runtime.JavaDictionary<global::IO.Realm.IRealmModel, global::Java.Lang.Long>.FromJniHandle (native_cache, JniHandleOwnership.DoNotTransfer);
			__this.InsertOrUpdate (realm, @object, cache);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.modules']/class[@name='CompositeMediator']/method[@name='insertOrUpdate' and count(parameter)=3 and parameter[1][@type='io.realm.Realm'] and parameter[2][@type='E'] and parameter[3][@type='java.util.Map&lt;io.realm.RealmModel, java.lang.Long&gt;']]"
		[Register ("insertOrUpdate", "(Lio/realm/Realm;Lio/realm/RealmModel;Ljava/util/Map;)V", "GetInsertOrUpdate_Lio_realm_Realm_Lio_realm_RealmModel_Ljava_util_Map_Handler")]
		public unsafe override void InsertOrUpdate (global::IO.Realm.Realm realm, global::IO.Realm.IRealmModel @object, global::System.Collections.Generic.IDictionary<global::IO.Realm.IRealmModel, global::Java.Lang.Long> cache)
		{
			const string __id = "insertOrUpdate.(Lio/realm/Realm;Lio/realm/RealmModel;Ljava/util/Map;)V";
			// As in Insert, only the cache map gets a fresh local reference; the realm and model
			// handles are borrowed from their wrappers.
			IntPtr native_cache = global::Android.Runtime.JavaDictionary<global::IO.Realm.IRealmModel, global::Java.Lang.Long>.ToLocalJniHandle (cache);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (realm == null ? IntPtr.Zero : ((global::Java.Lang.Object) realm).Handle);
				// The interface cast needs a Java.Lang.Object implementation, or IntPtr.Zero when
				// @object is null.
				__args [1] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				__args [2] = new JniArgumentValue (native_cache);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Released in finally so a Java exception does not leak the map reference.
				JNIEnv.DeleteLocalRef (native_cache);
				GC.KeepAlive (realm);
				GC.KeepAlive (@object);
				GC.KeepAlive (cache);
			}
		}

		/// <summary>
		/// Delegate for the Collection overload of insertOrUpdate.
		/// </summary>
		static Delegate cb_insertOrUpdate_Lio_realm_Realm_Ljava_util_Collection_;
		static Delegate GetInsertOrUpdate_Lio_realm_Realm_Ljava_util_Collection_Handler ()
		{
			if (cb_insertOrUpdate_Lio_realm_Realm_Ljava_util_Collection_ == null)
				cb_insertOrUpdate_Lio_realm_Realm_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_InsertOrUpdate_Lio_realm_Realm_Ljava_util_Collection_);
			return cb_insertOrUpdate_Lio_realm_Realm_Ljava_util_Collection_;
		}

		/// <summary>
		/// Java-to-managed path for the Collection overload of insertOrUpdate. The objects
		/// collection is viewed through JavaCollection without taking ownership.
		/// </summary>
		static void n_InsertOrUpdate_Lio_realm_Realm_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_realm, IntPtr native_objects)
		{
			global::IO.Realm.Internal.Modules.CompositeMediator __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Modules.CompositeMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.Realm realm = global::Java.Lang.Object.GetObject<global::IO.Realm.Realm> (native_realm, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<global::IO.Realm.IRealmModel> objects = global::Android.Runtime.JavaCollection<global::IO.Realm.IRealmModel>.FromJniHandle (native_objects, JniHandleOwnership.DoNotTransfer);
			__this.InsertOrUpdate (realm, objects);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.modules']/class[@name='CompositeMediator']/method[@name='insertOrUpdate' and count(parameter)=2 and parameter[1][@type='io.realm.Realm'] and parameter[2][@type='java.util.Collection&lt;E&gt;']]"
		[Register ("insertOrUpdate", "(Lio/realm/Realm;Ljava/util/Collection;)V", "GetInsertOrUpdate_Lio_realm_Realm_Ljava_util_Collection_Handler")]
		public unsafe override void InsertOrUpdate (global::IO.Realm.Realm realm, global::System.Collections.Generic.ICollection<global::IO.Realm.IRealmModel> objects)
		{
			const string __id = "insertOrUpdate.(Lio/realm/Realm;Ljava/util/Collection;)V";
			// The managed collection becomes a Java collection local reference, which is released
			// in finally after the void call.
			IntPtr native_objects = global::Android.Runtime.JavaCollection<global::IO.Realm.IRealmModel>.ToLocalJniHandle (objects);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (realm == null ? IntPtr.Zero : ((global::Java.Lang.Object) realm).Handle);
				__args [1] = new JniArgumentValue (native_objects);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_objects);
				GC.KeepAlive (realm);
				GC.KeepAlive (objects);
			}
		}

		/// <summary>
		/// Delegate for the six-argument newInstance callback, the widest signature in this class.
		/// </summary>
		static Delegate cb_newInstance_Ljava_lang_Class_Ljava_lang_Object_Lio_realm_internal_Row_Lio_realm_internal_ColumnInfo_ZLjava_util_List_;
		static Delegate GetNewInstance_Ljava_lang_Class_Ljava_lang_Object_Lio_realm_internal_Row_Lio_realm_internal_ColumnInfo_ZLjava_util_List_Handler ()
		{
			if (cb_newInstance_Ljava_lang_Class_Ljava_lang_Object_Lio_realm_internal_Row_Lio_realm_internal_ColumnInfo_ZLjava_util_List_ == null)
				cb_newInstance_Ljava_lang_Class_Ljava_lang_Object_Lio_realm_internal_Row_Lio_realm_internal_ColumnInfo_ZLjava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLZL_L) n_NewInstance_Ljava_lang_Class_Ljava_lang_Object_Lio_realm_internal_Row_Lio_realm_internal_ColumnInfo_ZLjava_util_List_);
			return cb_newInstance_Ljava_lang_Class_Ljava_lang_Object_Lio_realm_internal_Row_Lio_realm_internal_ColumnInfo_ZLjava_util_List_;
		}

		/// <summary>
		/// Java-to-managed path for newInstance. baseRealm is typed only as java.lang.Object in the
		/// Java signature, so it arrives as a plain Java.Lang.Object.
		/// </summary>
		static IntPtr n_NewInstance_Ljava_lang_Class_Ljava_lang_Object_Lio_realm_internal_Row_Lio_realm_internal_ColumnInfo_ZLjava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clazz, IntPtr native_baseRealm, IntPtr native_row, IntPtr native_columnInfo, bool acceptDefaultValue, IntPtr native_excludeFields)
		{
			global::IO.Realm.Internal.Modules.CompositeMediator __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Modules.CompositeMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class clazz = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_clazz, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object baseRealm = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_baseRealm, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.Internal.IRow row = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.IRow> (native_row, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.Internal.ColumnInfo columnInfo = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.ColumnInfo> (native_columnInfo, JniHandleOwnership.DoNotTransfer);
			// The excludeFields java.util.List is wrapped as an IList of string.
			global::System.Collections.Generic.IList<string> excludeFields = global::Android.Runtime.JavaList<string>.FromJniHandle (native_excludeFields, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.NewInstance (clazz, baseRealm, row, columnInfo, acceptDefaultValue, excludeFields));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.modules']/class[@name='CompositeMediator']/method[@name='newInstance' and count(parameter)=6 and parameter[1][@type='java.lang.Class&lt;E&gt;'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='io.realm.internal.Row'] and parameter[4][@type='io.realm.internal.ColumnInfo'] and parameter[5][@type='boolean'] and parameter[6][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("newInstance", "(Ljava/lang/Class;Ljava/lang/Object;Lio/realm/internal/Row;Lio/realm/internal/ColumnInfo;ZLjava/util/List;)Lio/realm/RealmModel;", "GetNewInstance_Ljava_lang_Class_Ljava_lang_Object_Lio_realm_internal_Row_Lio_realm_internal_ColumnInfo_ZLjava_util_List_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"E extends io.realm.RealmModel"})]
		public unsafe override global::Java.Lang.Object NewInstance (global::Java.Lang.Class clazz, global::Java.Lang.Object baseRealm, global::IO.Realm.Internal.IRow row, global::IO.Realm.Internal.ColumnInfo columnInfo, bool acceptDefaultValue, global::System.Collections.Generic.IList<string> excludeFields)
		{
			const string __id = "newInstance.(Ljava/lang/Class;Ljava/lang/Object;Lio/realm/internal/Row;Lio/realm/internal/ColumnInfo;ZLjava/util/List;)Lio/realm/RealmModel;";
			// excludeFields is the only argument converted to a new local reference. The other
			// four references pass their existing handles.
			IntPtr native_excludeFields = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (excludeFields);
			try {
				// Six slots in signature order: 0 Class, 1 baseRealm Object, 2 Row, 3 ColumnInfo,
				// 4 boolean, 5 List. The boolean sits at index 4, just before the list.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [1] = new JniArgumentValue (baseRealm == null ? IntPtr.Zero : ((global::Java.Lang.Object) baseRealm).Handle);
				// row has the interface type IRow, so it is cast to Java.Lang.Object for its
				// handle; a non-null implementation must derive from Java.Lang.Object.
				__args [2] = new JniArgumentValue (row == null ? IntPtr.Zero : ((global::Java.Lang.Object) row).Handle);
				__args [3] = new JniArgumentValue (columnInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) columnInfo).Handle);
				__args [4] = new JniArgumentValue (acceptDefaultValue);
				__args [5] = new JniArgumentValue (native_excludeFields);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The new model comes back as the erased E type, with the wrapper owning the
				// returned local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only native_excludeFields was allocated in this method, so it is the only
				// reference deleted. The GC.KeepAlive calls cover the wrappers whose handles were
				// borrowed.
				JNIEnv.DeleteLocalRef (native_excludeFields);
				GC.KeepAlive (clazz);
				GC.KeepAlive (baseRealm);
				GC.KeepAlive (row);
				GC.KeepAlive (columnInfo);
				GC.KeepAlive (excludeFields);
			}
		}

		/// <summary>
		/// Shared lookup table for this type. It binds the Java class name to CompositeMediator,
		/// resolves methods by the __id strings, and backs class_ref, ThresholdClass, ThresholdType
		/// and JniPeerMembers. As a static readonly field it is set once and is in place before its
		/// first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/modules/CompositeMediator", typeof (CompositeMediator));
	}
}
