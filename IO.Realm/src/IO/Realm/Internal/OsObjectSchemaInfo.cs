/*
 * Exposes the Java class io/realm/internal/OsObjectSchemaInfo and its nested Builder to .NET as
 * managed peers that talk to Java over JNI. Each Java method appears in two forms. A managed
 * member calls the Java method through a shared per-class member table. A static n_ callback with
 * a cached delegate lets Java call back into a managed override. Code builds a schema by chaining
 * Builder.Add* calls, each returning a Builder wrapper of the Java result, then calls Build to get
 * an OsObjectSchemaInfo wrapper that answers queries on class name, properties and native
 * pointers. String arguments become JNI local references, which are deleted in finally blocks once
 * each call ends.
 */
using System;using Android.Runtime;using Java.Interop;using Java.Lang;using IO.Realm; using IO.Realm.Internal;
namespace IO.Realm.Internal {
	/// <summary>
	/// Maps this managed type to the Java class name given here; DoNotGenerateAcw stops a Java
	/// callable wrapper from being emitted, so the Java class itself must already exist at run
	/// time.
	/// </summary>
	[global::Android.Runtime.Register("io/realm/internal/OsObjectSchemaInfo", DoNotGenerateAcw=true)]
	public class OsObjectSchemaInfo : Java.Lang.Object, INativeObject
	{

		/// <summary>
		/// Cached callback delegate for getClassName; null until GetGetClassNameHandler is first
		/// called, then reused for every later registration.
		/// </summary>
		static Delegate cb_getClassName;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ClassName; the runtime calls it when it must bind
		/// Java's getClassName to a managed override, and it builds the delegate only on first use.
		/// </summary>
		static Delegate GetGetClassNameHandler ()
		{
			if (cb_getClassName == null)
				cb_getClassName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClassName);
			return cb_getClassName;
		}

		/// <summary>
		/// Entry point when Java calls getClassName on an object with a managed override: it finds
		/// the managed peer without taking over the caller's handle, reads ClassName (possibly
		/// overridden) and returns it as a new Java string local reference.
		/// </summary>
		static IntPtr n_GetClassName (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.OsObjectSchemaInfo __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsObjectSchemaInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ClassName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getClassName as a virtual call, so a Java subclass's version runs, and copies
		/// the returned Java string into a managed string.
		/// </summary>
		public virtual unsafe string ClassName {
			[Register ("getClassName", "()Ljava/lang/String;", "GetGetClassNameHandler")]
			get {
				const string __id = "getClassName.()Ljava/lang/String;";
				try {
					// Null is passed as the argument pointer because the signature
					// ()Ljava/lang/String; takes no parameters.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetString release the returned local reference after
					// it copies the characters, so nothing leaks into the current JNI frame.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getMaxColumnIndex, filled in lazily by
		/// GetGetMaxColumnIndexHandler.
		/// </summary>
		static Delegate cb_getMaxColumnIndex;
#pragma warning disable 0169
		static Delegate GetGetMaxColumnIndexHandler ()
		{
			if (cb_getMaxColumnIndex == null)
				cb_getMaxColumnIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetMaxColumnIndex);
			return cb_getMaxColumnIndex;
		}

		/// <summary>
		/// Java-to-managed bridge for getMaxColumnIndex; a primitive long is returned as is, so no
		/// handle conversion is needed.
		/// </summary>
		static long n_GetMaxColumnIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.OsObjectSchemaInfo __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsObjectSchemaInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxColumnIndex;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns Java's getMaxColumnIndex result directly; the JNI type J maps to a C# long, so
		/// no reference is created and none needs releasing.
		/// </summary>
		public virtual unsafe long MaxColumnIndex {
			[Register ("getMaxColumnIndex", "()J", "GetGetMaxColumnIndexHandler")]
			get {
				const string __id = "getMaxColumnIndex.()J";
				try {
					long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getNativeFinalizerPtr, created on the first handler
		/// request.
		/// </summary>
		static Delegate cb_getNativeFinalizerPtr;
#pragma warning disable 0169
		static Delegate GetGetNativeFinalizerPtrHandler ()
		{
			if (cb_getNativeFinalizerPtr == null)
				cb_getNativeFinalizerPtr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNativeFinalizerPtr);
			return cb_getNativeFinalizerPtr;
		}

		/// <summary>
		/// Java-to-managed bridge that returns the managed NativeFinalizerPtr value unchanged as a
		/// Java long.
		/// </summary>
		static long n_GetNativeFinalizerPtr (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.OsObjectSchemaInfo __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsObjectSchemaInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NativeFinalizerPtr;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java long from getNativeFinalizerPtr; the value is handed back untouched and
		/// is not interpreted or owned by this wrapper.
		/// </summary>
		public virtual unsafe long NativeFinalizerPtr {
			[Register ("getNativeFinalizerPtr", "()J", "GetGetNativeFinalizerPtrHandler")]
			get {
				const string __id = "getNativeFinalizerPtr.()J";
				try {
					long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getNativePtr, created on the first handler request.
		/// </summary>
		static Delegate cb_getNativePtr;
#pragma warning disable 0169
		static Delegate GetGetNativePtrHandler ()
		{
			if (cb_getNativePtr == null)
				cb_getNativePtr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNativePtr);
			return cb_getNativePtr;
		}

		/// <summary>
		/// Java-to-managed bridge that returns the managed NativePtr value unchanged as a Java
		/// long.
		/// </summary>
		static long n_GetNativePtr (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.OsObjectSchemaInfo __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsObjectSchemaInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NativePtr;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java long from getNativePtr; like NativeFinalizerPtr, this wrapper only passes
		/// it through and does not free or check it.
		/// </summary>
		public virtual unsafe long NativePtr {
			[Register ("getNativePtr", "()J", "GetGetNativePtrHandler")]
			get {
				const string __id = "getNativePtr.()J";
				try {
					long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getPrimaryKeyProperty, created on the first handler
		/// request.
		/// </summary>
		static Delegate cb_getPrimaryKeyProperty;
#pragma warning disable 0169
		static Delegate GetGetPrimaryKeyPropertyHandler ()
		{
			if (cb_getPrimaryKeyProperty == null)
				cb_getPrimaryKeyProperty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrimaryKeyProperty);
			return cb_getPrimaryKeyProperty;
		}

		/// <summary>
		/// Java-to-managed bridge for getPrimaryKeyProperty; the managed Property result is turned
		/// into a fresh local reference that the Java caller then owns.
		/// </summary>
		static IntPtr n_GetPrimaryKeyProperty (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.OsObjectSchemaInfo __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsObjectSchemaInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PrimaryKeyProperty);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getPrimaryKeyProperty and wraps the returned Java object in a managed
		/// Property; a null Java result gives a zero handle and so a null wrapper.
		/// </summary>
		public virtual unsafe global::IO.Realm.Internal.Property PrimaryKeyProperty {
			[Register ("getPrimaryKeyProperty", "()Lio/realm/internal/Property;", "GetGetPrimaryKeyPropertyHandler")]
			get {
				const string __id = "getPrimaryKeyProperty.()Lio/realm/internal/Property;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Property> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for the one-argument getProperty, created on the first handler
		/// request.
		/// </summary>
		static Delegate cb_getProperty_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetProperty_Ljava_lang_String_Handler ()
		{
			if (cb_getProperty_Ljava_lang_String_ == null)
				cb_getProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetProperty_Ljava_lang_String_);
			return cb_getProperty_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed bridge for getProperty: the incoming Java string is copied with
		/// DoNotTransfer because the Java caller still owns that reference, then the managed result
		/// goes back as a new local reference.
		/// </summary>
		static IntPtr n_GetProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_propertyName)
		{
			global::IO.Realm.Internal.OsObjectSchemaInfo __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsObjectSchemaInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string propertyName = JNIEnv.GetString (native_propertyName, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetProperty (propertyName));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsObjectSchemaInfo']/method[@name='getProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getProperty", "(Ljava/lang/String;)Lio/realm/internal/Property;", "GetGetProperty_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Realm.Internal.Property GetProperty (string propertyName)
		{
			// Creates a Java string local reference for the argument; a null name gives a zero
			// handle, so Java receives null.
			IntPtr native_propertyName = JNIEnv.NewString (propertyName);
			try {
				// A one-slot argument block on the stack is enough because the Java call returns
				// before this frame ends.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_propertyName);
				// The id string joins the Java method name and its JNI signature; both must match
				// the Java class exactly or the method lookup fails.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getProperty.(Ljava/lang/String;)Lio/realm/internal/Property;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Property> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so repeated lookups do not pile up local
				// references in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_propertyName);
			}
		}

		/// <summary>
		/// Per-class table of the Java class and its method lookups, keyed by strings such as
		/// "getClassName.()Ljava/lang/String;"; every managed call on OsObjectSchemaInfo goes
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/OsObjectSchemaInfo", typeof (global::IO.Realm.Internal.OsObjectSchemaInfo));

		/// <summary>
		/// JNI class handle of io/realm/internal/OsObjectSchemaInfo, taken from the member table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's member table, so inherited calls resolve
		/// against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, tells the runtime which Java class and managed type this binding
		/// level covers; the runtime compares them with an instance's actual type when dispatching.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes over that
		/// reference. OsObjectSchemaInfo has no public constructor, so managed code gets instances
		/// from Builder.Build or from Java.
		/// </summary>
		protected OsObjectSchemaInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.realm.internal']/class[@name='OsObjectSchemaInfo.Builder']"
		[global::Android.Runtime.Register ("io/realm/internal/OsObjectSchemaInfo$Builder", DoNotGenerateAcw=true)]
		public class Builder : Java.Lang.Object
		{

			/// <summary>
			/// Cached callback delegate for addComputedLinkProperty, created on the first handler
			/// request.
			/// </summary>
			static Delegate cb_addComputedLinkProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetAddComputedLinkProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_addComputedLinkProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_addComputedLinkProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddComputedLinkProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
				return cb_addComputedLinkProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed bridge: copies the three Java string arguments without taking
			/// ownership, calls the managed method, and returns its Builder as a new local
			/// reference.
			/// </summary>
			static IntPtr n_AddComputedLinkProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_sourceClass, IntPtr native_sourceClassName)
			{
				global::IO.Realm.Internal.OsObjectSchemaInfo.Builder __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsObjectSchemaInfo.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
				string sourceClass = JNIEnv.GetString (native_sourceClass, JniHandleOwnership.DoNotTransfer);
				string sourceClassName = JNIEnv.GetString (native_sourceClassName, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddComputedLinkProperty (name, sourceClass, sourceClassName));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsObjectSchemaInfo.Builder']/method[@name='addComputedLinkProperty' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
			[Register ("addComputedLinkProperty", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lio/realm/internal/OsObjectSchemaInfo$Builder;", "GetAddComputedLinkProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
			public virtual unsafe global::IO.Realm.Internal.OsObjectSchemaInfo.Builder AddComputedLinkProperty (string name, string sourceClass, string sourceClassName)
			{
				// Each string gets its own local reference; all three are released together in the
				// finally block below.
				IntPtr native_name = JNIEnv.NewString (name);
				IntPtr native_sourceClass = JNIEnv.NewString (sourceClass);
				IntPtr native_sourceClassName = JNIEnv.NewString (sourceClassName);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_name);
					__args [1] = new JniArgumentValue (native_sourceClass);
					__args [2] = new JniArgumentValue (native_sourceClassName);
					// The Java method returns a Builder, which is wrapped here so calls can be
					// chained; whether it is the same Java object depends on the Java side.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addComputedLinkProperty.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lio/realm/internal/OsObjectSchemaInfo$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsObjectSchemaInfo.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// All three references are deleted whether or not the Java call succeeded.
					JNIEnv.DeleteLocalRef (native_name);
					JNIEnv.DeleteLocalRef (native_sourceClass);
					JNIEnv.DeleteLocalRef (native_sourceClassName);
				}
			}

			/// <summary>
			/// Cached callback delegate for addPersistedLinkProperty, created on the first handler
			/// request.
			/// </summary>
			static Delegate cb_addPersistedLinkProperty_Ljava_lang_String_Lio_realm_RealmFieldType_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetAddPersistedLinkProperty_Ljava_lang_String_Lio_realm_RealmFieldType_Ljava_lang_String_Handler ()
			{
				if (cb_addPersistedLinkProperty_Ljava_lang_String_Lio_realm_RealmFieldType_Ljava_lang_String_ == null)
					cb_addPersistedLinkProperty_Ljava_lang_String_Lio_realm_RealmFieldType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddPersistedLinkProperty_Ljava_lang_String_Lio_realm_RealmFieldType_Ljava_lang_String_);
				return cb_addPersistedLinkProperty_Ljava_lang_String_Lio_realm_RealmFieldType_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed bridge: the RealmFieldType argument is looked up as a managed peer
			/// without taking over its handle, and both strings are copied.
			/// </summary>
			static IntPtr n_AddPersistedLinkProperty_Ljava_lang_String_Lio_realm_RealmFieldType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_type, IntPtr native_linkedClassName)
			{
				global::IO.Realm.Internal.OsObjectSchemaInfo.Builder __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsObjectSchemaInfo.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
				global::IO.Realm.RealmFieldType type = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmFieldType> (native_type, JniHandleOwnership.DoNotTransfer);
				string linkedClassName = JNIEnv.GetString (native_linkedClassName, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddPersistedLinkProperty (name, type, linkedClassName));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsObjectSchemaInfo.Builder']/method[@name='addPersistedLinkProperty' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.realm.RealmFieldType'] and parameter[3][@type='java.lang.String']]"
			[Register ("addPersistedLinkProperty", "(Ljava/lang/String;Lio/realm/RealmFieldType;Ljava/lang/String;)Lio/realm/internal/OsObjectSchemaInfo$Builder;", "GetAddPersistedLinkProperty_Ljava_lang_String_Lio_realm_RealmFieldType_Ljava_lang_String_Handler")]
			public virtual unsafe global::IO.Realm.Internal.OsObjectSchemaInfo.Builder AddPersistedLinkProperty (string name, global::IO.Realm.RealmFieldType type, string linkedClassName)
			{
				// Only the two strings need new references; the field type is passed by its
				// existing handle.
				IntPtr native_name = JNIEnv.NewString (name);
				IntPtr native_linkedClassName = JNIEnv.NewString (linkedClassName);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_name);
					// A null type becomes a zero handle, so Java receives null instead of the call
					// failing here.
					__args [1] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
					__args [2] = new JniArgumentValue (native_linkedClassName);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addPersistedLinkProperty.(Ljava/lang/String;Lio/realm/RealmFieldType;Ljava/lang/String;)Lio/realm/internal/OsObjectSchemaInfo$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsObjectSchemaInfo.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
					JNIEnv.DeleteLocalRef (native_linkedClassName);
					// Keeps the managed type wrapper reachable until the Java call has returned,
					// so its handle cannot be released while Java still uses it.
					global::System.GC.KeepAlive (type);
				}
			}

			/// <summary>
			/// Cached callback delegate for addPersistedProperty with its three boolean flags,
			/// created on the first handler request.
			/// </summary>
			static Delegate cb_addPersistedProperty_Ljava_lang_String_Lio_realm_RealmFieldType_ZZZ;
#pragma warning disable 0169
			static Delegate GetAddPersistedProperty_Ljava_lang_String_Lio_realm_RealmFieldType_ZZZHandler ()
			{
				if (cb_addPersistedProperty_Ljava_lang_String_Lio_realm_RealmFieldType_ZZZ == null)
					cb_addPersistedProperty_Ljava_lang_String_Lio_realm_RealmFieldType_ZZZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, bool, bool, IntPtr>) n_AddPersistedProperty_Ljava_lang_String_Lio_realm_RealmFieldType_ZZZ);
				return cb_addPersistedProperty_Ljava_lang_String_Lio_realm_RealmFieldType_ZZZ;
			}

			/// <summary>
			/// Java-to-managed bridge: the booleans arrive as plain values, and only the name and
			/// type need converting from handles.
			/// </summary>
			static IntPtr n_AddPersistedProperty_Ljava_lang_String_Lio_realm_RealmFieldType_ZZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_type, bool isPrimaryKey, bool isIndexed, bool isRequired)
			{
				global::IO.Realm.Internal.OsObjectSchemaInfo.Builder __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsObjectSchemaInfo.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
				global::IO.Realm.RealmFieldType type = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmFieldType> (native_type, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddPersistedProperty (name, type, isPrimaryKey, isIndexed, isRequired));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsObjectSchemaInfo.Builder']/method[@name='addPersistedProperty' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.realm.RealmFieldType'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean']]"
			[Register ("addPersistedProperty", "(Ljava/lang/String;Lio/realm/RealmFieldType;ZZZ)Lio/realm/internal/OsObjectSchemaInfo$Builder;", "GetAddPersistedProperty_Ljava_lang_String_Lio_realm_RealmFieldType_ZZZHandler")]
			public virtual unsafe global::IO.Realm.Internal.OsObjectSchemaInfo.Builder AddPersistedProperty (string name, global::IO.Realm.RealmFieldType type, bool isPrimaryKey, bool isIndexed, bool isRequired)
			{
				// Only the name needs a new local reference; type and flags are passed directly.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [5];
					__args [0] = new JniArgumentValue (native_name);
					__args [1] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
					// The flags must follow the JNI signature order ZZZ: isPrimaryKey, then
					// isIndexed, then isRequired. Swapping them would set the wrong attribute in
					// Java.
					__args [2] = new JniArgumentValue (isPrimaryKey);
					__args [3] = new JniArgumentValue (isIndexed);
					__args [4] = new JniArgumentValue (isRequired);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addPersistedProperty.(Ljava/lang/String;Lio/realm/RealmFieldType;ZZZ)Lio/realm/internal/OsObjectSchemaInfo$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsObjectSchemaInfo.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
					// Keeps the type wrapper alive through the Java call, as in
					// AddPersistedLinkProperty.
					global::System.GC.KeepAlive (type);
				}
			}

			/// <summary>
			/// Cached callback delegate for addPersistedValueListProperty, created on the first
			/// handler request.
			/// </summary>
			static Delegate cb_addPersistedValueListProperty_Ljava_lang_String_Lio_realm_RealmFieldType_Z;
#pragma warning disable 0169
			static Delegate GetAddPersistedValueListProperty_Ljava_lang_String_Lio_realm_RealmFieldType_ZHandler ()
			{
				if (cb_addPersistedValueListProperty_Ljava_lang_String_Lio_realm_RealmFieldType_Z == null)
					cb_addPersistedValueListProperty_Ljava_lang_String_Lio_realm_RealmFieldType_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_AddPersistedValueListProperty_Ljava_lang_String_Lio_realm_RealmFieldType_Z);
				return cb_addPersistedValueListProperty_Ljava_lang_String_Lio_realm_RealmFieldType_Z;
			}

			/// <summary>
			/// Java-to-managed bridge: converts name and type, passes isRequired through, and
			/// returns the managed Builder as a new local reference.
			/// </summary>
			static IntPtr n_AddPersistedValueListProperty_Ljava_lang_String_Lio_realm_RealmFieldType_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_type, bool isRequired)
			{
				global::IO.Realm.Internal.OsObjectSchemaInfo.Builder __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsObjectSchemaInfo.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
				global::IO.Realm.RealmFieldType type = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmFieldType> (native_type, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddPersistedValueListProperty (name, type, isRequired));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsObjectSchemaInfo.Builder']/method[@name='addPersistedValueListProperty' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.realm.RealmFieldType'] and parameter[3][@type='boolean']]"
			[Register ("addPersistedValueListProperty", "(Ljava/lang/String;Lio/realm/RealmFieldType;Z)Lio/realm/internal/OsObjectSchemaInfo$Builder;", "GetAddPersistedValueListProperty_Ljava_lang_String_Lio_realm_RealmFieldType_ZHandler")]
			public virtual unsafe global::IO.Realm.Internal.OsObjectSchemaInfo.Builder AddPersistedValueListProperty (string name, global::IO.Realm.RealmFieldType type, bool isRequired)
			{
				// Same argument handling as AddPersistedProperty, but with a single isRequired
				// flag after the type.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_name);
					__args [1] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
					__args [2] = new JniArgumentValue (isRequired);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addPersistedValueListProperty.(Ljava/lang/String;Lio/realm/RealmFieldType;Z)Lio/realm/internal/OsObjectSchemaInfo$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsObjectSchemaInfo.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
					global::System.GC.KeepAlive (type);
				}
			}

			/// <summary>
			/// Cached callback delegate for build, created on the first handler request.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Java-to-managed bridge for build; it returns the managed OsObjectSchemaInfo as a new
			/// local reference.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::IO.Realm.Internal.OsObjectSchemaInfo.Builder __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsObjectSchemaInfo.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsObjectSchemaInfo.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lio/realm/internal/OsObjectSchemaInfo;", "GetBuildHandler")]
			public virtual unsafe global::IO.Realm.Internal.OsObjectSchemaInfo Build ()
			{
				// Calls Java build and wraps the result in an OsObjectSchemaInfo using the
				// protected wrapping constructor path, taking over the returned local reference.
				const string __id = "build.()Lio/realm/internal/OsObjectSchemaInfo;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsObjectSchemaInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Builder's own member table, keyed by the '$Builder' Java name; inside Builder,
			/// _members refers to this table, not the outer one.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/OsObjectSchemaInfo$Builder", typeof (global::IO.Realm.Internal.OsObjectSchemaInfo.Builder));

			/// <summary>
			/// JNI class handle of the Java Builder class.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Hands the base object the Builder's member table instead of the outer class's.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// With ThresholdType, marks the Java class and managed type this Builder binding level
			/// covers, for the runtime's dispatch checks.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Builder reference, such as one returned by an Add* call.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.realm.internal']/class[@name='OsObjectSchemaInfo.Builder']/constructor[@name='OsObjectSchemaInfo.Builder' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register (".ctor", "(Ljava/lang/String;II)V", "")]
			public unsafe Builder (string className, int persistedPropertyCapacity, int computedPropertyCapacity) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means this object is already bound to a Java instance, so
				// creating a second Java Builder would duplicate it.
				if (Handle != IntPtr.Zero)
					return;

				// Converts the class name into a local reference that lives only until the
				// constructor call finishes.
				IntPtr native_className = JNIEnv.NewString (className);
				try {
					// The two int capacities follow the class name in the order the signature
					// (Ljava/lang/String;II)V requires.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_className);
					__args [1] = new JniArgumentValue (persistedPropertyCapacity);
					__args [2] = new JniArgumentValue (computedPropertyCapacity);
					// GetType is passed so that a managed subclass is created against its own Java
					// class rather than the base Builder.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;II)V", this.GetType (), __args);
					// The new reference is attached to this wrapper before FinishCreateInstance,
					// so the managed peer is registered while Java construction completes with the
					// same arguments.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;II)V", this, __args);
				} finally {
					// Releases the class name reference even if creating the Java object throws.
					JNIEnv.DeleteLocalRef (native_className);
				}
			}
		}

		/// <summary>
		/// Holds the Java constant NULLPTR as a C# compile-time constant of 0, so reading it never
		/// calls into Java.
		/// </summary>
		public static class InterfaceConsts {
			[global::Android.Runtime.Register ("NULLPTR")]
			public const long Nullptr = (long) 0L;
		}

	}
}
