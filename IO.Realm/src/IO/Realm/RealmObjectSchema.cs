/*
 * Lets managed code read and change the schema of one Realm class by calling into the Java
 * io.realm.RealmObjectSchema object through JNI, and lets a managed subclass answer when Java
 * calls those methods. In the outbound direction, the non-abstract properties and query methods
 * pack their arguments as JNI values, call the Java method by its "name.signature" key through the
 * shared _members table, and turn returned local references into managed values. In the inbound
 * direction, each Java method has three parts: a static delegate field, a lazy handler getter
 * named in its Register attribute, and an n_ marshaller. The marshaller finds the managed peer for
 * the JNI handle, converts the arguments, calls the managed member and hands back a local JNI
 * reference. The nested IFunction interface and its invoker wrap Java Function callbacks that
 * Transform receives.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.realm']/class[@name='RealmObjectSchema']"
	[global::Android.Runtime.Register ("io/realm/RealmObjectSchema", DoNotGenerateAcw=true)]
	public abstract partial class RealmObjectSchema : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class io/realm/RealmObjectSchema, read from the peer type held in
		/// _members. The new modifier hides the same-named static on Java.Lang.Object, so lookups
		/// made through this binding resolve to this Java class rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the single static _members table. Every outbound call in this class goes through
		/// it, and it resolves Java method IDs from the "name.(args)return" keys used in the
		/// property and method bodies.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType below report this binding's Java class and managed type
		/// to the Java.Lang.Object peer logic. They must both describe RealmObjectSchema, or calls
		/// would be resolved against the wrong class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance. javaReference is the JNI handle, and transfer says
		/// whether the wrapper takes over, copies or leaves that reference alone. The class is
		/// abstract, so only subclasses and the runtime reach this constructor.
		/// </summary>
		protected RealmObjectSchema (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cache for the delegate that Java uses to call getClassName on a managed subclass. It is
		/// null until GetGetClassNameHandler first runs, and that delegate is reused afterwards.
		/// </summary>
		static Delegate cb_getClassName;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by string in the Register attribute on ClassName, so its name must stay
		/// in step with that attribute. The runtime looks it up when it binds native methods for a
		/// Java type backed by a managed subclass.
		/// </summary>
		static Delegate GetGetClassNameHandler ()
		{
			// Lazy creation: the first call wraps n_GetClassName with
			// JNINativeWrapper.CreateDelegate and stores it, and later calls return the stored
			// delegate unchanged.
			if (cb_getClassName == null)
				cb_getClassName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClassName);
			return cb_getClassName;
		}

		/// <summary>
		/// Runs when Java calls getClassName on an object that a managed subclass backs.
		/// DoNotTransfer leaves ownership of native__this with the caller. The managed ClassName is
		/// read, and NewString returns it to Java as a fresh local string reference.
		/// </summary>
		static IntPtr n_GetClassName (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.RealmObjectSchema __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObjectSchema> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ClassName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Outbound getter that calls Java getClassName with no arguments, so null is passed for
		/// the argument block. The object reference Java returns is turned into a managed string.
		/// </summary>
		public virtual unsafe string ClassName {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmObjectSchema']/method[@name='getClassName' and count(parameter)=0]"
			[Register ("getClassName", "()Ljava/lang/String;", "GetGetClassNameHandler")]
			get {
				try {
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getClassName.()Ljava/lang/String;", this, null);
					// TransferLocalRef makes GetString release the local reference after reading
					// it. Without that, repeated reads in one JNI frame would keep adding local
					// references.
					return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Inbound delegate cache for getFieldNames, filled on first use by the getter below.
		/// </summary>
		static Delegate cb_getFieldNames;
#pragma warning disable 0169
		static Delegate GetGetFieldNamesHandler ()
		{
			if (cb_getFieldNames == null)
				cb_getFieldNames = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFieldNames);
			return cb_getFieldNames;
		}

		/// <summary>
		/// Inbound marshaller for getFieldNames. It takes the managed FieldNames collection and,
		/// through JavaSet&lt;string&gt;.ToLocalJniHandle, gives Java a local reference typed as
		/// java.util.Set, which matches the "()Ljava/util/Set;" signature.
		/// </summary>
		static IntPtr n_GetFieldNames (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.RealmObjectSchema __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObjectSchema> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.FieldNames);
		}
#pragma warning restore 0169

		/// <summary>
		/// Outbound getter for the field-name set. The Java Set comes back as a
		/// JavaSet&lt;string&gt; that owns the local reference (TransferLocalRef) and is exposed as
		/// ICollection&lt;string&gt;.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<string> FieldNames {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmObjectSchema']/method[@name='getFieldNames' and count(parameter)=0]"
			[Register ("getFieldNames", "()Ljava/util/Set;", "GetGetFieldNamesHandler")]
			get {
				try {
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFieldNames.()Ljava/util/Set;", this, null);
					return global::Android.Runtime.JavaSet<string>.FromJniHandle (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Inbound delegate cache for hasPrimaryKey. Its Func returns bool because a JNI boolean
		/// needs no reference handling.
		/// </summary>
		static Delegate cb_hasPrimaryKey;
#pragma warning disable 0169
		static Delegate GetHasPrimaryKeyHandler ()
		{
			if (cb_hasPrimaryKey == null)
				cb_hasPrimaryKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasPrimaryKey);
			return cb_hasPrimaryKey;
		}

		/// <summary>
		/// Reads the managed HasPrimaryKey and returns it directly. No JNI handle is created for a
		/// boolean result.
		/// </summary>
		static bool n_HasPrimaryKey (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.RealmObjectSchema __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObjectSchema> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasPrimaryKey;
		}
#pragma warning restore 0169

		/// <summary>
		/// Outbound getter that calls Java hasPrimaryKey through InvokeVirtualBooleanMethod. It
		/// passes null because the signature "()Z" takes no arguments, and the result needs no
		/// conversion.
		/// </summary>
		public virtual unsafe bool HasPrimaryKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmObjectSchema']/method[@name='hasPrimaryKey' and count(parameter)=0]"
			[Register ("hasPrimaryKey", "()Z", "GetHasPrimaryKeyHandler")]
			get {
				try {
					bool __result = _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasPrimaryKey.()Z", this, null);
					return __result;
				} finally {
				}
			}
		}

		/// <summary>
		/// Inbound delegate cache for getPrimaryKey, built on the first call to
		/// GetGetPrimaryKeyHandler.
		/// </summary>
		static Delegate cb_getPrimaryKey;
#pragma warning disable 0169
		static Delegate GetGetPrimaryKeyHandler ()
		{
			if (cb_getPrimaryKey == null)
				cb_getPrimaryKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrimaryKey);
			return cb_getPrimaryKey;
		}

		/// <summary>
		/// Inbound marshaller for getPrimaryKey. It copies the managed PrimaryKey into a new Java
		/// string local reference for the caller.
		/// </summary>
		static IntPtr n_GetPrimaryKey (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.RealmObjectSchema __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObjectSchema> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PrimaryKey);
		}
#pragma warning restore 0169

		/// <summary>
		/// Outbound getter for the primary-key field name. It follows the same pattern as
		/// ClassName: one object call with no arguments, then the local string reference is
		/// converted and released through TransferLocalRef.
		/// </summary>
		public virtual unsafe string PrimaryKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmObjectSchema']/method[@name='getPrimaryKey' and count(parameter)=0]"
			[Register ("getPrimaryKey", "()Ljava/lang/String;", "GetGetPrimaryKeyHandler")]
			get {
				try {
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPrimaryKey.()Ljava/lang/String;", this, null);
					return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The delegate field and connector names spell out the Java parameter types, so different
		/// Java methods, including overloads, get distinct names.
		/// </summary>
		static Delegate cb_addField_Ljava_lang_String_Ljava_lang_Class_arrayLio_realm_FieldAttribute_;
#pragma warning disable 0169
		static Delegate GetAddField_Ljava_lang_String_Ljava_lang_Class_arrayLio_realm_FieldAttribute_Handler ()
		{
			if (cb_addField_Ljava_lang_String_Ljava_lang_Class_arrayLio_realm_FieldAttribute_ == null)
				cb_addField_Ljava_lang_String_Ljava_lang_Class_arrayLio_realm_FieldAttribute_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddField_Ljava_lang_String_Ljava_lang_Class_arrayLio_realm_FieldAttribute_);
			return cb_addField_Ljava_lang_String_Ljava_lang_Class_arrayLio_realm_FieldAttribute_;
		}

		/// <summary>
		/// Inbound marshaller for addField. It converts the name, the Java Class and the
		/// FieldAttribute array, calls the managed AddField, and returns the resulting schema as a
		/// local reference.
		/// </summary>
		static IntPtr n_AddField_Ljava_lang_String_Ljava_lang_Class_arrayLio_realm_FieldAttribute_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::IO.Realm.RealmObjectSchema __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObjectSchema> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p1, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed FieldAttribute[] from the Java array with DoNotTransfer,
			// so the Java caller keeps ownership of native_p2.
			global::IO.Realm.FieldAttribute[] p2 = (global::IO.Realm.FieldAttribute[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (global::IO.Realm.FieldAttribute));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddField (p0, p1, p2));
			// After AddField returns, its array elements are copied back into the Java array so
			// that any changes the managed code made are seen by the Java caller. The copy is
			// skipped when p2 is null.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmObjectSchema']/method[@name='addField' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Class'] and parameter[3][@type='io.realm.FieldAttribute...']]"
		[Register ("addField", "(Ljava/lang/String;Ljava/lang/Class;[Lio/realm/FieldAttribute;)Lio/realm/RealmObjectSchema;", "GetAddField_Ljava_lang_String_Ljava_lang_Class_arrayLio_realm_FieldAttribute_Handler")]
		public abstract global::IO.Realm.RealmObjectSchema AddField (string p0, global::Java.Lang.Class p1, params global::IO.Realm.FieldAttribute[] p2);

		/// <summary>
		/// Inbound delegate cache for addIndex(String). Like every mutator here, it returns a
		/// RealmObjectSchema, so the Func has an IntPtr return type.
		/// </summary>
		static Delegate cb_addIndex_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddIndex_Ljava_lang_String_Handler ()
		{
			if (cb_addIndex_Ljava_lang_String_ == null)
				cb_addIndex_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddIndex_Ljava_lang_String_);
			return cb_addIndex_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the field-name handle to a managed string, calls the managed AddIndex, and
		/// hands the returned schema back to Java as a new local reference.
		/// </summary>
		static IntPtr n_AddIndex_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Realm.RealmObjectSchema __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObjectSchema> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddIndex (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmObjectSchema']/method[@name='addIndex' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addIndex", "(Ljava/lang/String;)Lio/realm/RealmObjectSchema;", "GetAddIndex_Ljava_lang_String_Handler")]
		public abstract global::IO.Realm.RealmObjectSchema AddIndex (string p0);

		/// <summary>
		/// Inbound delegate cache for addPrimaryKey(String), created once and then reused.
		/// </summary>
		static Delegate cb_addPrimaryKey_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddPrimaryKey_Ljava_lang_String_Handler ()
		{
			if (cb_addPrimaryKey_Ljava_lang_String_ == null)
				cb_addPrimaryKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddPrimaryKey_Ljava_lang_String_);
			return cb_addPrimaryKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Inbound marshaller for addPrimaryKey. The field-name string is copied out without taking
		/// the reference, and the schema returned by the managed override is passed back as a local
		/// handle.
		/// </summary>
		static IntPtr n_AddPrimaryKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Realm.RealmObjectSchema __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObjectSchema> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddPrimaryKey (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmObjectSchema']/method[@name='addPrimaryKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addPrimaryKey", "(Ljava/lang/String;)Lio/realm/RealmObjectSchema;", "GetAddPrimaryKey_Ljava_lang_String_Handler")]
		public abstract global::IO.Realm.RealmObjectSchema AddPrimaryKey (string p0);

		/// <summary>
		/// Delegate cache for the addRealmListField overload whose second parameter is a
		/// RealmObjectSchema. The overload taking a Java Class has its own cache below, because the
		/// two Java methods have different signatures.
		/// </summary>
		static Delegate cb_addRealmListField_Ljava_lang_String_Lio_realm_RealmObjectSchema_;
#pragma warning disable 0169
		static Delegate GetAddRealmListField_Ljava_lang_String_Lio_realm_RealmObjectSchema_Handler ()
		{
			if (cb_addRealmListField_Ljava_lang_String_Lio_realm_RealmObjectSchema_ == null)
				cb_addRealmListField_Ljava_lang_String_Lio_realm_RealmObjectSchema_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddRealmListField_Ljava_lang_String_Lio_realm_RealmObjectSchema_);
			return cb_addRealmListField_Ljava_lang_String_Lio_realm_RealmObjectSchema_;
		}

		/// <summary>
		/// Both arguments are resolved without ownership transfer: p0 becomes a string, and p1
		/// becomes the managed peer of the target schema. Those values are passed to the
		/// schema-typed AddRealmListField override.
		/// </summary>
		static IntPtr n_AddRealmListField_Ljava_lang_String_Lio_realm_RealmObjectSchema_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::IO.Realm.RealmObjectSchema __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObjectSchema> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.RealmObjectSchema p1 = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObjectSchema> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddRealmListField (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmObjectSchema']/method[@name='addRealmListField' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.realm.RealmObjectSchema']]"
		[Register ("addRealmListField", "(Ljava/lang/String;Lio/realm/RealmObjectSchema;)Lio/realm/RealmObjectSchema;", "GetAddRealmListField_Ljava_lang_String_Lio_realm_RealmObjectSchema_Handler")]
		public abstract global::IO.Realm.RealmObjectSchema AddRealmListField (string p0, global::IO.Realm.RealmObjectSchema p1);

		/// <summary>
		/// Delegate cache for the addRealmListField overload keyed by a Java Class. It is kept
		/// separate because the runtime binds each signature to its own connector.
		/// </summary>
		static Delegate cb_addRealmListField_Ljava_lang_String_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetAddRealmListField_Ljava_lang_String_Ljava_lang_Class_Handler ()
		{
			if (cb_addRealmListField_Ljava_lang_String_Ljava_lang_Class_ == null)
				cb_addRealmListField_Ljava_lang_String_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddRealmListField_Ljava_lang_String_Ljava_lang_Class_);
			return cb_addRealmListField_Ljava_lang_String_Ljava_lang_Class_;
		}

		/// <summary>
		/// The same flow as the schema overload, except that p1 is resolved as a Java.Lang.Class
		/// peer. Overload resolution on that type then selects the Class-typed AddRealmListField.
		/// </summary>
		static IntPtr n_AddRealmListField_Ljava_lang_String_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::IO.Realm.RealmObjectSchema __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObjectSchema> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddRealmListField (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmObjectSchema']/method[@name='addRealmListField' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Class']]"
		[Register ("addRealmListField", "(Ljava/lang/String;Ljava/lang/Class;)Lio/realm/RealmObjectSchema;", "GetAddRealmListField_Ljava_lang_String_Ljava_lang_Class_Handler")]
		public abstract global::IO.Realm.RealmObjectSchema AddRealmListField (string p0, global::Java.Lang.Class p1);

		/// <summary>
		/// Inbound delegate cache for addRealmObjectField(String, RealmObjectSchema).
		/// </summary>
		static Delegate cb_addRealmObjectField_Ljava_lang_String_Lio_realm_RealmObjectSchema_;
#pragma warning disable 0169
		static Delegate GetAddRealmObjectField_Ljava_lang_String_Lio_realm_RealmObjectSchema_Handler ()
		{
			if (cb_addRealmObjectField_Ljava_lang_String_Lio_realm_RealmObjectSchema_ == null)
				cb_addRealmObjectField_Ljava_lang_String_Lio_realm_RealmObjectSchema_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddRealmObjectField_Ljava_lang_String_Lio_realm_RealmObjectSchema_);
			return cb_addRealmObjectField_Ljava_lang_String_Lio_realm_RealmObjectSchema_;
		}

		/// <summary>
		/// Resolves the field name and the linked schema, calls the managed AddRealmObjectField,
		/// and turns the returned schema into a local reference for Java.
		/// </summary>
		static IntPtr n_AddRealmObjectField_Ljava_lang_String_Lio_realm_RealmObjectSchema_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::IO.Realm.RealmObjectSchema __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObjectSchema> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.RealmObjectSchema p1 = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObjectSchema> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddRealmObjectField (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmObjectSchema']/method[@name='addRealmObjectField' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.realm.RealmObjectSchema']]"
		[Register ("addRealmObjectField", "(Ljava/lang/String;Lio/realm/RealmObjectSchema;)Lio/realm/RealmObjectSchema;", "GetAddRealmObjectField_Ljava_lang_String_Lio_realm_RealmObjectSchema_Handler")]
		public abstract global::IO.Realm.RealmObjectSchema AddRealmObjectField (string p0, global::IO.Realm.RealmObjectSchema p1);

		/// <summary>
		/// Inbound delegate cache for getFieldType(String), which returns an object reference to a
		/// RealmFieldType.
		/// </summary>
		static Delegate cb_getFieldType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetFieldType_Ljava_lang_String_Handler ()
		{
			if (cb_getFieldType_Ljava_lang_String_ == null)
				cb_getFieldType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFieldType_Ljava_lang_String_);
			return cb_getFieldType_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java argument arrives as native_fieldName but is converted into p0. The
		/// RealmFieldType that the managed GetFieldType returns goes back to Java as a local
		/// handle.
		/// </summary>
		static IntPtr n_GetFieldType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName)
		{
			global::IO.Realm.RealmObjectSchema __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObjectSchema> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetFieldType (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmObjectSchema']/method[@name='getFieldType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getFieldType", "(Ljava/lang/String;)Lio/realm/RealmFieldType;", "GetGetFieldType_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Realm.RealmFieldType GetFieldType (string fieldName)
		{
			// NewString creates a Java string local reference for the argument. The finally block
			// deletes it, so the reference is released even when the Java call throws.
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				// A one-slot argument block is allocated on the stack, which is why the method is
				// unsafe. It holds only the string handle, and it lasts only as long as this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fieldName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFieldType.(Ljava/lang/String;)Lio/realm/RealmFieldType;", this, __args);
				// The returned RealmFieldType reference is wrapped as a managed peer, and
				// TransferLocalRef hands the local reference to that peer.
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmFieldType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Inbound delegate cache for hasField(String). The boolean return needs no handle
		/// conversion.
		/// </summary>
		static Delegate cb_hasField_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetHasField_Ljava_lang_String_Handler ()
		{
			if (cb_hasField_Ljava_lang_String_ == null)
				cb_hasField_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasField_Ljava_lang_String_);
			return cb_hasField_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the field name out of Java, asks the managed HasField, and returns the plain
		/// bool.
		/// </summary>
		static bool n_HasField_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName)
		{
			global::IO.Realm.RealmObjectSchema __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObjectSchema> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasField (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmObjectSchema']/method[@name='hasField' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hasField", "(Ljava/lang/String;)Z", "GetHasField_Ljava_lang_String_Handler")]
		public virtual unsafe bool HasField (string fieldName)
		{
			// Outbound hasField follows the same pattern as the other one-string queries: it
			// creates a local string reference, makes a single boolean call, and deletes the
			// reference in finally.
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fieldName);
				bool __result = _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasField.(Ljava/lang/String;)Z", this, __args);
				return __result;
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Inbound delegate cache for hasIndex(String).
		/// </summary>
		static Delegate cb_hasIndex_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetHasIndex_Ljava_lang_String_Handler ()
		{
			if (cb_hasIndex_Ljava_lang_String_ == null)
				cb_hasIndex_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasIndex_Ljava_lang_String_);
			return cb_hasIndex_Ljava_lang_String_;
		}

		/// <summary>
		/// Passes the converted field name to the managed HasIndex and returns its answer directly
		/// to Java.
		/// </summary>
		static bool n_HasIndex_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName)
		{
			global::IO.Realm.RealmObjectSchema __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObjectSchema> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasIndex (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmObjectSchema']/method[@name='hasIndex' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hasIndex", "(Ljava/lang/String;)Z", "GetHasIndex_Ljava_lang_String_Handler")]
		public virtual unsafe bool HasIndex (string fieldName)
		{
			// The local string reference made here is owned by this method alone, which is why
			// finally deletes it whether or not InvokeVirtualBooleanMethod succeeds.
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fieldName);
				bool __result = _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasIndex.(Ljava/lang/String;)Z", this, __args);
				return __result;
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Inbound delegate cache for isNullable(String).
		/// </summary>
		static Delegate cb_isNullable_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsNullable_Ljava_lang_String_Handler ()
		{
			if (cb_isNullable_Ljava_lang_String_ == null)
				cb_isNullable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsNullable_Ljava_lang_String_);
			return cb_isNullable_Ljava_lang_String_;
		}

		/// <summary>
		/// Inbound marshaller that forwards the field name to the managed IsNullable and returns
		/// its bool.
		/// </summary>
		static bool n_IsNullable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName)
		{
			global::IO.Realm.RealmObjectSchema __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObjectSchema> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsNullable (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmObjectSchema']/method[@name='isNullable' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isNullable", "(Ljava/lang/String;)Z", "GetIsNullable_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsNullable (string fieldName)
		{
			// Builds the single string argument for Java isNullable and releases it afterwards.
			// The key "isNullable.(Ljava/lang/String;)Z" must match the Register signature.
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fieldName);
				bool __result = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isNullable.(Ljava/lang/String;)Z", this, __args);
				return __result;
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Inbound delegate cache for isPrimaryKey(String).
		/// </summary>
		static Delegate cb_isPrimaryKey_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsPrimaryKey_Ljava_lang_String_Handler ()
		{
			if (cb_isPrimaryKey_Ljava_lang_String_ == null)
				cb_isPrimaryKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsPrimaryKey_Ljava_lang_String_);
			return cb_isPrimaryKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards the converted field name to the managed IsPrimaryKey. DoNotTransfer on both
		/// handles leaves their ownership with the Java caller.
		/// </summary>
		static bool n_IsPrimaryKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName)
		{
			global::IO.Realm.RealmObjectSchema __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObjectSchema> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsPrimaryKey (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmObjectSchema']/method[@name='isPrimaryKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isPrimaryKey", "(Ljava/lang/String;)Z", "GetIsPrimaryKey_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsPrimaryKey (string fieldName)
		{
			// Outbound isPrimaryKey, following the same local-reference lifecycle as HasField:
			// create the string, call, then delete it in finally.
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fieldName);
				bool __result = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isPrimaryKey.(Ljava/lang/String;)Z", this, __args);
				return __result;
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Inbound delegate cache for isRequired(String).
		/// </summary>
		static Delegate cb_isRequired_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsRequired_Ljava_lang_String_Handler ()
		{
			if (cb_isRequired_Ljava_lang_String_ == null)
				cb_isRequired_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsRequired_Ljava_lang_String_);
			return cb_isRequired_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the managed IsRequired result for the converted field name.
		/// </summary>
		static bool n_IsRequired_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName)
		{
			global::IO.Realm.RealmObjectSchema __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObjectSchema> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsRequired (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmObjectSchema']/method[@name='isRequired' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isRequired", "(Ljava/lang/String;)Z", "GetIsRequired_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsRequired (string fieldName)
		{
			// Outbound isRequired, following the same argument packing and cleanup as the other
			// one-string boolean queries.
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fieldName);
				bool __result = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isRequired.(Ljava/lang/String;)Z", this, __args);
				return __result;
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Inbound delegate cache for removeField(String). RemoveField is abstract here, so Java
		/// only reaches a managed implementation through this path.
		/// </summary>
		static Delegate cb_removeField_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRemoveField_Ljava_lang_String_Handler ()
		{
			if (cb_removeField_Ljava_lang_String_ == null)
				cb_removeField_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveField_Ljava_lang_String_);
			return cb_removeField_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the field name, calls the managed RemoveField, and hands the returned schema
		/// back as a local reference.
		/// </summary>
		static IntPtr n_RemoveField_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Realm.RealmObjectSchema __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObjectSchema> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RemoveField (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmObjectSchema']/method[@name='removeField' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeField", "(Ljava/lang/String;)Lio/realm/RealmObjectSchema;", "GetRemoveField_Ljava_lang_String_Handler")]
		public abstract global::IO.Realm.RealmObjectSchema RemoveField (string p0);

		/// <summary>
		/// Inbound delegate cache for removeIndex(String).
		/// </summary>
		static Delegate cb_removeIndex_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRemoveIndex_Ljava_lang_String_Handler ()
		{
			if (cb_removeIndex_Ljava_lang_String_ == null)
				cb_removeIndex_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveIndex_Ljava_lang_String_);
			return cb_removeIndex_Ljava_lang_String_;
		}

		/// <summary>
		/// Inbound marshaller for removeIndex. It follows the string-in, schema-out pattern of
		/// removeField.
		/// </summary>
		static IntPtr n_RemoveIndex_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Realm.RealmObjectSchema __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObjectSchema> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RemoveIndex (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmObjectSchema']/method[@name='removeIndex' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeIndex", "(Ljava/lang/String;)Lio/realm/RealmObjectSchema;", "GetRemoveIndex_Ljava_lang_String_Handler")]
		public abstract global::IO.Realm.RealmObjectSchema RemoveIndex (string p0);

		/// <summary>
		/// Inbound delegate cache for removePrimaryKey. Its Func has only the env and this
		/// parameters because the Java method takes no arguments.
		/// </summary>
		static Delegate cb_removePrimaryKey;
#pragma warning disable 0169
		static Delegate GetRemovePrimaryKeyHandler ()
		{
			if (cb_removePrimaryKey == null)
				cb_removePrimaryKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_RemovePrimaryKey);
			return cb_removePrimaryKey;
		}

		/// <summary>
		/// With no arguments to convert, it only resolves the managed peer and returns the schema
		/// that RemovePrimaryKey produces as a local handle.
		/// </summary>
		static IntPtr n_RemovePrimaryKey (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.RealmObjectSchema __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObjectSchema> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RemovePrimaryKey ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmObjectSchema']/method[@name='removePrimaryKey' and count(parameter)=0]"
		[Register ("removePrimaryKey", "()Lio/realm/RealmObjectSchema;", "GetRemovePrimaryKeyHandler")]
		public abstract global::IO.Realm.RealmObjectSchema RemovePrimaryKey ();

		/// <summary>
		/// Inbound delegate cache for renameField(String, String).
		/// </summary>
		static Delegate cb_renameField_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRenameField_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_renameField_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_renameField_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RenameField_Ljava_lang_String_Ljava_lang_String_);
			return cb_renameField_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both names are converted with DoNotTransfer, p0 before p1, so argument order matches the
		/// Java signature when RenameField is called.
		/// </summary>
		static IntPtr n_RenameField_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::IO.Realm.RealmObjectSchema __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObjectSchema> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RenameField (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmObjectSchema']/method[@name='renameField' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("renameField", "(Ljava/lang/String;Ljava/lang/String;)Lio/realm/RealmObjectSchema;", "GetRenameField_Ljava_lang_String_Ljava_lang_String_Handler")]
		public abstract global::IO.Realm.RealmObjectSchema RenameField (string p0, string p1);

		/// <summary>
		/// Inbound delegate cache for setClassName(String).
		/// </summary>
		static Delegate cb_setClassName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetClassName_Ljava_lang_String_Handler ()
		{
			if (cb_setClassName_Ljava_lang_String_ == null)
				cb_setClassName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetClassName_Ljava_lang_String_);
			return cb_setClassName_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the new class name, calls the managed SetClassName, and returns the resulting
		/// schema to Java.
		/// </summary>
		static IntPtr n_SetClassName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Realm.RealmObjectSchema __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObjectSchema> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetClassName (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmObjectSchema']/method[@name='setClassName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setClassName", "(Ljava/lang/String;)Lio/realm/RealmObjectSchema;", "GetSetClassName_Ljava_lang_String_Handler")]
		public abstract global::IO.Realm.RealmObjectSchema SetClassName (string p0);

		/// <summary>
		/// Inbound delegate cache for setNullable(String, boolean). The trailing Z in the name is
		/// the JNI code for boolean.
		/// </summary>
		static Delegate cb_setNullable_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetSetNullable_Ljava_lang_String_ZHandler ()
		{
			if (cb_setNullable_Ljava_lang_String_Z == null)
				cb_setNullable_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_SetNullable_Ljava_lang_String_Z);
			return cb_setNullable_Ljava_lang_String_Z;
		}

		/// <summary>
		/// p1 arrives as a plain bool and is passed through unchanged; only the string needs
		/// converting before SetNullable runs.
		/// </summary>
		static IntPtr n_SetNullable_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::IO.Realm.RealmObjectSchema __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObjectSchema> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetNullable (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmObjectSchema']/method[@name='setNullable' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("setNullable", "(Ljava/lang/String;Z)Lio/realm/RealmObjectSchema;", "GetSetNullable_Ljava_lang_String_ZHandler")]
		public abstract global::IO.Realm.RealmObjectSchema SetNullable (string p0, bool p1);

		/// <summary>
		/// Inbound delegate cache for setRequired(String, boolean).
		/// </summary>
		static Delegate cb_setRequired_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetSetRequired_Ljava_lang_String_ZHandler ()
		{
			if (cb_setRequired_Ljava_lang_String_Z == null)
				cb_setRequired_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_SetRequired_Ljava_lang_String_Z);
			return cb_setRequired_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Same shape as the setNullable marshaller: it converts the string, passes the bool
		/// through, and returns the schema as a local handle.
		/// </summary>
		static IntPtr n_SetRequired_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::IO.Realm.RealmObjectSchema __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObjectSchema> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetRequired (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmObjectSchema']/method[@name='setRequired' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("setRequired", "(Ljava/lang/String;Z)Lio/realm/RealmObjectSchema;", "GetSetRequired_Ljava_lang_String_ZHandler")]
		public abstract global::IO.Realm.RealmObjectSchema SetRequired (string p0, bool p1);

		/// <summary>
		/// Inbound delegate cache for transform(Function).
		/// </summary>
		static Delegate cb_transform_Lio_realm_RealmObjectSchema_Function_;
#pragma warning disable 0169
		static Delegate GetTransform_Lio_realm_RealmObjectSchema_Function_Handler ()
		{
			if (cb_transform_Lio_realm_RealmObjectSchema_Function_ == null)
				cb_transform_Lio_realm_RealmObjectSchema_Function_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Transform_Lio_realm_RealmObjectSchema_Function_);
			return cb_transform_Lio_realm_RealmObjectSchema_Function_;
		}

		/// <summary>
		/// Inbound marshaller for transform. The Java Function object is resolved as an IFunction,
		/// and a Java object that has no managed peer is wrapped by IFunctionInvoker, the invoker
		/// named on the IFunction Register attribute. The schema that Transform returns goes back
		/// to Java as a local handle.
		/// </summary>
		static IntPtr n_Transform_Lio_realm_RealmObjectSchema_Function_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Realm.RealmObjectSchema __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObjectSchema> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.RealmObjectSchema.IFunction p0 = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObjectSchema.IFunction> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Transform (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmObjectSchema']/method[@name='transform' and count(parameter)=1 and parameter[1][@type='io.realm.RealmObjectSchema.Function']]"
		[Register ("transform", "(Lio/realm/RealmObjectSchema$Function;)Lio/realm/RealmObjectSchema;", "GetTransform_Lio_realm_RealmObjectSchema_Function_Handler")]
		public abstract global::IO.Realm.RealmObjectSchema Transform (global::IO.Realm.RealmObjectSchema.IFunction p0);

		/// <summary>
		/// Created once for the type, bound to the Java class name "io/realm/RealmObjectSchema" and
		/// this managed type. class_ref, ThresholdClass, ThresholdType and every outbound call
		/// depend on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/RealmObjectSchema", typeof (global::IO.Realm.RealmObjectSchema));

		// Metadata.xml XPath interface reference: path="/api/package[@name='io.realm']/interface[@name='RealmObjectSchema.Function']"
		[Register ("io/realm/RealmObjectSchema$Function", "", "IO.Realm.RealmObjectSchema/IFunctionInvoker")]
		public partial interface IFunction : IJavaObject, IDisposable, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/interface[@name='RealmObjectSchema.Function']/method[@name='apply' and count(parameter)=1 and parameter[1][@type='io.realm.DynamicRealmObject']]"
			[Register ("apply", "(Lio/realm/DynamicRealmObject;)V", "GetApply_Lio_realm_DynamicRealmObject_Handler:IO.Realm.RealmObjectSchema/IFunctionInvoker, QuavoRix")]
			void Apply (global::IO.Realm.DynamicRealmObject p0);

		}

		[global::Android.Runtime.Register ("io/realm/RealmObjectSchema$Function", DoNotGenerateAcw=true)]
		internal class IFunctionInvoker : global::Java.Lang.Object, global::IO.Realm.RealmObjectSchema.IFunction {
			/// <summary>
			/// Handle of the Function interface class itself. Validate uses it to test instances,
			/// unlike the per-instance class_ref below.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Global reference to the concrete runtime class of the wrapped object. It is set in
			/// the constructor, used for the apply method ID and ThresholdClass, and released in
			/// Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the IFunction for a handle through the standard peer lookup. transfer
			/// decides who owns the handle afterwards.
			/// </summary>
			public static new global::IO.Realm.RealmObjectSchema.IFunction GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObjectSchema.IFunction> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle. An object that does not
			/// implement Function throws InvalidCastException, and the message names the object's
			/// actual Java class and "io.realm.RealmObjectSchema.Function".
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "io.realm.RealmObjectSchema.Function"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference at most once. Setting the field to zero makes a
			/// second Dispose skip deletion, and base.Dispose then releases the instance handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The handle is validated while it is passed to the base constructor, so the class
			/// lookup below only runs for real Function instances.
			/// </summary>
			public IFunctionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference that is promoted to a global one so it
				// stays valid after this JNI frame. The local copy is then deleted because it is
				// no longer needed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Inbound delegate cache for apply. Its Action type matches the void return of
			/// "(Lio/realm/DynamicRealmObject;)V".
			/// </summary>
			static Delegate cb_apply_Lio_realm_DynamicRealmObject_;
#pragma warning disable 0169
			static Delegate GetApply_Lio_realm_DynamicRealmObject_Handler ()
			{
				if (cb_apply_Lio_realm_DynamicRealmObject_ == null)
					cb_apply_Lio_realm_DynamicRealmObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Apply_Lio_realm_DynamicRealmObject_);
				return cb_apply_Lio_realm_DynamicRealmObject_;
			}

			/// <summary>
			/// Handles a Java call to apply on a managed IFunction. It resolves both the receiver
			/// and the DynamicRealmObject argument without ownership transfer, then calls Apply.
			/// </summary>
			static void n_Apply_Lio_realm_DynamicRealmObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::IO.Realm.RealmObjectSchema.IFunction __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObjectSchema.IFunction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::IO.Realm.DynamicRealmObject p0 = global::Java.Lang.Object.GetObject<global::IO.Realm.DynamicRealmObject> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Apply (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for apply, looked up from class_ref on the first Apply call and reused
			/// afterwards. Holding the class as a global reference keeps the ID valid.
			/// </summary>
			IntPtr id_apply_Lio_realm_DynamicRealmObject_;
			public unsafe void Apply (global::IO.Realm.DynamicRealmObject p0)
			{
				if (id_apply_Lio_realm_DynamicRealmObject_ == IntPtr.Zero)
					id_apply_Lio_realm_DynamicRealmObject_ = JNIEnv.GetMethodID (class_ref, "apply", "(Lio/realm/DynamicRealmObject;)V");
				// A one-slot JValue block holds the argument. A null p0 becomes IntPtr.Zero, which
				// Java receives as null.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Calls apply on the wrapped Java object with the cached method ID. The call is
				// made through the concrete class's method, so the object's own implementation
				// runs.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_apply_Lio_realm_DynamicRealmObject_, __args);
			}

			/// <summary>
			/// Peer member table for the invoker, bound to the Function interface name. It supplies
			/// java_class_ref and ThresholdType.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/RealmObjectSchema$Function", typeof (IFunctionInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Uses the concrete class of the wrapped object rather than the interface, because the
			/// interface class alone is not the object's real class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

		}
	}
}
