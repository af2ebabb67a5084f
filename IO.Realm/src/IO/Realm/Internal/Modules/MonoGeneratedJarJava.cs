/*
 * Lets managed code use the Java class io/realm/internal/modules/FilterableMediator, which is
 * built from another RealmProxyMediator and a collection of allowed model classes. Calls run both
 * ways. Each override packs its arguments into a JniArgumentValue block and invokes the Java
 * method with the same name through the shared static _members table, keyed by name and JNI
 * signature. Each static n_ method takes a call coming from Java, wraps the raw handles and
 * forwards to the override. Each Get...Handler method builds that delegate once and caches it in a
 * static cb_ field.
 */
using Android.Runtime;
using System;
using Java.Interop;


namespace IO.Realm.Internal.Modules {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.realm.internal.modules']/class[@name='FilterableMediator']"
	[global::Android.Runtime.Register ("io/realm/internal/modules/FilterableMediator", DoNotGenerateAcw=true)]
	public class FilterableMediator : global::IO.Realm.Internal.RealmProxyMediator {
		/// <summary>
		/// The one JNI member table shared by all instances and subclasses. It finds the Java class
		/// by name, and every override below looks up its Java method here with a "name.signature"
		/// key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/modules/FilterableMediator", typeof (FilterableMediator));

		/// <summary>
		/// Raw JNI handle of the Java class object for FilterableMediator, read from the shared
		/// table. It is a class reference, not an instance handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared static table, so every instance reports the same Java class bindings.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and which managed
		/// type this wrapper binds. Both come from _members, so they always describe the same
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object handle that already exists instead of creating a new Java object.
		/// transfer says whether the wrapper takes over the reference (TransferLocalRef) or only
		/// borrows it (DoNotTransfer).
		/// </summary>
		protected FilterableMediator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <summary>
		/// Cached delegate for n_GetExpectedObjectSchemaInfoMap. It stays null until the handler
		/// below is first asked for it and is reused after that.
		/// </summary>
		static Delegate cb_getExpectedObjectSchemaInfoMap;
#pragma warning disable 0169
		static Delegate GetGetExpectedObjectSchemaInfoMapHandler ()
		{
			// The Func<IntPtr, IntPtr, IntPtr> cast fixes the native shape: the JNIEnv pointer,
			// the Java this handle, and a returned object handle.
			if (cb_getExpectedObjectSchemaInfoMap == null)
				cb_getExpectedObjectSchemaInfoMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExpectedObjectSchemaInfoMap);
			return cb_getExpectedObjectSchemaInfoMap;
		}

		/// <summary>
		/// Entry point when Java calls getExpectedObjectSchemaInfoMap. The this handle is mapped to
		/// its managed peer with DoNotTransfer, because the Java caller still owns that reference.
		/// </summary>
		static IntPtr n_GetExpectedObjectSchemaInfoMap (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.Modules.FilterableMediator __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Modules.FilterableMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed dictionary into a new local Java Map reference and returns it to
			// Java. If a subclass overrides the property, Java receives that override's result.
			return JavaDictionary<global::Java.Lang.Class, global::IO.Realm.Internal.OsObjectSchemaInfo>.ToLocalJniHandle (__this.ExpectedObjectSchemaInfoMap);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java getter and wraps the Map it returns as an IDictionary keyed by model
		/// Class.
		/// </summary>
		public override unsafe global::System.Collections.Generic.IDictionary<global::Java.Lang.Class, global::IO.Realm.Internal.OsObjectSchemaInfo> ExpectedObjectSchemaInfoMap {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.modules']/class[@name='FilterableMediator']/method[@name='getExpectedObjectSchemaInfoMap' and count(parameter)=0]"
			[Register ("getExpectedObjectSchemaInfoMap", "()Ljava/util/Map;", "GetGetExpectedObjectSchemaInfoMapHandler")]
			get {
				// "()Ljava/util/Map;" means the method takes no parameters and returns a
				// java.util.Map.
				const string __id = "getExpectedObjectSchemaInfoMap.()Ljava/util/Map;";
				try {
					// The getter has no arguments, so null is passed in place of an argument
					// block.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference over to the dictionary
					// wrapper, so no DeleteLocalRef is needed for it here.
					return JavaDictionary<global::Java.Lang.Class, global::IO.Realm.Internal.OsObjectSchemaInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for n_GetModelClasses, filled on first request by the handler below.
		/// </summary>
		static Delegate cb_getModelClasses;
#pragma warning disable 0169
		static Delegate GetGetModelClassesHandler ()
		{
			if (cb_getModelClasses == null)
				cb_getModelClasses = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetModelClasses);
			return cb_getModelClasses;
		}

		/// <summary>
		/// Entry point when Java calls getModelClasses. The ModelClasses result is turned into a
		/// local java.util.Set reference for the caller.
		/// </summary>
		static IntPtr n_GetModelClasses (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.Modules.FilterableMediator __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Modules.FilterableMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaSet<global::Java.Lang.Class>.ToLocalJniHandle (__this.ModelClasses);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java method's Set of model classes as an ICollection. The signature promises
		/// a java.util.Set, which is why JavaSet reads the result.
		/// </summary>
		public override unsafe global::System.Collections.Generic.ICollection<global::Java.Lang.Class> ModelClasses {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.modules']/class[@name='FilterableMediator']/method[@name='getModelClasses' and count(parameter)=0]"
			[Register ("getModelClasses", "()Ljava/util/Set;", "GetGetModelClassesHandler")]
			get {
				const string __id = "getModelClasses.()Ljava/util/Set;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The Set's local reference passes to the managed wrapper and is not deleted
					// here.
					return JavaSet<global::Java.Lang.Class>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the native copyOrUpdate callback. The long names spell out the JNI
		/// parameter list, so overloads with different signatures get distinct fields and handlers.
		/// </summary>
		static Delegate cb_copyOrUpdate_Lio_realm_Realm_Lio_realm_RealmModel_ZLjava_util_Map_Ljava_util_Set_;
#pragma warning disable 0169
		static Delegate GetCopyOrUpdate_Lio_realm_Realm_Lio_realm_RealmModel_ZLjava_util_Map_Ljava_util_Set_Handler ()
		{
			// The Func has eight type arguments: JNIEnv, this, realm, object, the update flag as
			// bool, cache, flags and the IntPtr result. That is the five Java parameters after the
			// two JNI ones, plus the result.
			if (cb_copyOrUpdate_Lio_realm_Realm_Lio_realm_RealmModel_ZLjava_util_Map_Ljava_util_Set_ == null)
				cb_copyOrUpdate_Lio_realm_Realm_Lio_realm_RealmModel_ZLjava_util_Map_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr, IntPtr>) n_CopyOrUpdate_Lio_realm_Realm_Lio_realm_RealmModel_ZLjava_util_Map_Ljava_util_Set_);
			return cb_copyOrUpdate_Lio_realm_Realm_Lio_realm_RealmModel_ZLjava_util_Map_Ljava_util_Set_;
		}

		/// <summary>
		/// Entry point when Java calls copyOrUpdate. Every handle is wrapped with DoNotTransfer
		/// because the Java caller still owns it. The CopyOrUpdate override then runs, and its
		/// result goes back as a new local reference.
		/// </summary>
		static IntPtr n_CopyOrUpdate_Lio_realm_Realm_Lio_realm_RealmModel_ZLjava_util_Map_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_realm, IntPtr native__object, bool update, IntPtr native_cache, IntPtr native_flags)
		{
			global::IO.Realm.Internal.Modules.FilterableMediator __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Modules.FilterableMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.Realm realm = global::Java.Lang.Object.GetObject<global::IO.Realm.Realm> (native_realm, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object @object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			// The cache arrives as a Map from model to proxy and the flags as a Set of ImportFlag.
			// Both are wrapped with DoNotTransfer, like the other arguments.
			global::System.Collections.Generic.IDictionary<global::IO.Realm.IRealmModel, IRealmObjectProxy> cache = JavaDictionary<global::IO.Realm.IRealmModel, IRealmObjectProxy>.FromJniHandle (native_cache, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<global::IO.Realm.ImportFlag> flags = JavaSet<global::IO.Realm.ImportFlag>.FromJniHandle (native_flags, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference for the returned object. JNI releases
			// it once the native call has returned to Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CopyOrUpdate (realm, @object, update, cache, flags));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java copyOrUpdate with the realm, the model object, the update flag, the cache and
		/// the import flags. The generic bound E appears only in the JavaTypeParameters attribute,
		/// so managed callers get an untyped Java.Lang.Object back and must cast it.
		/// </summary>
		[Register ("copyOrUpdate", "(Lio/realm/Realm;Lio/realm/RealmModel;ZLjava/util/Map;Ljava/util/Set;)Lio/realm/RealmModel;", "GetCopyOrUpdate_Lio_realm_Realm_Lio_realm_RealmModel_ZLjava_util_Map_Ljava_util_Set_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"E extends io.realm.RealmModel"})]
		public override unsafe global::Java.Lang.Object CopyOrUpdate (global::IO.Realm.Realm realm, global::Java.Lang.Object @object, bool update, global::System.Collections.Generic.IDictionary<global::IO.Realm.IRealmModel, IRealmObjectProxy> cache, global::System.Collections.Generic.ICollection<global::IO.Realm.ImportFlag> flags)
		{
			// Decoded: Realm, RealmModel, Z for the boolean update, Map and Set, returning
			// RealmModel. That is five arguments, matching the five slots filled below.
			const string __id = "copyOrUpdate.(Lio/realm/Realm;Lio/realm/RealmModel;ZLjava/util/Map;Ljava/util/Set;)Lio/realm/RealmModel;";
			// ToLocalJniHandle creates new local references for the object and both collections,
			// and the finally block deletes exactly these three. The realm is passed by its
			// existing Handle, so it has no local reference to delete.
			IntPtr native__object = JNIEnv.ToLocalJniHandle (@object);
			IntPtr native_cache = JavaDictionary<global::IO.Realm.IRealmModel, IRealmObjectProxy>.ToLocalJniHandle (cache);
			IntPtr native_flags = JavaSet<global::IO.Realm.ImportFlag>.ToLocalJniHandle (flags);
			try {
				// stackalloc puts the argument block on the stack, which is why the method is
				// unsafe. Java reads the slots by position, so their order must follow the JNI
				// signature exactly.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null realm becomes IntPtr.Zero, which Java sees as null. A non-null realm is
				// cast to Java.Lang.Object to get its handle.
				__args [0] = new JniArgumentValue (realm == null ? IntPtr.Zero : ((global::Java.Lang.Object) realm).Handle);
				__args [1] = new JniArgumentValue (native__object);
				__args [2] = new JniArgumentValue (update);
				__args [3] = new JniArgumentValue (native_cache);
				__args [4] = new JniArgumentValue (native_flags);
				// Looks up the Java method by its name.signature key and calls it on the Java
				// object behind this.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result's local reference is transferred to the managed wrapper, so the
				// finally block does not delete it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// These deletions run even if the Java call throws, so no local reference leaks on
				// failure.
				JNIEnv.DeleteLocalRef (native__object);
				JNIEnv.DeleteLocalRef (native_cache);
				JNIEnv.DeleteLocalRef (native_flags);
				// KeepAlive keeps each managed argument reachable until the call has finished.
				// Otherwise a finalizer could release a Java reference that an argument slot still
				// points to.
				global::System.GC.KeepAlive (realm);
				global::System.GC.KeepAlive (@object);
				global::System.GC.KeepAlive (cache);
				global::System.GC.KeepAlive (flags);
			}
		}

		/// <summary>
		/// Delegate cache for the native createColumnInfo callback.
		/// </summary>
		static Delegate cb_createColumnInfo_Ljava_lang_Class_Lio_realm_internal_OsSchemaInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the createColumnInfo delegate once. Its shape is JNIEnv, this, class, schema info
		/// and an IntPtr result.
		/// </summary>
		static Delegate GetCreateColumnInfo_Ljava_lang_Class_Lio_realm_internal_OsSchemaInfo_Handler ()
		{
			if (cb_createColumnInfo_Ljava_lang_Class_Lio_realm_internal_OsSchemaInfo_ == null)
				cb_createColumnInfo_Ljava_lang_Class_Lio_realm_internal_OsSchemaInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateColumnInfo_Ljava_lang_Class_Lio_realm_internal_OsSchemaInfo_);
			return cb_createColumnInfo_Ljava_lang_Class_Lio_realm_internal_OsSchemaInfo_;
		}

		/// <summary>
		/// Entry point when Java calls createColumnInfo. The class and OsSchemaInfo handles are
		/// wrapped with DoNotTransfer and passed to CreateColumnInfo.
		/// </summary>
		static IntPtr n_CreateColumnInfo_Ljava_lang_Class_Lio_realm_internal_OsSchemaInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clazz, IntPtr native_osSchemaInfo)
		{
			global::IO.Realm.Internal.Modules.FilterableMediator __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Modules.FilterableMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class clazz = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_clazz, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.Internal.OsSchemaInfo osSchemaInfo = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsSchemaInfo> (native_osSchemaInfo, JniHandleOwnership.DoNotTransfer);
			// The returned ColumnInfo goes back to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateColumnInfo (clazz, osSchemaInfo));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.modules']/class[@name='FilterableMediator']/method[@name='createColumnInfo' and count(parameter)=2 and parameter[1][@type='java.lang.Class&lt;? extends io.realm.RealmModel&gt;'] and parameter[2][@type='io.realm.internal.OsSchemaInfo']]"
		[Register ("createColumnInfo", "(Ljava/lang/Class;Lio/realm/internal/OsSchemaInfo;)Lio/realm/internal/ColumnInfo;", "GetCreateColumnInfo_Ljava_lang_Class_Lio_realm_internal_OsSchemaInfo_Handler")]
		public override unsafe global::IO.Realm.Internal.ColumnInfo CreateColumnInfo (global::Java.Lang.Class clazz, global::IO.Realm.Internal.OsSchemaInfo osSchemaInfo)
		{
			// Takes a Class and an OsSchemaInfo and returns a ColumnInfo.
			const string __id = "createColumnInfo.(Ljava/lang/Class;Lio/realm/internal/OsSchemaInfo;)Lio/realm/internal/ColumnInfo;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both arguments are Java peers passed by their existing handles, so no local
				// references are created and the finally block only needs KeepAlive. A null
				// argument becomes IntPtr.Zero.
				__args [0] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [1] = new JniArgumentValue (osSchemaInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) osSchemaInfo).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned ColumnInfo and takes ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.ColumnInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (clazz);
				global::System.GC.KeepAlive (osSchemaInfo);
			}
		}

		/// <summary>
		/// Delegate cache for the native createDetachedCopy callback. Its Func carries an int for
		/// maxDepth between the object and cache handles.
		/// </summary>
		static Delegate cb_createDetachedCopy_Lio_realm_RealmModel_ILjava_util_Map_;
#pragma warning disable 0169
		static Delegate GetCreateDetachedCopy_Lio_realm_RealmModel_ILjava_util_Map_Handler ()
		{
			if (cb_createDetachedCopy_Lio_realm_RealmModel_ILjava_util_Map_ == null)
				cb_createDetachedCopy_Lio_realm_RealmModel_ILjava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_CreateDetachedCopy_Lio_realm_RealmModel_ILjava_util_Map_);
			return cb_createDetachedCopy_Lio_realm_RealmModel_ILjava_util_Map_;
		}

		/// <summary>
		/// Entry point when Java calls createDetachedCopy. maxDepth arrives as a plain int and
		/// needs no conversion; the object and the cache map are wrapped with DoNotTransfer.
		/// </summary>
		static IntPtr n_CreateDetachedCopy_Lio_realm_RealmModel_ILjava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_realmObject, int maxDepth, IntPtr native_cache)
		{
			global::IO.Realm.Internal.Modules.FilterableMediator __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Modules.FilterableMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object realmObject = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_realmObject, JniHandleOwnership.DoNotTransfer);
			// The cache here maps models to RealmObjectProxyCacheData, a different value type from
			// the proxy cache used by copyOrUpdate.
			global::System.Collections.Generic.IDictionary<global::IO.Realm.IRealmModel, RealmObjectProxyCacheData> cache = JavaDictionary<global::IO.Realm.IRealmModel, RealmObjectProxyCacheData>.FromJniHandle (native_cache, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateDetachedCopy (realmObject, maxDepth, cache));
			return __ret;
		}
#pragma warning restore 0169

		[Register ("createDetachedCopy", "(Lio/realm/RealmModel;ILjava/util/Map;)Lio/realm/RealmModel;", "GetCreateDetachedCopy_Lio_realm_RealmModel_ILjava_util_Map_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"E extends io.realm.RealmModel"})]
		public override unsafe global::Java.Lang.Object CreateDetachedCopy (global::Java.Lang.Object realmObject, int maxDepth, global::System.Collections.Generic.IDictionary<global::IO.Realm.IRealmModel, RealmObjectProxyCacheData> cache)
		{
			const string __id = "createDetachedCopy.(Lio/realm/RealmModel;ILjava/util/Map;)Lio/realm/RealmModel;";
			// realmObject and cache both get new local references here, and the finally block
			// deletes both.
			IntPtr native_realmObject = JNIEnv.ToLocalJniHandle (realmObject);
			IntPtr native_cache = JavaDictionary<global::IO.Realm.IRealmModel, RealmObjectProxyCacheData>.ToLocalJniHandle (cache);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_realmObject);
				// maxDepth is passed by value as a JNI int. This wrapper does not check its range,
				// so whatever the caller gives reaches Java unchanged.
				__args [1] = new JniArgumentValue (maxDepth);
				__args [2] = new JniArgumentValue (native_cache);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned model's local reference moves into the wrapper, so it is not among
				// the deletions below.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_realmObject);
				JNIEnv.DeleteLocalRef (native_cache);
				global::System.GC.KeepAlive (realmObject);
				global::System.GC.KeepAlive (cache);
			}
		}

		/// <summary>
		/// Delegate cache for the native createOrUpdateUsingJsonObject callback. The trailing Z in
		/// its name is the boolean update parameter.
		/// </summary>
		static Delegate cb_createOrUpdateUsingJsonObject_Ljava_lang_Class_Lio_realm_Realm_Lorg_json_JSONObject_Z;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request. The bool in the Func sits after the JSONObject
		/// handle, as in the Java signature.
		/// </summary>
		static Delegate GetCreateOrUpdateUsingJsonObject_Ljava_lang_Class_Lio_realm_Realm_Lorg_json_JSONObject_ZHandler ()
		{
			if (cb_createOrUpdateUsingJsonObject_Ljava_lang_Class_Lio_realm_Realm_Lorg_json_JSONObject_Z == null)
				cb_createOrUpdateUsingJsonObject_Ljava_lang_Class_Lio_realm_Realm_Lorg_json_JSONObject_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_CreateOrUpdateUsingJsonObject_Ljava_lang_Class_Lio_realm_Realm_Lorg_json_JSONObject_Z);
			return cb_createOrUpdateUsingJsonObject_Ljava_lang_Class_Lio_realm_Realm_Lorg_json_JSONObject_Z;
		}

		/// <summary>
		/// Entry point when Java calls createOrUpdateUsingJsonObject. The class, realm and
		/// JSONObject handles are wrapped with DoNotTransfer, update arrives as a bool, and the
		/// result goes back as a new local reference.
		/// </summary>
		static IntPtr n_CreateOrUpdateUsingJsonObject_Ljava_lang_Class_Lio_realm_Realm_Lorg_json_JSONObject_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_clazz, IntPtr native_realm, IntPtr native_json, bool update)
		{
			global::IO.Realm.Internal.Modules.FilterableMediator __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Modules.FilterableMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class clazz = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_clazz, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.Realm realm = global::Java.Lang.Object.GetObject<global::IO.Realm.Realm> (native_realm, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject json = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_json, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateOrUpdateUsingJsonObject (clazz, realm, json, update));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.modules']/class[@name='FilterableMediator']/method[@name='createOrUpdateUsingJsonObject' and count(parameter)=4 and parameter[1][@type='java.lang.Class&lt;E&gt;'] and parameter[2][@type='io.realm.Realm'] and parameter[3][@type='org.json.JSONObject'] and parameter[4][@type='boolean']]"
		[Register ("createOrUpdateUsingJsonObject", "(Ljava/lang/Class;Lio/realm/Realm;Lorg/json/JSONObject;Z)Lio/realm/RealmModel;", "GetCreateOrUpdateUsingJsonObject_Ljava_lang_Class_Lio_realm_Realm_Lorg_json_JSONObject_ZHandler"), global::Java.Interop.JavaTypeParameters (new string [] {"E extends io.realm.RealmModel"})]
		public override unsafe global::Java.Lang.Object CreateOrUpdateUsingJsonObject (global::Java.Lang.Class clazz, global::IO.Realm.Realm realm, global::Org.Json.JSONObject json, bool update)
		{
			// Takes Class, Realm, JSONObject and Z for update, and returns a RealmModel.
			const string __id = "createOrUpdateUsingJsonObject.(Ljava/lang/Class;Lio/realm/Realm;Lorg/json/JSONObject;Z)Lio/realm/RealmModel;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// All three object arguments are passed by their existing handles, so this method
				// creates no local references and its finally block only calls KeepAlive.
				__args [0] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [1] = new JniArgumentValue (realm == null ? IntPtr.Zero : ((global::Java.Lang.Object) realm).Handle);
				__args [2] = new JniArgumentValue (json == null ? IntPtr.Zero : ((global::Java.Lang.Object) json).Handle);
				// update is copied straight into the fourth slot as a JNI boolean.
				__args [3] = new JniArgumentValue (update);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (clazz);
				global::System.GC.KeepAlive (realm);
				global::System.GC.KeepAlive (json);
			}
		}

		/// <summary>
		/// Delegate cache for the native createUsingJsonStream callback, which takes an
		/// android.util.JsonReader.
		/// </summary>
		static Delegate cb_createUsingJsonStream_Ljava_lang_Class_Lio_realm_Realm_Landroid_util_JsonReader_;
#pragma warning disable 0169
		static Delegate GetCreateUsingJsonStream_Ljava_lang_Class_Lio_realm_Realm_Landroid_util_JsonReader_Handler ()
		{
			if (cb_createUsingJsonStream_Ljava_lang_Class_Lio_realm_Realm_Landroid_util_JsonReader_ == null)
				cb_createUsingJsonStream_Ljava_lang_Class_Lio_realm_Realm_Landroid_util_JsonReader_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateUsingJsonStream_Ljava_lang_Class_Lio_realm_Realm_Landroid_util_JsonReader_);
			return cb_createUsingJsonStream_Ljava_lang_Class_Lio_realm_Realm_Landroid_util_JsonReader_;
		}

		/// <summary>
		/// Entry point when Java calls createUsingJsonStream. The reader handle is wrapped as
		/// Android.Util.JsonReader, so the override reads from the reader object the Java caller
		/// passed.
		/// </summary>
		static IntPtr n_CreateUsingJsonStream_Ljava_lang_Class_Lio_realm_Realm_Landroid_util_JsonReader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clazz, IntPtr native_realm, IntPtr native_reader)
		{
			global::IO.Realm.Internal.Modules.FilterableMediator __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Modules.FilterableMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class clazz = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_clazz, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.Realm realm = global::Java.Lang.Object.GetObject<global::IO.Realm.Realm> (native_realm, JniHandleOwnership.DoNotTransfer);
			global::Android.Util.JsonReader reader = global::Java.Lang.Object.GetObject<global::Android.Util.JsonReader> (native_reader, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateUsingJsonStream (clazz, realm, reader));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.modules']/class[@name='FilterableMediator']/method[@name='createUsingJsonStream' and count(parameter)=3 and parameter[1][@type='java.lang.Class&lt;E&gt;'] and parameter[2][@type='io.realm.Realm'] and parameter[3][@type='android.util.JsonReader']]"
		[Register ("createUsingJsonStream", "(Ljava/lang/Class;Lio/realm/Realm;Landroid/util/JsonReader;)Lio/realm/RealmModel;", "GetCreateUsingJsonStream_Ljava_lang_Class_Lio_realm_Realm_Landroid_util_JsonReader_Handler"), global::Java.Interop.JavaTypeParameters (new string [] {"E extends io.realm.RealmModel"})]
		public override unsafe global::Java.Lang.Object CreateUsingJsonStream (global::Java.Lang.Class clazz, global::IO.Realm.Realm realm, global::Android.Util.JsonReader reader)
		{
			// Takes Class, Realm and JsonReader and returns a RealmModel. Unlike the JSONObject
			// variant, there is no boolean update flag.
			const string __id = "createUsingJsonStream.(Ljava/lang/Class;Lio/realm/Realm;Landroid/util/JsonReader;)Lio/realm/RealmModel;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [1] = new JniArgumentValue (realm == null ? IntPtr.Zero : ((global::Java.Lang.Object) realm).Handle);
				__args [2] = new JniArgumentValue (reader == null ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Ownership of the result's local reference passes to the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (clazz);
				global::System.GC.KeepAlive (realm);
				global::System.GC.KeepAlive (reader);
			}
		}

		/// <summary>
		/// Delegate cache for the native getSimpleClassNameImpl callback.
		/// </summary>
		static Delegate cb_getSimpleClassNameImpl_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetGetSimpleClassNameImpl_Ljava_lang_Class_Handler ()
		{
			if (cb_getSimpleClassNameImpl_Ljava_lang_Class_ == null)
				cb_getSimpleClassNameImpl_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSimpleClassNameImpl_Ljava_lang_Class_);
			return cb_getSimpleClassNameImpl_Ljava_lang_Class_;
		}

		/// <summary>
		/// Entry point when Java calls getSimpleClassNameImpl. The override returns a managed
		/// string, and JNIEnv.NewString turns it into a new Java String reference for the caller.
		/// </summary>
		static IntPtr n_GetSimpleClassNameImpl_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clazz)
		{
			global::IO.Realm.Internal.Modules.FilterableMediator __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Modules.FilterableMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class clazz = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_clazz, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetSimpleClassNameImpl (clazz));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected override that asks the Java method for a class's simple name and converts the
		/// Java String result to a managed string. A null clazz reaches Java as null.
		/// </summary>
		[Register ("getSimpleClassNameImpl", "(Ljava/lang/Class;)Ljava/lang/String;", "GetGetSimpleClassNameImpl_Ljava_lang_Class_Handler")]
		protected override unsafe string GetSimpleClassNameImpl (global::Java.Lang.Class clazz)
		{
			const string __id = "getSimpleClassNameImpl.(Ljava/lang/Class;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetString with TransferLocalRef reads the Java string and takes over its local
				// reference, so nothing else has to be deleted here.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (clazz);
			}
		}

		/// <summary>
		/// Delegate cache for the native callback of the single-object insert overload. It uses an
		/// Action because the Java method returns void.
		/// </summary>
		static Delegate cb_insert_Lio_realm_Realm_Lio_realm_RealmModel_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetInsert_Lio_realm_Realm_Lio_realm_RealmModel_Ljava_util_Map_Handler ()
		{
			if (cb_insert_Lio_realm_Realm_Lio_realm_RealmModel_Ljava_util_Map_ == null)
				cb_insert_Lio_realm_Realm_Lio_realm_RealmModel_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Insert_Lio_realm_Realm_Lio_realm_RealmModel_Ljava_util_Map_);
			return cb_insert_Lio_realm_Realm_Lio_realm_RealmModel_Ljava_util_Map_;
		}

		/// <summary>
		/// Entry point when Java calls insert with one object. The object is wrapped as IRealmModel
		/// and the cache as a Map from model to Java Long, then Insert runs and nothing is
		/// returned.
		/// </summary>
		static void n_Insert_Lio_realm_Realm_Lio_realm_RealmModel_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_realm, IntPtr native__object, IntPtr native_cache)
		{
			global::IO.Realm.Internal.Modules.FilterableMediator __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Modules.FilterableMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.Realm realm = global::Java.Lang.Object.GetObject<global::IO.Realm.Realm> (native_realm, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.IRealmModel @object = global::Java.Lang.Object.GetObject<global::IO.Realm.IRealmModel> (native__object, JniHandleOwnership.DoNotTransfer);
			// The cache values are java.lang.Long objects, not managed longs, because the Java Map
			// holds boxed values.
			global::System.Collections.Generic.IDictionary<global::IO.Realm.IRealmModel, global::Java.Lang.Long> cache = JavaDictionary<global::IO.Realm.IRealmModel, global::Java.Lang.Long>.FromJniHandle (native_cache, JniHandleOwnership.DoNotTransfer);
			__this.Insert (realm, @object, cache);
		}
#pragma warning restore 0169

		/// <summary>
		/// Inserts one object through the Java method, passing a cache map from model to
		/// java.lang.Long. No value comes back.
		/// </summary>
		[Register ("insert", "(Lio/realm/Realm;Lio/realm/RealmModel;Ljava/util/Map;)V", "GetInsert_Lio_realm_Realm_Lio_realm_RealmModel_Ljava_util_Map_Handler")]
		public override unsafe void Insert (global::IO.Realm.Realm realm, global::IO.Realm.IRealmModel @object, global::System.Collections.Generic.IDictionary<global::IO.Realm.IRealmModel, global::Java.Lang.Long> cache)
		{
			const string __id = "insert.(Lio/realm/Realm;Lio/realm/RealmModel;Ljava/util/Map;)V";
			// Only the cache needs a new local reference; the realm and the object are passed by
			// their own handles.
			IntPtr native_cache = JavaDictionary<global::IO.Realm.IRealmModel, global::Java.Lang.Long>.ToLocalJniHandle (cache);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (realm == null ? IntPtr.Zero : ((global::Java.Lang.Object) realm).Handle);
				// @object is an IRealmModel interface, so it is cast to Java.Lang.Object to get
				// its Handle. An implementation that is not a Java.Lang.Object throws
				// InvalidCastException before Java is called, and the finally block still deletes
				// native_cache.
				__args [1] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				__args [2] = new JniArgumentValue (native_cache);
				// The signature ends in V, so the void form of the call is used and there is no
				// result to wrap.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_cache);
				global::System.GC.KeepAlive (realm);
				global::System.GC.KeepAlive (@object);
				global::System.GC.KeepAlive (cache);
			}
		}

		/// <summary>
		/// Delegate cache for the native callback of the collection insert overload.
		/// </summary>
		static Delegate cb_insert_Lio_realm_Realm_Ljava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetInsert_Lio_realm_Realm_Ljava_util_Collection_Handler ()
		{
			if (cb_insert_Lio_realm_Realm_Ljava_util_Collection_ == null)
				cb_insert_Lio_realm_Realm_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Insert_Lio_realm_Realm_Ljava_util_Collection_);
			return cb_insert_Lio_realm_Realm_Ljava_util_Collection_;
		}

		/// <summary>
		/// Entry point when Java calls insert with a collection. The java.util.Collection handle is
		/// wrapped as an ICollection of IRealmModel.
		/// </summary>
		static void n_Insert_Lio_realm_Realm_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_realm, IntPtr native_objects)
		{
			global::IO.Realm.Internal.Modules.FilterableMediator __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Modules.FilterableMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.Realm realm = global::Java.Lang.Object.GetObject<global::IO.Realm.Realm> (native_realm, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<global::IO.Realm.IRealmModel> objects = JavaCollection<global::IO.Realm.IRealmModel>.FromJniHandle (native_objects, JniHandleOwnership.DoNotTransfer);
			__this.Insert (realm, objects);
		}
#pragma warning restore 0169

		/// <summary>
		/// Inserts a collection of models in one Java call. Unlike the single-object overload, it
		/// takes no cache argument.
		/// </summary>
		[Register ("insert", "(Lio/realm/Realm;Ljava/util/Collection;)V", "GetInsert_Lio_realm_Realm_Ljava_util_Collection_Handler")]
		public override unsafe void Insert (global::IO.Realm.Realm realm, global::System.Collections.Generic.ICollection<global::IO.Realm.IRealmModel> objects)
		{
			const string __id = "insert.(Lio/realm/Realm;Ljava/util/Collection;)V";
			// The collection becomes a new local reference, released in the finally block.
			IntPtr native_objects = JavaCollection<global::IO.Realm.IRealmModel>.ToLocalJniHandle (objects);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (realm == null ? IntPtr.Zero : ((global::Java.Lang.Object) realm).Handle);
				__args [1] = new JniArgumentValue (native_objects);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_objects);
				global::System.GC.KeepAlive (realm);
				global::System.GC.KeepAlive (objects);
			}
		}

		/// <summary>
		/// Delegate cache for the native callback of the single-object insertOrUpdate overload.
		/// </summary>
		static Delegate cb_insertOrUpdate_Lio_realm_Realm_Lio_realm_RealmModel_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetInsertOrUpdate_Lio_realm_Realm_Lio_realm_RealmModel_Ljava_util_Map_Handler ()
		{
			if (cb_insertOrUpdate_Lio_realm_Realm_Lio_realm_RealmModel_Ljava_util_Map_ == null)
				cb_insertOrUpdate_Lio_realm_Realm_Lio_realm_RealmModel_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InsertOrUpdate_Lio_realm_Realm_Lio_realm_RealmModel_Ljava_util_Map_);
			return cb_insertOrUpdate_Lio_realm_Realm_Lio_realm_RealmModel_Ljava_util_Map_;
		}

		/// <summary>
		/// Entry point when Java calls insertOrUpdate with one object. It wraps the arguments the
		/// same way as the single-object insert path, including the Map from model to Long.
		/// </summary>
		static void n_InsertOrUpdate_Lio_realm_Realm_Lio_realm_RealmModel_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_realm, IntPtr native__object, IntPtr native_cache)
		{
			global::IO.Realm.Internal.Modules.FilterableMediator __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Modules.FilterableMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.Realm realm = global::Java.Lang.Object.GetObject<global::IO.Realm.Realm> (native_realm, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.IRealmModel @object = global::Java.Lang.Object.GetObject<global::IO.Realm.IRealmModel> (native__object, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<global::IO.Realm.IRealmModel, global::Java.Lang.Long> cache = JavaDictionary<global::IO.Realm.IRealmModel, global::Java.Lang.Long>.FromJniHandle (native_cache, JniHandleOwnership.DoNotTransfer);
			__this.InsertOrUpdate (realm, @object, cache);
		}
#pragma warning restore 0169

		/// <summary>
		/// Handles arguments exactly like the single-object Insert; only the Java method key
		/// differs.
		/// </summary>
		[Register ("insertOrUpdate", "(Lio/realm/Realm;Lio/realm/RealmModel;Ljava/util/Map;)V", "GetInsertOrUpdate_Lio_realm_Realm_Lio_realm_RealmModel_Ljava_util_Map_Handler")]
		public override unsafe void InsertOrUpdate (global::IO.Realm.Realm realm, global::IO.Realm.IRealmModel @object, global::System.Collections.Generic.IDictionary<global::IO.Realm.IRealmModel, global::Java.Lang.Long> cache)
		{
			const string __id = "insertOrUpdate.(Lio/realm/Realm;Lio/realm/RealmModel;Ljava/util/Map;)V";
			IntPtr native_cache = JavaDictionary<global::IO.Realm.IRealmModel, global::Java.Lang.Long>.ToLocalJniHandle (cache);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (realm == null ? IntPtr.Zero : ((global::Java.Lang.Object) realm).Handle);
				// The same IRealmModel cast rule as in Insert applies: a non-Java implementation
				// throws before the call.
				__args [1] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				__args [2] = new JniArgumentValue (native_cache);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_cache);
				global::System.GC.KeepAlive (realm);
				global::System.GC.KeepAlive (@object);
				global::System.GC.KeepAlive (cache);
			}
		}

		/// <summary>
		/// Delegate cache for the native callback of the collection insertOrUpdate overload.
		/// </summary>
		static Delegate cb_insertOrUpdate_Lio_realm_Realm_Ljava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetInsertOrUpdate_Lio_realm_Realm_Ljava_util_Collection_Handler ()
		{
			if (cb_insertOrUpdate_Lio_realm_Realm_Ljava_util_Collection_ == null)
				cb_insertOrUpdate_Lio_realm_Realm_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_InsertOrUpdate_Lio_realm_Realm_Ljava_util_Collection_);
			return cb_insertOrUpdate_Lio_realm_Realm_Ljava_util_Collection_;
		}

		/// <summary>
		/// Entry point when Java calls insertOrUpdate with a collection. The collection is wrapped
		/// with DoNotTransfer and handed to the collection override.
		/// </summary>
		static void n_InsertOrUpdate_Lio_realm_Realm_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_realm, IntPtr native_objects)
		{
			global::IO.Realm.Internal.Modules.FilterableMediator __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Modules.FilterableMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.Realm realm = global::Java.Lang.Object.GetObject<global::IO.Realm.Realm> (native_realm, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<global::IO.Realm.IRealmModel> objects = JavaCollection<global::IO.Realm.IRealmModel>.FromJniHandle (native_objects, JniHandleOwnership.DoNotTransfer);
			__this.InsertOrUpdate (realm, objects);
		}
#pragma warning restore 0169

		/// <summary>
		/// Collection form of InsertOrUpdate. Its argument handling matches the collection Insert;
		/// only the Java method differs.
		/// </summary>
		[Register ("insertOrUpdate", "(Lio/realm/Realm;Ljava/util/Collection;)V", "GetInsertOrUpdate_Lio_realm_Realm_Ljava_util_Collection_Handler")]
		public override unsafe void InsertOrUpdate (global::IO.Realm.Realm realm, global::System.Collections.Generic.ICollection<global::IO.Realm.IRealmModel> objects)
		{
			const string __id = "insertOrUpdate.(Lio/realm/Realm;Ljava/util/Collection;)V";
			IntPtr native_objects = JavaCollection<global::IO.Realm.IRealmModel>.ToLocalJniHandle (objects);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (realm == null ? IntPtr.Zero : ((global::Java.Lang.Object) realm).Handle);
				__args [1] = new JniArgumentValue (native_objects);
				// The void form of the call is used because the signature ends in V.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_objects);
				global::System.GC.KeepAlive (realm);
				global::System.GC.KeepAlive (objects);
			}
		}

		/// <summary>
		/// Delegate cache for the native newInstance callback. Its Func has nine type arguments:
		/// JNIEnv, this, class, base realm, row, column info, the bool, the exclude list and the
		/// IntPtr result.
		/// </summary>
		static Delegate cb_newInstance_Ljava_lang_Class_Ljava_lang_Object_Lio_realm_internal_Row_Lio_realm_internal_ColumnInfo_ZLjava_util_List_;
#pragma warning disable 0169
		static Delegate GetNewInstance_Ljava_lang_Class_Ljava_lang_Object_Lio_realm_internal_Row_Lio_realm_internal_ColumnInfo_ZLjava_util_List_Handler ()
		{
			if (cb_newInstance_Ljava_lang_Class_Ljava_lang_Object_Lio_realm_internal_Row_Lio_realm_internal_ColumnInfo_ZLjava_util_List_ == null)
				cb_newInstance_Ljava_lang_Class_Ljava_lang_Object_Lio_realm_internal_Row_Lio_realm_internal_ColumnInfo_ZLjava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_NewInstance_Ljava_lang_Class_Ljava_lang_Object_Lio_realm_internal_Row_Lio_realm_internal_ColumnInfo_ZLjava_util_List_);
			return cb_newInstance_Ljava_lang_Class_Ljava_lang_Object_Lio_realm_internal_Row_Lio_realm_internal_ColumnInfo_ZLjava_util_List_;
		}

		/// <summary>
		/// Entry point when Java calls newInstance. The base realm arrives typed only as
		/// java.lang.Object, the row as the IRow interface, and excludeFields is wrapped as a list
		/// of strings.
		/// </summary>
		static IntPtr n_NewInstance_Ljava_lang_Class_Ljava_lang_Object_Lio_realm_internal_Row_Lio_realm_internal_ColumnInfo_ZLjava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clazz, IntPtr native_baseRealm, IntPtr native_row, IntPtr native_columnInfo, bool acceptDefaultValue, IntPtr native_excludeFields)
		{
			global::IO.Realm.Internal.Modules.FilterableMediator __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Modules.FilterableMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class clazz = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_clazz, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object baseRealm = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_baseRealm, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.Internal.IRow row = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.IRow> (native_row, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.Internal.ColumnInfo columnInfo = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.ColumnInfo> (native_columnInfo, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> excludeFields = JavaList<string>.FromJniHandle (native_excludeFields, JniHandleOwnership.DoNotTransfer);
			// Here the result is held in a local before conversion. The effect is the same as in
			// the other entry points: a new local reference returned to Java.
			global::Java.Lang.Object __ret = __this.NewInstance (clazz, baseRealm, row, columnInfo, acceptDefaultValue, excludeFields);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks the Java method to build a model instance for a class from a base realm, a row and
		/// column info, with acceptDefaultValue and a list of field names to exclude. With six
		/// arguments, it has the largest argument block in this class.
		/// </summary>
		[Register ("newInstance", "(Ljava/lang/Class;Ljava/lang/Object;Lio/realm/internal/Row;Lio/realm/internal/ColumnInfo;ZLjava/util/List;)Lio/realm/RealmModel;", "GetNewInstance_Ljava_lang_Class_Ljava_lang_Object_Lio_realm_internal_Row_Lio_realm_internal_ColumnInfo_ZLjava_util_List_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"E extends io.realm.RealmModel"})]
		public override unsafe global::Java.Lang.Object NewInstance (global::Java.Lang.Class clazz, global::Java.Lang.Object baseRealm, global::IO.Realm.Internal.IRow row, global::IO.Realm.Internal.ColumnInfo columnInfo, bool acceptDefaultValue, global::System.Collections.Generic.IList<string> excludeFields)
		{
			const string __id = "newInstance.(Ljava/lang/Class;Ljava/lang/Object;Lio/realm/internal/Row;Lio/realm/internal/ColumnInfo;ZLjava/util/List;)Lio/realm/RealmModel;";
			// excludeFields is the only argument that needs a new local reference, and the finally
			// block deletes it.
			IntPtr native_excludeFields = JavaList<string>.ToLocalJniHandle (excludeFields);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [1] = new JniArgumentValue (baseRealm == null ? IntPtr.Zero : ((global::Java.Lang.Object) baseRealm).Handle);
				// row is an IRow interface and is cast to Java.Lang.Object for its handle, so an
				// implementation that is not a Java.Lang.Object throws InvalidCastException here.
				__args [2] = new JniArgumentValue (row == null ? IntPtr.Zero : ((global::Java.Lang.Object) row).Handle);
				__args [3] = new JniArgumentValue (columnInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) columnInfo).Handle);
				// Fills the Z slot of the signature. The full slot order is Class, Object, Row,
				// ColumnInfo, boolean, List.
				__args [4] = new JniArgumentValue (acceptDefaultValue);
				__args [5] = new JniArgumentValue (native_excludeFields);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The new model's local reference is transferred to its wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_excludeFields);
				global::System.GC.KeepAlive (clazz);
				global::System.GC.KeepAlive (baseRealm);
				global::System.GC.KeepAlive (row);
				global::System.GC.KeepAlive (columnInfo);
				global::System.GC.KeepAlive (excludeFields);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.realm.internal.modules']/class[@name='FilterableMediator']/constructor[@name='FilterableMediator' and count(parameter)=2 and parameter[1][@type='io.realm.internal.RealmProxyMediator'] and parameter[2][@type='java.util.Collection&lt;java.lang.Class&lt;? extends io.realm.RealmModel&gt;&gt;']]"
		[Register (".ctor", "(Lio/realm/internal/RealmProxyMediator;Ljava/util/Collection;)V", "")]
		public unsafe FilterableMediator (global::IO.Realm.Internal.RealmProxyMediator originalMediator, global::System.Collections.Generic.ICollection<global::Java.Lang.Class> allowedClasses) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creates the Java FilterableMediator from an existing mediator and the allowed
			// classes. The base constructor runs with IntPtr.Zero, so Handle is normally still
			// zero; if a handle is already set, a Java object exists and creating a second one is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Takes a RealmProxyMediator and a Collection and returns V, because constructors
			// return nothing.
			const string __id_pars = "(Lio/realm/internal/RealmProxyMediator;Ljava/util/Collection;)V";
			// allowedClasses becomes a new local reference, deleted in the finally block once
			// construction has finished or failed.
			IntPtr native_allowedClasses = JavaCollection<global::Java.Lang.Class>.ToLocalJniHandle (allowedClasses);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (originalMediator == null ? IntPtr.Zero : ((global::Java.Lang.Object) originalMediator).Handle);
				__args [1] = new JniArgumentValue (native_allowedClasses);
				// Passes the runtime type of this rather than FilterableMediator itself, so the
				// created Java object can follow a managed subclass.
				var __r = _members.InstanceMethods.StartCreateInstance (__id_pars, ((object) this).GetType (), __args);
				// SetHandle takes ownership of the new local reference before FinishCreateInstance
				// completes construction on this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id_pars, this, __args);
			} finally {
				// Runs even when creation throws, so the collection's local reference is always
				// released.
				JNIEnv.DeleteLocalRef (native_allowedClasses);
				global::System.GC.KeepAlive (originalMediator);
				global::System.GC.KeepAlive (allowedClasses);
			}
		}

	}
}
