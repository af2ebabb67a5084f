/*
 * Exposes the Java class io/realm/internal/Table to C# through JNI, so managed code can read and
 * change the columns, rows and cells of a table in a Realm file. Each public member packs its
 * arguments into JniArgumentValue slots and calls a Java method through the shared _members cache,
 * using a "name.signature" key. It then turns the JNI result back into a managed value. The
 * reverse path runs through static cb_ delegates, their Get…Handler factories and n_ callbacks,
 * which let Java reach a managed override of a virtual member. Instance members need a wrapper
 * that the runtime builds over an existing Java object, because the only constructor takes a raw
 * handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm.Internal
{
	/// <summary><para>
	/// The Table class represents table data in a Realm file.
	/// </para></summary>
	/// <java-name>io/realm/internal/Table</java-name>
	[global::Android.Runtime.Register ("io/realm/internal/Table", DoNotGenerateAcw=true)]
	public class Table : global::Java.Lang.Object, global::IO.Realm.Internal.INativeObject, global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath field reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/field[@name='CLASS_NAME_MAX_LENGTH']"
		[global::Android.Runtime.Register ("CLASS_NAME_MAX_LENGTH")]
		public static int ClassNameMaxLength {
			// Reads the Java static int field through JNI on every access instead of caching it,
			// so the value always comes from the loaded Java class rather than from this assembly.
			// In the key "CLASS_NAME_MAX_LENGTH.I", the ".I" suffix is the JNI type code for int.
			// If that code disagreed with the field's real type, the field lookup would fail at
			// run time.
			get {
				int __ret = _members.StaticFields.GetInt32Value ("CLASS_NAME_MAX_LENGTH.I");
				return __ret;
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/field[@name='INFINITE']"
		[global::Android.Runtime.Register ("INFINITE")]
		public const long Infinite = (long) -1;

		// This constant gives the maximum binary data size
		// Metadata.xml XPath field reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/field[@name='MAX_BINARY_SIZE']"
		[global::Android.Runtime.Register ("MAX_BINARY_SIZE")]
		public const int MaxBinarySize = (int) 16777200;

		// This constant gives the maximum string size
		// Metadata.xml XPath field reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/field[@name='MAX_STRING_SIZE']"
		[global::Android.Runtime.Register ("MAX_STRING_SIZE")]
		public const int MaxStringSize = (int) 16777199;

		// This constant is used to specify that a column can NOT contain null's.
		// Metadata.xml XPath field reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/field[@name='NOT_NULLABLE']"
		[global::Android.Runtime.Register ("NOT_NULLABLE")]
		public const bool NotNullable = (bool) false;

		// This constant is used by find() to indicate that a value was not found
		// Metadata.xml XPath field reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/field[@name='NO_MATCH']"
		[global::Android.Runtime.Register ("NO_MATCH")]
		public const int NoMatch = (int) -1;

		// This constant is used to specify that a column can contain null's.
		// Metadata.xml XPath field reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/field[@name='NULLABLE']"
		[global::Android.Runtime.Register ("NULLABLE")]
		public const bool Nullable = (bool) true;

		/// <summary>
		/// Holds the NULLPTR constant that is registered under this class's InterfaceConsts path.
		/// Like the const fields above it, Nullptr is a compile-time constant, so its value is
		/// copied into every caller when they are built. A different value on the Java side would
		/// not be seen by those callers until they are rebuilt.
		/// </summary>
		public static class InterfaceConsts {

			// Metadata.xml XPath field reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/class[@name='InterfaceConsts']/field[@name='NULLPTR']"
			[global::Android.Runtime.Register ("NULLPTR")]
			public const long Nullptr = (long) 0;
		}

		/// <summary>
		/// Serves every member below. It resolves the Java class io/realm/internal/Table once, then
		/// caches field and method IDs looked up by the "name.signature" strings passed to it. Each
		/// key must match the Java declaration character for character, or the lookup fails when
		/// the member is first used. typeof(Table) ties the cache to this managed type, which is
		/// what the dispatch checks in ThresholdType rely on.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/Table", typeof (Table));

		/// <summary>
		/// Gives the raw JNI class handle for io/realm/internal/Table, taken from the cached peer
		/// type. The `new` modifier hides the inherited member of the same name. As a result, code
		/// in this assembly that asks Table for its class gets the Table class instead of the base
		/// one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the same member cache, so machinery in the base class
		/// resolves methods against the Table class and not against java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Works with ThresholdType to tell the runtime which Java class this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// When an instance's managed type is a subclass of Table, the InvokeVirtual… calls below
		/// dispatch non-virtually to Table's Java implementation. This keeps a managed override
		/// that calls base from being routed back into itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is the only way to build a wrapper. The runtime passes a handle to an existing Java
		/// Table, plus a transfer mode that says whether this wrapper takes over that reference or
		/// must leave it to its owner. Because the constructor is protected, managed code cannot
		/// create a new Java table through this class. Instances come from members such as
		/// GetTable, GetLinkTarget or the runtime's object lookup.
		/// </summary>
		protected Table (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the JNI callback for getClassName. It stays null until the runtime first asks for
		/// the handler and is then reused for every later request.
		/// </summary>
		static Delegate cb_getClassName;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on ClassName names this method as its third argument, and the
		/// runtime finds it by that string when a managed subclass overrides the property.
		/// JNINativeWrapper.CreateDelegate wraps n_GetClassName, so a managed exception thrown
		/// inside it is raised in Java instead of crossing the JNI boundary unhandled.
		/// </summary>
		static Delegate GetGetClassNameHandler ()
		{
			if (cb_getClassName == null)
				cb_getClassName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClassName);
			return cb_getClassName;
		}

		/// <summary>
		/// Java calls this entry point when the Java side invokes getClassName on an object whose
		/// managed type overrides ClassName. jnienv is the JNI environment and native__this is the
		/// receiving object. GetObject with DoNotTransfer finds or creates the managed wrapper
		/// without taking over the caller's reference, which Java still owns. The string result
		/// goes back as a fresh local reference made by JNIEnv.NewString.
		/// </summary>
		static IntPtr n_GetClassName (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ClassName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='getClassName' and count(parameter)=0]"
		public virtual unsafe string ClassName {
			// In the signature "()Ljava/lang/String;", "()" means no arguments and
			// "Ljava/lang/String;" means a String result. The same text appears in the lookup key
			// below, and the two must agree for the callback and the outgoing call to refer to the
			// same Java method.
			[Register ("getClassName", "()Ljava/lang/String;", "GetGetClassNameHandler")]
			get {
				try {
					 // Passes null for the argument pointer because getClassName takes no
					 // arguments. The call returns a local reference to a Java string, or a JNI
					 // null.
					 global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getClassName.()Ljava/lang/String;", this, null);
					// With TransferLocalRef, GetString frees the local reference after copying the
					// characters into a managed string, so nothing is left in the JNI local table.
					// A JNI null becomes a null C# string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getColumnCount, filled by the handler below on first request.
		/// </summary>
		static Delegate cb_getColumnCount;
#pragma warning disable 0169
		/// <summary>
		/// Func&lt;IntPtr, IntPtr, long&gt; mirrors the JNI shape (environment, receiver) returning
		/// jlong. The delegate type must match the Java signature "()J", or the registered native
		/// method would read its arguments wrongly.
		/// </summary>
		static Delegate GetGetColumnCountHandler ()
		{
			if (cb_getColumnCount == null)
				cb_getColumnCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetColumnCount);
			return cb_getColumnCount;
		}

		/// <summary>
		/// Returns the managed property value directly. A C# long maps to jlong one-to-one, so no
		/// conversion helper and no reference handling is needed, unlike the callbacks that return
		/// strings or objects.
		/// </summary>
		static long n_GetColumnCount (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ColumnCount;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='getColumnCount' and count(parameter)=0]"
		public virtual unsafe long ColumnCount {
			// Reads "()J" as no arguments and a Java long result.
			[Register ("getColumnCount", "()J", "GetGetColumnCountHandler")]
			get {
				try {
					// The jlong arrives as a C# long: a table with 3 columns yields 3L. Because no
					// Java reference is created, nothing needs releasing.
					long __ret = _members.InstanceMethods.InvokeVirtualInt64Method ("getColumnCount.()J", this, null);
					return __ret;
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for isEmpty, built lazily by GetIsEmptyHandler.
		/// </summary>
		static Delegate cb_isEmpty;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type returns bool, matching the "Z" boolean return in "()Z".
		/// </summary>
		static Delegate GetIsEmptyHandler ()
		{
			if (cb_isEmpty == null)
				cb_isEmpty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEmpty);
			return cb_isEmpty;
		}

		/// <summary>
		/// A C# bool maps to jboolean, so the override's answer passes back to Java unchanged.
		/// </summary>
		static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEmpty;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='isEmpty' and count(parameter)=0]"
		public virtual unsafe bool IsEmpty {
			// Reads "()Z" as no arguments and a boolean result.
			[Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
			get {
				try {
					// Each read makes a fresh JNI call. The answer is not stored on the wrapper,
					// so two reads may return different values if the Java side changes in
					// between.
					bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isEmpty.()Z", this, null);
					return __ret;
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for isValid.
		/// </summary>
		static Delegate cb_isValid;
#pragma warning disable 0169
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValid);
			return cb_isValid;
		}

		/// <summary>
		/// Forwards to the managed IsValid property. If a subclass overrides it, Java receives the
		/// overridden value through this path.
		/// </summary>
		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsValid;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='isValid' and count(parameter)=0]"
		public virtual unsafe bool IsValid {
			// Reads "()Z" as no arguments and a boolean result. The handler name ties this getter
			// to GetIsValidHandler.
			[Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				try {
					// Nothing is cached here, so every read of IsValid costs one JNI round trip.
					bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isValid.()Z", this, null);
					return __ret;
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getName, separate from getClassName because the two are distinct Java
		/// methods.
		/// </summary>
		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Converts the managed Name into a new Java string local reference for the Java caller, in
		/// the same way n_GetClassName does.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='getName' and count(parameter)=0]"
		public virtual unsafe string Name {
			// The signature matches getClassName's, "()Ljava/lang/String;", so only the method
			// name tells the two apart in the key.
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				try {
					 global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getName.()Ljava/lang/String;", this, null);
					// TransferLocalRef frees the returned reference once the text has been copied.
					// A Java null comes back as a null string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getNativeFinalizerPtr.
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
		/// Returns the managed long as a jlong with no conversion. The number is passed through as
		/// an opaque value.
		/// </summary>
		static long n_GetNativeFinalizerPtr (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NativeFinalizerPtr;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='getNativeFinalizerPtr' and count(parameter)=0]"
		public virtual unsafe long NativeFinalizerPtr {
			[Register ("getNativeFinalizerPtr", "()J", "GetGetNativeFinalizerPtrHandler")]
			get {
				try {
					// The value stays a C# long. It is not turned into an IntPtr here, so on a
					// 32-bit process it keeps all 64 bits as the Java side gave them.
					long __ret = _members.InstanceMethods.InvokeVirtualInt64Method ("getNativeFinalizerPtr.()J", this, null);
					return __ret;
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getNativePtr.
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
		/// Returns the managed NativePtr unchanged as a jlong to the Java caller.
		/// </summary>
		static long n_GetNativePtr (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NativePtr;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='getNativePtr' and count(parameter)=0]"
		public virtual unsafe long NativePtr {
			[Register ("getNativePtr", "()J", "GetGetNativePtrHandler")]
			get {
				try {
					// Returns the Java long as-is. This wrapper neither reads nor validates the
					// number.
					long __ret = _members.InstanceMethods.InvokeVirtualInt64Method ("getNativePtr.()J", this, null);
					return __ret;
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getSharedRealm.
		/// </summary>
		static Delegate cb_getSharedRealm;
#pragma warning disable 0169
		static Delegate GetGetSharedRealmHandler ()
		{
			if (cb_getSharedRealm == null)
				cb_getSharedRealm = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSharedRealm);
			return cb_getSharedRealm;
		}

		/// <summary>
		/// This callback returns an object rather than a primitive, so it must produce a JNI
		/// reference.
		/// </summary>
		static IntPtr n_GetSharedRealm (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference to the Java object behind the managed
			// result, or IntPtr.Zero when the result is null. Java receives that reference as the
			// method's return value.
			return JNIEnv.ToLocalJniHandle (__this.SharedRealm);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='getSharedRealm' and count(parameter)=0]"
		public virtual unsafe global::IO.Realm.Internal.OsSharedRealm SharedRealm {
			// "()Lio/realm/internal/OsSharedRealm;" reads as no arguments returning an
			// OsSharedRealm object.
			[Register ("getSharedRealm", "()Lio/realm/internal/OsSharedRealm;", "GetGetSharedRealmHandler")]
			get {
				try {
					 global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSharedRealm.()Lio/realm/internal/OsSharedRealm;", this, null);
					// GetObject with TransferLocalRef returns the managed wrapper already
					// registered for that Java object if there is one. Otherwise it builds an
					// OsSharedRealm wrapper. In both cases it takes over the local reference, so
					// the caller must not delete it.
					return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsSharedRealm> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The field name encodes the Java parameter list (RealmFieldType, String), so the two
		/// addColumn overloads get separate callbacks and separate registrations.
		/// </summary>
		static Delegate cb_addColumn_Lio_realm_RealmFieldType_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds a delegate of type Func&lt;IntPtr, IntPtr, IntPtr, IntPtr, long&gt;: environment,
		/// receiver, the type reference and the name reference, returning jlong.
		/// </summary>
		static Delegate GetAddColumn_Lio_realm_RealmFieldType_Ljava_lang_String_Handler ()
		{
			if (cb_addColumn_Lio_realm_RealmFieldType_Ljava_lang_String_ == null)
				cb_addColumn_Lio_realm_RealmFieldType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, long>) n_AddColumn_Lio_realm_RealmFieldType_Ljava_lang_String_);
			return cb_addColumn_Lio_realm_RealmFieldType_Ljava_lang_String_;
		}

		/// <summary>
		/// native_type and native_name are references borrowed from the Java caller. Both are read
		/// with DoNotTransfer so the caller keeps ownership. The name is copied into a managed
		/// string before the override runs, so the override never touches the Java string directly.
		/// </summary>
		static long n_AddColumn_Lio_realm_RealmFieldType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_name)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.RealmFieldType type = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmFieldType> (native_type, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// The override's long result is returned to Java unchanged as the new column's index
			// value.
			long __ret = __this.AddColumn (type, name);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='addColumn' and count(parameter)=2 and parameter[1][@type='io.realm.RealmFieldType'] and parameter[2][@type='java.lang.String']]"
		[Register ("addColumn", "(Lio/realm/RealmFieldType;Ljava/lang/String;)J", "GetAddColumn_Lio_realm_RealmFieldType_Ljava_lang_String_Handler")]
		public virtual unsafe long AddColumn (global::IO.Realm.RealmFieldType type, string name)
		{
			// NewString creates the Java string before the try. That way the finally only deletes
			// a reference that really exists, and a failure inside NewString leaves nothing to
			// clean up.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// Reserves two argument slots on the stack. They live until this method returns,
				// which is long enough because the Java call has finished by then.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null RealmFieldType becomes a JNI null (IntPtr.Zero) instead of throwing here.
				// What a null type means is left to the Java method.
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new JniArgumentValue (native_name);
				// Decodes "(Lio/realm/RealmFieldType;Ljava/lang/String;)J" as two object arguments
				// in that order and a long result, matching slots 0 and 1 above.
				long __ret = _members.InstanceMethods.InvokeVirtualInt64Method ("addColumn.(Lio/realm/RealmFieldType;Ljava/lang/String;)J", this, __args);
				return __ret;
			} finally {
				// Releases the Java string at once. Local references are a limited JNI resource,
				// and a loop that adds many columns would otherwise pile them up until the thread
				// returns to Java.
				JNIEnv.DeleteLocalRef (native_name);
				// KeepAlive keeps the type wrapper reachable until after the Java call. Only its
				// raw handle went into the argument slot, so without this the garbage collector
				// could finalize the wrapper during the call.
				global::System.GC.KeepAlive (type);
			}
		}

		/// <summary>
		/// The extra trailing Z in the field name marks the overload that also takes a boolean.
		/// </summary>
		static Delegate cb_addColumn_Lio_realm_RealmFieldType_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetAddColumn_Lio_realm_RealmFieldType_Ljava_lang_String_ZHandler ()
		{
			if (cb_addColumn_Lio_realm_RealmFieldType_Ljava_lang_String_Z == null)
				cb_addColumn_Lio_realm_RealmFieldType_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, long>) n_AddColumn_Lio_realm_RealmFieldType_Ljava_lang_String_Z);
			return cb_addColumn_Lio_realm_RealmFieldType_Ljava_lang_String_Z;
		}

		/// <summary>
		/// isNullable arrives as a plain jboolean value. Unlike the two object arguments, it needs
		/// no wrapper lookup or reference handling.
		/// </summary>
		static long n_AddColumn_Lio_realm_RealmFieldType_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_name, bool isNullable)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.RealmFieldType type = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmFieldType> (native_type, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.AddColumn (type, name, isNullable);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='addColumn' and count(parameter)=3 and parameter[1][@type='io.realm.RealmFieldType'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("addColumn", "(Lio/realm/RealmFieldType;Ljava/lang/String;Z)J", "GetAddColumn_Lio_realm_RealmFieldType_Ljava_lang_String_ZHandler")]
		public virtual unsafe long AddColumn (global::IO.Realm.RealmFieldType type, string name, bool isNullable)
		{
			// The Java string is created before the try, so the delete in the finally always has a
			// real reference to release.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// Three slots are filled in Java parameter order: type, name, isNullable.
				// Reordering them would misalign the values with the "(…;Z)J" signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new JniArgumentValue (native_name);
				// The Nullable (true) and NotNullable (false) constants declared at the top of the
				// class hold the two values this argument takes.
				__args [2] = new JniArgumentValue (isNullable);
				long __ret = _members.InstanceMethods.InvokeVirtualInt64Method ("addColumn.(Lio/realm/RealmFieldType;Ljava/lang/String;Z)J", this, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				// Only type needs KeepAlive. isNullable is a value, and the name's Java copy was
				// already released on the line above.
				global::System.GC.KeepAlive (type);
			}
		}

		/// <summary>
		/// Separate callback for addColumnLink. Its third Java parameter is another Table.
		/// </summary>
		static Delegate cb_addColumnLink_Lio_realm_RealmFieldType_Ljava_lang_String_Lio_realm_internal_Table_;
#pragma warning disable 0169
		static Delegate GetAddColumnLink_Lio_realm_RealmFieldType_Ljava_lang_String_Lio_realm_internal_Table_Handler ()
		{
			if (cb_addColumnLink_Lio_realm_RealmFieldType_Ljava_lang_String_Lio_realm_internal_Table_ == null)
				cb_addColumnLink_Lio_realm_RealmFieldType_Ljava_lang_String_Lio_realm_internal_Table_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, long>) n_AddColumnLink_Lio_realm_RealmFieldType_Ljava_lang_String_Lio_realm_internal_Table_);
			return cb_addColumnLink_Lio_realm_RealmFieldType_Ljava_lang_String_Lio_realm_internal_Table_;
		}

		/// <summary>
		/// Three Java references arrive here. The target table is resolved through the same wrapper
		/// registry as native__this, so a Java table that already has a managed wrapper is handed
		/// to the override as that same wrapper.
		/// </summary>
		static long n_AddColumnLink_Lio_realm_RealmFieldType_Ljava_lang_String_Lio_realm_internal_Table_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_name, IntPtr native_table)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.RealmFieldType type = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmFieldType> (native_type, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.Internal.Table table = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (native_table, JniHandleOwnership.DoNotTransfer);
			// Both the override's arguments and its long result pass through without change.
			long __ret = __this.AddColumnLink (type, name, table);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='addColumnLink' and count(parameter)=3 and parameter[1][@type='io.realm.RealmFieldType'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='io.realm.internal.Table']]"
		[Register ("addColumnLink", "(Lio/realm/RealmFieldType;Ljava/lang/String;Lio/realm/internal/Table;)J", "GetAddColumnLink_Lio_realm_RealmFieldType_Ljava_lang_String_Lio_realm_internal_Table_Handler")]
		public virtual unsafe long AddColumnLink (global::IO.Realm.RealmFieldType type, string name, global::IO.Realm.Internal.Table table)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// There are three slots: type, name, then the target table, in the order of the
				// Java signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new JniArgumentValue (native_name);
				// The target table goes over by raw handle, and a null target becomes a JNI null.
				// Passing this as its own target is not prevented here.
				__args [2] = new JniArgumentValue ((table == null) ? IntPtr.Zero : ((global::Java.Lang.Object) table).Handle);
				long __ret = _members.InstanceMethods.InvokeVirtualInt64Method ("addColumnLink.(Lio/realm/RealmFieldType;Ljava/lang/String;Lio/realm/internal/Table;)J", this, __args);
				return __ret;
			} finally {
				// Frees the name's Java string. This is the only reference this method created;
				// the other two belong to managed wrappers.
				JNIEnv.DeleteLocalRef (native_name);
				global::System.GC.KeepAlive (type);
				// Each object argument went in only as a raw handle, so each one needs its own
				// KeepAlive until the call has returned.
				global::System.GC.KeepAlive (table);
			}
		}

		/// <summary>
		/// Callback cache for addSearchIndex; the _J suffix stands for its single long parameter.
		/// </summary>
		static Delegate cb_addSearchIndex_J;
#pragma warning disable 0169
		static Delegate GetAddSearchIndex_JHandler ()
		{
			// This delegate is an Action, not a Func, because "(J)V" returns void and nothing
			// flows back to Java.
			if (cb_addSearchIndex_J == null)
				cb_addSearchIndex_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_AddSearchIndex_J);
			return cb_addSearchIndex_J;
		}

		/// <summary>
		/// The column index arrives as a jlong and goes straight to the managed override without
		/// checks.
		/// </summary>
		static void n_AddSearchIndex_J (IntPtr jnienv, IntPtr native__this, long columnIndex)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddSearchIndex (columnIndex);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='addSearchIndex' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("addSearchIndex", "(J)V", "GetAddSearchIndex_JHandler")]
		public virtual unsafe void AddSearchIndex (long columnIndex)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// columnIndex is passed as a jlong with no range check. An index such as -1 or one
				// past the last column reaches the Java method exactly as given.
				__args [0] = new JniArgumentValue (columnIndex);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addSearchIndex.(J)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for clear(boolean).
		/// </summary>
		static Delegate cb_clear_Z;
#pragma warning disable 0169
		static Delegate GetClear_ZHandler ()
		{
			if (cb_clear_Z == null)
				cb_clear_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Clear_Z);
			return cb_clear_Z;
		}

		/// <summary>
		/// Forwards partialRealm as a C# bool. The override decides how, or whether, to use it.
		/// </summary>
		static void n_Clear_Z (IntPtr jnienv, IntPtr native__this, bool partialRealm)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear (partialRealm);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='clear' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("clear", "(Z)V", "GetClear_ZHandler")]
		public virtual unsafe void Clear (bool partialRealm)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The only argument is the boolean; whatever it means is decided entirely on the
				// Java side.
				__args [0] = new JniArgumentValue (partialRealm);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("clear.(Z)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for convertColumnToNotNullable.
		/// </summary>
		static Delegate cb_convertColumnToNotNullable_J;
#pragma warning disable 0169
		static Delegate GetConvertColumnToNotNullable_JHandler ()
		{
			if (cb_convertColumnToNotNullable_J == null)
				cb_convertColumnToNotNullable_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_ConvertColumnToNotNullable_J);
			return cb_convertColumnToNotNullable_J;
		}

		/// <summary>
		/// Passes the index straight to the override, which may replace the whole conversion.
		/// </summary>
		static void n_ConvertColumnToNotNullable_J (IntPtr jnienv, IntPtr native__this, long columnIndex)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ConvertColumnToNotNullable (columnIndex);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='convertColumnToNotNullable' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("convertColumnToNotNullable", "(J)V", "GetConvertColumnToNotNullable_JHandler")]
		public virtual unsafe void ConvertColumnToNotNullable (long columnIndex)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The index is forwarded unchanged, so any check that the column exists happens
				// only in Java.
				__args [0] = new JniArgumentValue (columnIndex);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("convertColumnToNotNullable.(J)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for convertColumnToNullable, the reverse operation of the one above.
		/// </summary>
		static Delegate cb_convertColumnToNullable_J;
#pragma warning disable 0169
		static Delegate GetConvertColumnToNullable_JHandler ()
		{
			if (cb_convertColumnToNullable_J == null)
				cb_convertColumnToNullable_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_ConvertColumnToNullable_J);
			return cb_convertColumnToNullable_J;
		}

		/// <summary>
		/// Same shape as n_ConvertColumnToNotNullable_J: one long in, nothing out.
		/// </summary>
		static void n_ConvertColumnToNullable_J (IntPtr jnienv, IntPtr native__this, long columnIndex)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ConvertColumnToNullable (columnIndex);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='convertColumnToNullable' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("convertColumnToNullable", "(J)V", "GetConvertColumnToNullable_JHandler")]
		public virtual unsafe void ConvertColumnToNullable (long columnIndex)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Uses the signature "(J)V", like the not-nullable variant. Only the method name
				// in the key selects the direction.
				__args [0] = new JniArgumentValue (columnIndex);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("convertColumnToNullable.(J)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// The _JD suffix separates this count overload (long, double) from the float, String and
		/// long ones below. Java dispatches by exact signature, so each overload needs its own
		/// callback.
		/// </summary>
		static Delegate cb_count_JD;
#pragma warning disable 0169
		static Delegate GetCount_JDHandler ()
		{
			if (cb_count_JD == null)
				cb_count_JD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, double, long>) n_Count_JD);
			return cb_count_JD;
		}

		/// <summary>
		/// The double arrives as a jdouble, with no rounding or widening before the override sees
		/// it.
		/// </summary>
		static long n_Count_JD (IntPtr jnienv, IntPtr native__this, long columnIndex, double value)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Count (columnIndex, value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='count' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='double']]"
		[Register ("count", "(JD)J", "GetCount_JDHandler")]
		public virtual unsafe long Count (long columnIndex, double value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (columnIndex);
				// JniArgumentValue has one constructor per primitive, so the double fills the slot
				// as a jdouble. That matches "D" in "(JD)J".
				__args [1] = new JniArgumentValue (value);
				long __ret = _members.InstanceMethods.InvokeVirtualInt64Method ("count.(JD)J", this, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Callback for the float overload of count.
		/// </summary>
		static Delegate cb_count_JF;
#pragma warning disable 0169
		static Delegate GetCount_JFHandler ()
		{
			if (cb_count_JF == null)
				cb_count_JF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, float, long>) n_Count_JF);
			return cb_count_JF;
		}

		/// <summary>
		/// The float stays a 4-byte jfloat the whole way; it is not widened to double.
		/// </summary>
		static long n_Count_JF (IntPtr jnienv, IntPtr native__this, long columnIndex, float value)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Count (columnIndex, value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='count' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='float']]"
		[Register ("count", "(JF)J", "GetCount_JFHandler")]
		public virtual unsafe long Count (long columnIndex, float value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (columnIndex);
				// The C# compiler picks the overload from the static argument type. Count(1, 2.5f)
				// sends "count.(JF)J", while Count(1, 2.5) sends "count.(JD)J". The two can match
				// different cells when a float cannot hold the double exactly.
				__args [1] = new JniArgumentValue (value);
				long __ret = _members.InstanceMethods.InvokeVirtualInt64Method ("count.(JF)J", this, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Callback for the String overload of count.
		/// </summary>
		static Delegate cb_count_JLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCount_JLjava_lang_String_Handler ()
		{
			if (cb_count_JLjava_lang_String_ == null)
				cb_count_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, long>) n_Count_JLjava_lang_String_);
			return cb_count_JLjava_lang_String_;
		}

		static long n_Count_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long columnIndex, IntPtr native_value)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string with DoNotTransfer, leaving the Java
			// caller's reference alone.
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.Count (columnIndex, value);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='count' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
		[Register ("count", "(JLjava/lang/String;)J", "GetCount_JLjava_lang_String_Handler")]
		public virtual unsafe long Count (long columnIndex, string value)
		{
			// NewString turns a null value into a JNI null, so Count(col, null) reaches Java with
			// a null String rather than failing here.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (columnIndex);
				__args [1] = new JniArgumentValue (native_value);
				// Decodes "(JLjava/lang/String;)J" as a long column index, a String value and a
				// long result.
				long __ret = _members.InstanceMethods.InvokeVirtualInt64Method ("count.(JLjava/lang/String;)J", this, __args);
				return __ret;
			} finally {
				// Releases the Java copy of the string created above, whether the call returned or
				// threw.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Callback for the long overload of count.
		/// </summary>
		static Delegate cb_count_JJ;
#pragma warning disable 0169
		static Delegate GetCount_JJHandler ()
		{
			if (cb_count_JJ == null)
				cb_count_JJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long, long>) n_Count_JJ);
			return cb_count_JJ;
		}

		/// <summary>
		/// Both longs pass straight through to the managed override.
		/// </summary>
		static long n_Count_JJ (IntPtr jnienv, IntPtr native__this, long columnIndex, long value)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Count (columnIndex, value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='count' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("count", "(JJ)J", "GetCount_JJHandler")]
		public virtual unsafe long Count (long columnIndex, long value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (columnIndex);
				__args [1] = new JniArgumentValue (value);
				// An int argument binds here. Count(1, 5) selects this (JJ) overload, because C#
				// prefers the int-to-long conversion over int-to-float or int-to-double.
				long __ret = _members.InstanceMethods.InvokeVirtualInt64Method ("count.(JJ)J", this, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for findFirstBoolean.
		/// </summary>
		static Delegate cb_findFirstBoolean_JZ;
#pragma warning disable 0169
		static Delegate GetFindFirstBoolean_JZHandler ()
		{
			if (cb_findFirstBoolean_JZ == null)
				cb_findFirstBoolean_JZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool, long>) n_FindFirstBoolean_JZ);
			return cb_findFirstBoolean_JZ;
		}

		/// <summary>
		/// Forwards the column and the boolean to the override and returns its row result as a
		/// jlong.
		/// </summary>
		static long n_FindFirstBoolean_JZ (IntPtr jnienv, IntPtr native__this, long columnIndex, bool value)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FindFirstBoolean (columnIndex, value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='findFirstBoolean' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[Register ("findFirstBoolean", "(JZ)J", "GetFindFirstBoolean_JZHandler")]
		public virtual unsafe long FindFirstBoolean (long columnIndex, bool value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (columnIndex);
				__args [1] = new JniArgumentValue (value);
				// Returns the Java method's long unchanged. No translation to or from the NoMatch
				// constant is done in this wrapper.
				long __ret = _members.InstanceMethods.InvokeVirtualInt64Method ("findFirstBoolean.(JZ)J", this, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for findFirstDate, the one find method whose value is a Java object.
		/// </summary>
		static Delegate cb_findFirstDate_JLjava_util_Date_;
#pragma warning disable 0169
		static Delegate GetFindFirstDate_JLjava_util_Date_Handler ()
		{
			if (cb_findFirstDate_JLjava_util_Date_ == null)
				cb_findFirstDate_JLjava_util_Date_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, long>) n_FindFirstDate_JLjava_util_Date_);
			return cb_findFirstDate_JLjava_util_Date_;
		}

		/// <summary>
		/// The Date reference is borrowed from the Java caller and wrapped with DoNotTransfer, so
		/// the override gets a managed Date without taking over the reference.
		/// </summary>
		static long n_FindFirstDate_JLjava_util_Date_ (IntPtr jnienv, IntPtr native__this, long columnIndex, IntPtr native_date)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date date = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_date, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.FindFirstDate (columnIndex, date);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='findFirstDate' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.util.Date']]"
		[Register ("findFirstDate", "(JLjava/util/Date;)J", "GetFindFirstDate_JLjava_util_Date_Handler")]
		public virtual unsafe long FindFirstDate (long columnIndex, global::Java.Util.Date date)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (columnIndex);
				// A null date becomes a JNI null, so FindFirstDate(col, null) is passed on to Java
				// rather than rejected here.
				__args [1] = new JniArgumentValue ((date == null) ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
				long __ret = _members.InstanceMethods.InvokeVirtualInt64Method ("findFirstDate.(JLjava/util/Date;)J", this, __args);
				return __ret;
			} finally {
				// Keeps the Date wrapper alive until after the call, because only its handle was
				// stored in the argument slot.
				global::System.GC.KeepAlive (date);
			}
		}

		/// <summary>
		/// Callback cache for findFirstDouble.
		/// </summary>
		static Delegate cb_findFirstDouble_JD;
#pragma warning disable 0169
		static Delegate GetFindFirstDouble_JDHandler ()
		{
			if (cb_findFirstDouble_JD == null)
				cb_findFirstDouble_JD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, double, long>) n_FindFirstDouble_JD);
			return cb_findFirstDouble_JD;
		}

		/// <summary>
		/// The double goes to the override unchanged.
		/// </summary>
		static long n_FindFirstDouble_JD (IntPtr jnienv, IntPtr native__this, long columnIndex, double value)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FindFirstDouble (columnIndex, value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='findFirstDouble' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='double']]"
		[Register ("findFirstDouble", "(JD)J", "GetFindFirstDouble_JDHandler")]
		public virtual unsafe long FindFirstDouble (long columnIndex, double value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (columnIndex);
				__args [1] = new JniArgumentValue (value);
				// Compares on the Java side using the exact double passed. This wrapper does no
				// tolerance or rounding.
				long __ret = _members.InstanceMethods.InvokeVirtualInt64Method ("findFirstDouble.(JD)J", this, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for findFirstFloat.
		/// </summary>
		static Delegate cb_findFirstFloat_JF;
#pragma warning disable 0169
		static Delegate GetFindFirstFloat_JFHandler ()
		{
			if (cb_findFirstFloat_JF == null)
				cb_findFirstFloat_JF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, float, long>) n_FindFirstFloat_JF);
			return cb_findFirstFloat_JF;
		}

		/// <summary>
		/// The float arrives as a jfloat and is not widened.
		/// </summary>
		static long n_FindFirstFloat_JF (IntPtr jnienv, IntPtr native__this, long columnIndex, float value)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FindFirstFloat (columnIndex, value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='findFirstFloat' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='float']]"
		[Register ("findFirstFloat", "(JF)J", "GetFindFirstFloat_JFHandler")]
		public virtual unsafe long FindFirstFloat (long columnIndex, float value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (columnIndex);
				__args [1] = new JniArgumentValue (value);
				// "F" in the key keeps this distinct from findFirstDouble. FindFirstFloat(0, 0.1f)
				// sends the float nearest to 0.1, which is not the same number as the double 0.1.
				long __ret = _members.InstanceMethods.InvokeVirtualInt64Method ("findFirstFloat.(JF)J", this, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for findFirstLong.
		/// </summary>
		static Delegate cb_findFirstLong_JJ;
#pragma warning disable 0169
		static Delegate GetFindFirstLong_JJHandler ()
		{
			if (cb_findFirstLong_JJ == null)
				cb_findFirstLong_JJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long, long>) n_FindFirstLong_JJ);
			return cb_findFirstLong_JJ;
		}

		/// <summary>
		/// Two longs in and one long out, with no conversion.
		/// </summary>
		static long n_FindFirstLong_JJ (IntPtr jnienv, IntPtr native__this, long columnIndex, long value)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FindFirstLong (columnIndex, value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='findFirstLong' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("findFirstLong", "(JJ)J", "GetFindFirstLong_JJHandler")]
		public virtual unsafe long FindFirstLong (long columnIndex, long value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (columnIndex);
				__args [1] = new JniArgumentValue (value);
				// Column index and value share the type long. Swapping the two arguments compiles
				// without error but searches a different column.
				long __ret = _members.InstanceMethods.InvokeVirtualInt64Method ("findFirstLong.(JJ)J", this, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for findFirstNull, which takes only a column index.
		/// </summary>
		static Delegate cb_findFirstNull_J;
#pragma warning disable 0169
		static Delegate GetFindFirstNull_JHandler ()
		{
			if (cb_findFirstNull_J == null)
				cb_findFirstNull_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long>) n_FindFirstNull_J);
			return cb_findFirstNull_J;
		}

		/// <summary>
		/// Only the column is forwarded, because a null search needs no value argument.
		/// </summary>
		static long n_FindFirstNull_J (IntPtr jnienv, IntPtr native__this, long columnIndex)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FindFirstNull (columnIndex);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='findFirstNull' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("findFirstNull", "(J)J", "GetFindFirstNull_JHandler")]
		public virtual unsafe long FindFirstNull (long columnIndex)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				// A single slot holds the column index, matching "(J)J".
				long __ret = _members.InstanceMethods.InvokeVirtualInt64Method ("findFirstNull.(J)J", this, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for findFirstString.
		/// </summary>
		static Delegate cb_findFirstString_JLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFindFirstString_JLjava_lang_String_Handler ()
		{
			if (cb_findFirstString_JLjava_lang_String_ == null)
				cb_findFirstString_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, long>) n_FindFirstString_JLjava_lang_String_);
			return cb_findFirstString_JLjava_lang_String_;
		}

		/// <summary>
		/// The Java string is copied into a managed string before the override runs, so the
		/// override never holds the Java reference.
		/// </summary>
		static long n_FindFirstString_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long columnIndex, IntPtr native_value)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.FindFirstString (columnIndex, value);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='findFirstString' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
		[Register ("findFirstString", "(JLjava/lang/String;)J", "GetFindFirstString_JLjava_lang_String_Handler")]
		public virtual unsafe long FindFirstString (long columnIndex, string value)
		{
			// A null search string becomes a JNI null. An empty string "" still creates a real
			// Java string.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (columnIndex);
				__args [1] = new JniArgumentValue (native_value);
				// Decodes "(JLjava/lang/String;)J" as the column index, then the String, returning
				// a long.
				long __ret = _members.InstanceMethods.InvokeVirtualInt64Method ("findFirstString.(JLjava/lang/String;)J", this, __args);
				return __ret;
			} finally {
				// Frees the Java copy of value after the call, including when it throws.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Callback cache for getBinaryByteArray.
		/// </summary>
		static Delegate cb_getBinaryByteArray_JJ;
#pragma warning disable 0169
		static Delegate GetGetBinaryByteArray_JJHandler ()
		{
			if (cb_getBinaryByteArray_JJ == null)
				cb_getBinaryByteArray_JJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long, IntPtr>) n_GetBinaryByteArray_JJ);
			return cb_getBinaryByteArray_JJ;
		}

		/// <summary>
		/// JNIEnv.NewArray copies the managed byte[] returned by the override into a new Java
		/// byte[] and returns its local reference to Java. Later changes to the managed array are
		/// not seen by Java.
		/// </summary>
		static IntPtr n_GetBinaryByteArray_JJ (IntPtr jnienv, IntPtr native__this, long columnIndex, long rowIndex)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetBinaryByteArray (columnIndex, rowIndex));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='getBinaryByteArray' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("getBinaryByteArray", "(JJ)[B", "GetGetBinaryByteArray_JJHandler")]
		public virtual unsafe byte[] GetBinaryByteArray (long columnIndex, long rowIndex)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (columnIndex);
				__args [1] = new JniArgumentValue (rowIndex);
				 // "[B" is the JNI code for byte[]. The column index comes first and the row index
				 // second, matching slots 0 and 1.
				 global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBinaryByteArray.(JJ)[B", this, __args);
				// GetArray copies the Java bytes into a new managed array and, with
				// TransferLocalRef, frees the local reference. The cast is needed because GetArray
				// returns System.Array. A JNI null yields null.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for getBoolean.
		/// </summary>
		static Delegate cb_getBoolean_JJ;
#pragma warning disable 0169
		static Delegate GetGetBoolean_JJHandler ()
		{
			if (cb_getBoolean_JJ == null)
				cb_getBoolean_JJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long, bool>) n_GetBoolean_JJ);
			return cb_getBoolean_JJ;
		}

		/// <summary>
		/// Reads one cell through the managed override and returns it as a jboolean.
		/// </summary>
		static bool n_GetBoolean_JJ (IntPtr jnienv, IntPtr native__this, long columnIndex, long rowIndex)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetBoolean (columnIndex, rowIndex);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='getBoolean' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("getBoolean", "(JJ)Z", "GetGetBoolean_JJHandler")]
		public virtual unsafe bool GetBoolean (long columnIndex, long rowIndex)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (columnIndex);
				__args [1] = new JniArgumentValue (rowIndex);
				// As in every cell getter here, the column index comes before the row index.
				// GetBoolean(2, 7) asks for column 2 of row 7, not row 2 of column 7.
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("getBoolean.(JJ)Z", this, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for getCheckedRow.
		/// </summary>
		static Delegate cb_getCheckedRow_J;
#pragma warning disable 0169
		static Delegate GetGetCheckedRow_JHandler ()
		{
			if (cb_getCheckedRow_J == null)
				cb_getCheckedRow_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetCheckedRow_J);
			return cb_getCheckedRow_J;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a new local reference to the CheckedRow the override
		/// returns, or a JNI null when it returns null.
		/// </summary>
		static IntPtr n_GetCheckedRow_J (IntPtr jnienv, IntPtr native__this, long index)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetCheckedRow (index));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='getCheckedRow' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getCheckedRow", "(J)Lio/realm/internal/CheckedRow;", "GetGetCheckedRow_JHandler")]
		public virtual unsafe global::IO.Realm.Internal.CheckedRow GetCheckedRow (long index)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (index);
				 // Passes the row index as the only argument. The Java method builds the row
				 // object.
				 global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCheckedRow.(J)Lio/realm/internal/CheckedRow;", this, __args);
				// Takes over the returned local reference and returns a CheckedRow wrapper,
				// reusing an existing one when the Java object already has one.
				return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.CheckedRow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='getClassNameForTable' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getClassNameForTable", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetClassNameForTable (string name)
		{
			// Static members register an empty connector ("") and have no cb_/n_ pair. A static
			// Java method cannot be overridden from managed code, so Java never needs to call back
			// into C#.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				 // Uses StaticMethods, which call through the class rather than an instance, so no
				 // Table object is needed to map a table name to a class name.
				 global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("getClassNameForTable.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument string. The result string was already freed by GetString
				// through TransferLocalRef.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Callback cache for getColumnIndex.
		/// </summary>
		static Delegate cb_getColumnIndex_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetColumnIndex_Ljava_lang_String_Handler ()
		{
			if (cb_getColumnIndex_Ljava_lang_String_ == null)
				cb_getColumnIndex_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long>) n_GetColumnIndex_Ljava_lang_String_);
			return cb_getColumnIndex_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the column name into a managed string before asking the override for its index.
		/// </summary>
		static long n_GetColumnIndex_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_columnName)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string columnName = JNIEnv.GetString (native_columnName, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.GetColumnIndex (columnName);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='getColumnIndex' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getColumnIndex", "(Ljava/lang/String;)J", "GetGetColumnIndex_Ljava_lang_String_Handler")]
		public virtual unsafe long GetColumnIndex (string columnName)
		{
			// A null column name becomes a JNI null. What the Java method returns for it is
			// decided there.
			IntPtr native_columnName = JNIEnv.NewString (columnName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_columnName);
				// Returns the Java long unchanged. No comparison against NoMatch or Infinite
				// happens here.
				long __ret = _members.InstanceMethods.InvokeVirtualInt64Method ("getColumnIndex.(Ljava/lang/String;)J", this, __args);
				return __ret;
			} finally {
				// Frees the Java copy of the column name.
				JNIEnv.DeleteLocalRef (native_columnName);
			}
		}

		/// <summary>
		/// Callback cache for getColumnName.
		/// </summary>
		static Delegate cb_getColumnName_J;
#pragma warning disable 0169
		static Delegate GetGetColumnName_JHandler ()
		{
			if (cb_getColumnName_J == null)
				cb_getColumnName_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetColumnName_J);
			return cb_getColumnName_J;
		}

		/// <summary>
		/// Wraps the override's string result in a new Java string local reference for the caller.
		/// </summary>
		static IntPtr n_GetColumnName_J (IntPtr jnienv, IntPtr native__this, long columnIndex)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetColumnName (columnIndex));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='getColumnName' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getColumnName", "(J)Ljava/lang/String;", "GetGetColumnName_JHandler")]
		public virtual unsafe string GetColumnName (long columnIndex)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				 // Decodes "(J)Ljava/lang/String;" as a long index in and a String out.
				 global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getColumnName.(J)Ljava/lang/String;", this, __args);
				// TransferLocalRef frees the result reference after the copy, so repeated lookups
				// in a loop do not fill the local reference table.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for getColumnType.
		/// </summary>
		static Delegate cb_getColumnType_J;
#pragma warning disable 0169
		static Delegate GetGetColumnType_JHandler ()
		{
			if (cb_getColumnType_J == null)
				cb_getColumnType_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetColumnType_J);
			return cb_getColumnType_J;
		}

		static IntPtr n_GetColumnType_J (IntPtr jnienv, IntPtr native__this, long columnIndex)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the RealmFieldType object, or a JNI null if the
			// override returns null.
			return JNIEnv.ToLocalJniHandle (__this.GetColumnType (columnIndex));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='getColumnType' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getColumnType", "(J)Lio/realm/RealmFieldType;", "GetGetColumnType_JHandler")]
		public virtual unsafe global::IO.Realm.RealmFieldType GetColumnType (long columnIndex)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				 // The result is an io/realm/RealmFieldType object reference, not a number, so it
				 // needs the object-returning invoke.
				 global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getColumnType.(J)Lio/realm/RealmFieldType;", this, __args);
				// Wraps the Java RealmFieldType. When that Java object already has a managed
				// wrapper, the same wrapper is returned, so reference comparisons between results
				// can succeed.
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmFieldType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for getDate.
		/// </summary>
		static Delegate cb_getDate_JJ;
#pragma warning disable 0169
		static Delegate GetGetDate_JJHandler ()
		{
			if (cb_getDate_JJ == null)
				cb_getDate_JJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long, IntPtr>) n_GetDate_JJ);
			return cb_getDate_JJ;
		}

		static IntPtr n_GetDate_JJ (IntPtr jnienv, IntPtr native__this, long columnIndex, long rowIndex)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives a new local reference to the Date the override returns.
			return JNIEnv.ToLocalJniHandle (__this.GetDate (columnIndex, rowIndex));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='getDate' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("getDate", "(JJ)Ljava/util/Date;", "GetGetDate_JJHandler")]
		public virtual unsafe global::Java.Util.Date GetDate (long columnIndex, long rowIndex)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (columnIndex);
				__args [1] = new JniArgumentValue (rowIndex);
				 // Decodes "(JJ)Ljava/util/Date;" as column and row longs returning a Date object.
				 global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDate.(JJ)Ljava/util/Date;", this, __args);
				// Produces a Java.Util.Date wrapper, not a System.DateTime. Any conversion is left
				// to the caller.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for getDouble.
		/// </summary>
		static Delegate cb_getDouble_JJ;
#pragma warning disable 0169
		static Delegate GetGetDouble_JJHandler ()
		{
			if (cb_getDouble_JJ == null)
				cb_getDouble_JJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long, double>) n_GetDouble_JJ);
			return cb_getDouble_JJ;
		}

		/// <summary>
		/// Returns the override's double as a jdouble unchanged.
		/// </summary>
		static double n_GetDouble_JJ (IntPtr jnienv, IntPtr native__this, long columnIndex, long rowIndex)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetDouble (columnIndex, rowIndex);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='getDouble' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("getDouble", "(JJ)D", "GetGetDouble_JJHandler")]
		public virtual unsafe double GetDouble (long columnIndex, long rowIndex)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (columnIndex);
				__args [1] = new JniArgumentValue (rowIndex);
				// InvokeVirtualDoubleMethod matches "D", the JNI code for double.
				double __ret = _members.InstanceMethods.InvokeVirtualDoubleMethod ("getDouble.(JJ)D", this, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for getFloat.
		/// </summary>
		static Delegate cb_getFloat_JJ;
#pragma warning disable 0169
		static Delegate GetGetFloat_JJHandler ()
		{
			if (cb_getFloat_JJ == null)
				cb_getFloat_JJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long, float>) n_GetFloat_JJ);
			return cb_getFloat_JJ;
		}

		/// <summary>
		/// Returns the override's float as a jfloat, not widened.
		/// </summary>
		static float n_GetFloat_JJ (IntPtr jnienv, IntPtr native__this, long columnIndex, long rowIndex)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetFloat (columnIndex, rowIndex);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='getFloat' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("getFloat", "(JJ)F", "GetGetFloat_JJHandler")]
		public virtual unsafe float GetFloat (long columnIndex, long rowIndex)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (columnIndex);
				__args [1] = new JniArgumentValue (rowIndex);
				// Single is the .NET name for float, and "F" is its JNI code. Calling a Double
				// invoke against this key would not match the method.
				float __ret = _members.InstanceMethods.InvokeVirtualSingleMethod ("getFloat.(JJ)F", this, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for getLink.
		/// </summary>
		static Delegate cb_getLink_JJ;
#pragma warning disable 0169
		static Delegate GetGetLink_JJHandler ()
		{
			if (cb_getLink_JJ == null)
				cb_getLink_JJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long, long>) n_GetLink_JJ);
			return cb_getLink_JJ;
		}

		/// <summary>
		/// The link value travels as a plain long in both directions.
		/// </summary>
		static long n_GetLink_JJ (IntPtr jnienv, IntPtr native__this, long columnIndex, long rowIndex)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetLink (columnIndex, rowIndex);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='getLink' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("getLink", "(JJ)J", "GetGetLink_JJHandler")]
		public virtual unsafe long GetLink (long columnIndex, long rowIndex)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (columnIndex);
				__args [1] = new JniArgumentValue (rowIndex);
				// Returns the link as a raw long, not a row object. Turning it into a row is up to
				// the caller.
				long __ret = _members.InstanceMethods.InvokeVirtualInt64Method ("getLink.(JJ)J", this, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for getLinkTarget.
		/// </summary>
		static Delegate cb_getLinkTarget_J;
#pragma warning disable 0169
		static Delegate GetGetLinkTarget_JHandler ()
		{
			if (cb_getLinkTarget_J == null)
				cb_getLinkTarget_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetLinkTarget_J);
			return cb_getLinkTarget_J;
		}

		/// <summary>
		/// Returns a new local reference to the Table the override gives back.
		/// </summary>
		static IntPtr n_GetLinkTarget_J (IntPtr jnienv, IntPtr native__this, long columnIndex)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetLinkTarget (columnIndex));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='getLinkTarget' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getLinkTarget", "(J)Lio/realm/internal/Table;", "GetGetLinkTarget_JHandler")]
		public virtual unsafe global::IO.Realm.Internal.Table GetLinkTarget (long columnIndex)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				 // The result is a Table reference for the table that the column at columnIndex
				 // points to.
				 global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLinkTarget.(J)Lio/realm/internal/Table;", this, __args);
				// Reuses an existing managed Table wrapper for that Java object if there is one.
				// Otherwise it builds one through the protected constructor and takes over the
				// reference.
				return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for getLong.
		/// </summary>
		static Delegate cb_getLong_JJ;
#pragma warning disable 0169
		static Delegate GetGetLong_JJHandler ()
		{
			if (cb_getLong_JJ == null)
				cb_getLong_JJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long, long>) n_GetLong_JJ);
			return cb_getLong_JJ;
		}

		/// <summary>
		/// Two longs in and one long out, with no conversion.
		/// </summary>
		static long n_GetLong_JJ (IntPtr jnienv, IntPtr native__this, long columnIndex, long rowIndex)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetLong (columnIndex, rowIndex);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='getLong' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("getLong", "(JJ)J", "GetGetLong_JJHandler")]
		public virtual unsafe long GetLong (long columnIndex, long rowIndex)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (columnIndex);
				__args [1] = new JniArgumentValue (rowIndex);
				// Shares the signature "(JJ)J" with getLink, so only the method name in the key
				// tells the two reads apart.
				long __ret = _members.InstanceMethods.InvokeVirtualInt64Method ("getLong.(JJ)J", this, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for getString.
		/// </summary>
		static Delegate cb_getString_JJ;
#pragma warning disable 0169
		static Delegate GetGetString_JJHandler ()
		{
			if (cb_getString_JJ == null)
				cb_getString_JJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long, IntPtr>) n_GetString_JJ);
			return cb_getString_JJ;
		}

		/// <summary>
		/// JNIEnv.NewString makes a new Java string from the override's result, and a null result
		/// becomes a JNI null.
		/// </summary>
		static IntPtr n_GetString_JJ (IntPtr jnienv, IntPtr native__this, long columnIndex, long rowIndex)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetString (columnIndex, rowIndex));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='getString' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("getString", "(JJ)Ljava/lang/String;", "GetGetString_JJHandler")]
		public virtual unsafe string GetString (long columnIndex, long rowIndex)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (columnIndex);
				__args [1] = new JniArgumentValue (rowIndex);
				 global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getString.(JJ)Ljava/lang/String;", this, __args);
				// GetString copies and then frees the returned reference. A Java null cell value
				// comes back as a null C# string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for getTable.
		/// </summary>
		static Delegate cb_getTable;
#pragma warning disable 0169
		static Delegate GetGetTableHandler ()
		{
			if (cb_getTable == null)
				cb_getTable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTable);
			return cb_getTable;
		}

		/// <summary>
		/// Passes the override's Table back as a new local reference.
		/// </summary>
		static IntPtr n_GetTable (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetTable ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='getTable' and count(parameter)=0]"
		[Register ("getTable", "()Lio/realm/internal/Table;", "GetGetTableHandler")]
		public virtual unsafe global::IO.Realm.Internal.Table GetTable ()
		{
			try {
				 // Takes no arguments, so the argument pointer is null.
				 global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTable.()Lio/realm/internal/Table;", this, null);
				// If the Java method returns the same Java object that backs this wrapper,
				// GetObject finds the registered wrapper and can return this very instance.
				return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='getTableNameForClass' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getTableNameForClass", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetTableNameForClass (string name)
		{
			// The static counterpart to GetClassNameForTable takes a class name. Like it, it has
			// no callback pair because it cannot be overridden.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				 // Called through StaticMethods with no receiver. Only the class resolved by
				 // _members is needed.
				 global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("getTableNameForClass.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument's Java string. The result was freed by GetString above.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Callback cache for getUncheckedRow.
		/// </summary>
		static Delegate cb_getUncheckedRow_J;
#pragma warning disable 0169
		static Delegate GetGetUncheckedRow_JHandler ()
		{
			if (cb_getUncheckedRow_J == null)
				cb_getUncheckedRow_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetUncheckedRow_J);
			return cb_getUncheckedRow_J;
		}

		/// <summary>
		/// Gives Java a new local reference to the UncheckedRow returned by the override.
		/// </summary>
		static IntPtr n_GetUncheckedRow_J (IntPtr jnienv, IntPtr native__this, long index)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetUncheckedRow (index));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='getUncheckedRow' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getUncheckedRow", "(J)Lio/realm/internal/UncheckedRow;", "GetGetUncheckedRow_JHandler")]
		public virtual unsafe global::IO.Realm.Internal.UncheckedRow GetUncheckedRow (long index)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (index);
				 // Decodes "(J)Lio/realm/internal/UncheckedRow;" as one long in and an
				 // UncheckedRow out, the same input shape as getCheckedRow but a different result
				 // type.
				 global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getUncheckedRow.(J)Lio/realm/internal/UncheckedRow;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.UncheckedRow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for getUncheckedRowByPointer.
		/// </summary>
		static Delegate cb_getUncheckedRowByPointer_J;
#pragma warning disable 0169
		static Delegate GetGetUncheckedRowByPointer_JHandler ()
		{
			if (cb_getUncheckedRowByPointer_J == null)
				cb_getUncheckedRowByPointer_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetUncheckedRowByPointer_J);
			return cb_getUncheckedRowByPointer_J;
		}

		/// <summary>
		/// nativeRowPointer reaches the override as an ordinary long. Nothing here checks or
		/// interprets it.
		/// </summary>
		static IntPtr n_GetUncheckedRowByPointer_J (IntPtr jnienv, IntPtr native__this, long nativeRowPointer)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetUncheckedRowByPointer (nativeRowPointer));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='getUncheckedRowByPointer' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getUncheckedRowByPointer", "(J)Lio/realm/internal/UncheckedRow;", "GetGetUncheckedRowByPointer_JHandler")]
		public virtual unsafe global::IO.Realm.Internal.UncheckedRow GetUncheckedRowByPointer (long nativeRowPointer)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The pointer value is stored as a jlong, so all 64 bits are kept even in a 32-bit
				// process.
				__args [0] = new JniArgumentValue (nativeRowPointer);
				 global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getUncheckedRowByPointer.(J)Lio/realm/internal/UncheckedRow;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.UncheckedRow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for hasSameSchema.
		/// </summary>
		static Delegate cb_hasSameSchema_Lio_realm_internal_Table_;
#pragma warning disable 0169
		static Delegate GetHasSameSchema_Lio_realm_internal_Table_Handler ()
		{
			if (cb_hasSameSchema_Lio_realm_internal_Table_ == null)
				cb_hasSameSchema_Lio_realm_internal_Table_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasSameSchema_Lio_realm_internal_Table_);
			return cb_hasSameSchema_Lio_realm_internal_Table_;
		}

		/// <summary>
		/// The other table is resolved to its managed wrapper with DoNotTransfer before the
		/// override compares it.
		/// </summary>
		static bool n_HasSameSchema_Lio_realm_internal_Table_ (IntPtr jnienv, IntPtr native__this, IntPtr native_table)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.Internal.Table table = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (native_table, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasSameSchema (table);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='hasSameSchema' and count(parameter)=1 and parameter[1][@type='io.realm.internal.Table']]"
		[Register ("hasSameSchema", "(Lio/realm/internal/Table;)Z", "GetHasSameSchema_Lio_realm_internal_Table_Handler")]
		public virtual unsafe bool HasSameSchema (global::IO.Realm.Internal.Table table)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null table becomes a JNI null. Passing this compares the table with itself on
				// the Java side.
				__args [0] = new JniArgumentValue ((table == null) ? IntPtr.Zero : ((global::Java.Lang.Object) table).Handle);
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasSameSchema.(Lio/realm/internal/Table;)Z", this, __args);
				return __ret;
			} finally {
				// Keeps the other table's wrapper alive until the Java comparison has returned.
				global::System.GC.KeepAlive (table);
			}
		}

		/// <summary>
		/// Callback cache for hasSearchIndex.
		/// </summary>
		static Delegate cb_hasSearchIndex_J;
#pragma warning disable 0169
		static Delegate GetHasSearchIndex_JHandler ()
		{
			if (cb_hasSearchIndex_J == null)
				cb_hasSearchIndex_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_HasSearchIndex_J);
			return cb_hasSearchIndex_J;
		}

		/// <summary>
		/// One long in and a boolean out, passed through unchanged.
		/// </summary>
		static bool n_HasSearchIndex_J (IntPtr jnienv, IntPtr native__this, long columnIndex)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasSearchIndex (columnIndex);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='hasSearchIndex' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("hasSearchIndex", "(J)Z", "GetHasSearchIndex_JHandler")]
		public virtual unsafe bool HasSearchIndex (long columnIndex)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				// Reports whatever the Java method answers for that column index. Nothing is
				// remembered from earlier AddSearchIndex or RemoveSearchIndex calls.
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasSearchIndex.(J)Z", this, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for incrementLong; the _JJJ suffix marks its three long parameters.
		/// </summary>
		static Delegate cb_incrementLong_JJJ;
#pragma warning disable 0169
		static Delegate GetIncrementLong_JJJHandler ()
		{
			if (cb_incrementLong_JJJ == null)
				cb_incrementLong_JJJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long, long>) n_IncrementLong_JJJ);
			return cb_incrementLong_JJJ;
		}

		/// <summary>
		/// All three longs go to the override in the same order they arrived.
		/// </summary>
		static void n_IncrementLong_JJJ (IntPtr jnienv, IntPtr native__this, long columnIndex, long rowIndex, long value)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IncrementLong (columnIndex, rowIndex, value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='incrementLong' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long']]"
		[Register ("incrementLong", "(JJJ)V", "GetIncrementLong_JJJHandler")]
		public virtual unsafe void IncrementLong (long columnIndex, long rowIndex, long value)
		{
			try {
				// Three slots hold column, row and amount, in that order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (columnIndex);
				__args [1] = new JniArgumentValue (rowIndex);
				// The amount is sent as given, so IncrementLong(0, 4, -1) passes -1 unchanged. No
				// sign or overflow check is made in C#.
				__args [2] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("incrementLong.(JJJ)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for insertColumn.
		/// </summary>
		static Delegate cb_insertColumn_JLio_realm_RealmFieldType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetInsertColumn_JLio_realm_RealmFieldType_Ljava_lang_String_Handler ()
		{
			if (cb_insertColumn_JLio_realm_RealmFieldType_Ljava_lang_String_ == null)
				cb_insertColumn_JLio_realm_RealmFieldType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, IntPtr>) n_InsertColumn_JLio_realm_RealmFieldType_Ljava_lang_String_);
			return cb_insertColumn_JLio_realm_RealmFieldType_Ljava_lang_String_;
		}

		/// <summary>
		/// The index comes first here. The type and name references are borrowed from the Java
		/// caller and read without taking ownership.
		/// </summary>
		static void n_InsertColumn_JLio_realm_RealmFieldType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, long columnIndex, IntPtr native_type, IntPtr native_name)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.RealmFieldType type = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmFieldType> (native_type, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			__this.InsertColumn (columnIndex, type, name);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='insertColumn' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='io.realm.RealmFieldType'] and parameter[3][@type='java.lang.String']]"
		[Register ("insertColumn", "(JLio/realm/RealmFieldType;Ljava/lang/String;)V", "GetInsertColumn_JLio_realm_RealmFieldType_Ljava_lang_String_Handler")]
		public virtual unsafe void InsertColumn (long columnIndex, global::IO.Realm.RealmFieldType type, string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Unlike AddColumn, the position comes first, followed by type and name, as
				// "(JLio/realm/RealmFieldType;Ljava/lang/String;)V" requires.
				__args [0] = new JniArgumentValue (columnIndex);
				// A null type is sent as a JNI null.
				__args [1] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [2] = new JniArgumentValue (native_name);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("insertColumn.(JLio/realm/RealmFieldType;Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the name's Java string. The type is kept alive on the next line instead,
				// since it belongs to its wrapper.
				JNIEnv.DeleteLocalRef (native_name);
				global::System.GC.KeepAlive (type);
			}
		}

		/// <summary>
		/// Callback cache for isColumnNullable.
		/// </summary>
		static Delegate cb_isColumnNullable_J;
#pragma warning disable 0169
		static Delegate GetIsColumnNullable_JHandler ()
		{
			if (cb_isColumnNullable_J == null)
				cb_isColumnNullable_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_IsColumnNullable_J);
			return cb_isColumnNullable_J;
		}

		/// <summary>
		/// Forwards the index and returns the override's boolean.
		/// </summary>
		static bool n_IsColumnNullable_J (IntPtr jnienv, IntPtr native__this, long columnIndex)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsColumnNullable (columnIndex);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='isColumnNullable' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("isColumnNullable", "(J)Z", "GetIsColumnNullable_JHandler")]
		public virtual unsafe bool IsColumnNullable (long columnIndex)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				// Each call asks Java again. The answer can differ after ConvertColumnToNullable
				// or ConvertColumnToNotNullable.
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isColumnNullable.(J)Z", this, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for isNull.
		/// </summary>
		static Delegate cb_isNull_JJ;
#pragma warning disable 0169
		static Delegate GetIsNull_JJHandler ()
		{
			if (cb_isNull_JJ == null)
				cb_isNull_JJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long, bool>) n_IsNull_JJ);
			return cb_isNull_JJ;
		}

		/// <summary>
		/// Column and row go to the override in that order.
		/// </summary>
		static bool n_IsNull_JJ (IntPtr jnienv, IntPtr native__this, long columnIndex, long rowIndex)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsNull (columnIndex, rowIndex);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='isNull' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("isNull", "(JJ)Z", "GetIsNull_JJHandler")]
		public virtual unsafe bool IsNull (long columnIndex, long rowIndex)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (columnIndex);
				__args [1] = new JniArgumentValue (rowIndex);
				// Shares "(JJ)Z" with getBoolean and isNullLink, so the method name alone picks
				// which Java method runs.
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isNull.(JJ)Z", this, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for isNullLink.
		/// </summary>
		static Delegate cb_isNullLink_JJ;
#pragma warning disable 0169
		static Delegate GetIsNullLink_JJHandler ()
		{
			if (cb_isNullLink_JJ == null)
				cb_isNullLink_JJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long, bool>) n_IsNullLink_JJ);
			return cb_isNullLink_JJ;
		}

		/// <summary>
		/// Forwards both indices unchanged.
		/// </summary>
		static bool n_IsNullLink_JJ (IntPtr jnienv, IntPtr native__this, long columnIndex, long rowIndex)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsNullLink (columnIndex, rowIndex);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='isNullLink' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("isNullLink", "(JJ)Z", "GetIsNullLink_JJHandler")]
		public virtual unsafe bool IsNullLink (long columnIndex, long rowIndex)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (columnIndex);
				__args [1] = new JniArgumentValue (rowIndex);
				// Column comes first and row second, in the same order as every other per-cell
				// call in this class.
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isNullLink.(JJ)Z", this, __args);
				return __ret;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='migratePrimaryKeyTableIfNeeded' and count(parameter)=1 and parameter[1][@type='io.realm.internal.OsSharedRealm']]"
		[Register ("migratePrimaryKeyTableIfNeeded", "(Lio/realm/internal/OsSharedRealm;)V", "")]
		public static unsafe void MigratePrimaryKeyTableIfNeeded (global::IO.Realm.Internal.OsSharedRealm sharedRealm)
		{
			// A static call with one object argument, so it has neither a receiver nor a callback
			// pair.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null sharedRealm becomes a JNI null.
				__args [0] = new JniArgumentValue ((sharedRealm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sharedRealm).Handle);
				_members.StaticMethods.InvokeVoidMethod ("migratePrimaryKeyTableIfNeeded.(Lio/realm/internal/OsSharedRealm;)V", __args);
			} finally {
				// Keeps the OsSharedRealm wrapper alive until the static call returns.
				global::System.GC.KeepAlive (sharedRealm);
			}
		}

		/// <summary>
		/// Callback cache for moveLastOver.
		/// </summary>
		static Delegate cb_moveLastOver_J;
#pragma warning disable 0169
		static Delegate GetMoveLastOver_JHandler ()
		{
			if (cb_moveLastOver_J == null)
				cb_moveLastOver_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_MoveLastOver_J);
			return cb_moveLastOver_J;
		}

		/// <summary>
		/// The row index goes to the override unchanged.
		/// </summary>
		static void n_MoveLastOver_J (IntPtr jnienv, IntPtr native__this, long rowIndex)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MoveLastOver (rowIndex);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='moveLastOver' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("moveLastOver", "(J)V", "GetMoveLastOver_JHandler")]
		public virtual unsafe void MoveLastOver (long rowIndex)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (rowIndex);
				// Takes only a row index. What happens to the other rows is decided in Java.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("moveLastOver.(J)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='nativeFindFirstInt' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long']]"
		[Register ("nativeFindFirstInt", "(JJJ)J", "")]
		public static unsafe long NativeFindFirstInt (long p0, long p1, long p2)
		{
			// The parameters keep the positional names p0, p1 and p2. Only their Java types are
			// known here: three longs, passed in that order. A static method such as this has no
			// handler, so there is no callback for it.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// InvokeInt64Method calls the static method and returns its long unchanged.
				long __ret = _members.StaticMethods.InvokeInt64Method ("nativeFindFirstInt.(JJJ)J", __args);
				return __ret;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='nativeFindFirstNull' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("nativeFindFirstNull", "(JJ)J", "")]
		public static unsafe long NativeFindFirstNull (long p0, long p1)
		{
			// Two long arguments are sent in order for "(JJ)J".
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				long __ret = _members.StaticMethods.InvokeInt64Method ("nativeFindFirstNull.(JJ)J", __args);
				return __ret;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='nativeFindFirstString' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.String']]"
		[Register ("nativeFindFirstString", "(JJLjava/lang/String;)J", "")]
		public static unsafe long NativeFindFirstString (long p0, long p1, string p2)
		{
			// p2 is turned into a Java string before the try, and a null p2 becomes a JNI null.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				// "(JJLjava/lang/String;)J" fixes the order as two longs and then the string,
				// matching slots 0 to 2.
				long __ret = _members.StaticMethods.InvokeInt64Method ("nativeFindFirstString.(JJLjava/lang/String;)J", __args);
				return __ret;
			} finally {
				// Frees the Java copy of p2 whether the call returned or threw.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='nativeIncrementLong' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='long']]"
		[Register ("nativeIncrementLong", "(JJJJ)V", "")]
		public static unsafe void NativeIncrementLong (long p0, long p1, long p2, long p3)
		{
			// Four long slots are sent in order for "(JJJJ)V", with no result.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				_members.StaticMethods.InvokeVoidMethod ("nativeIncrementLong.(JJJJ)V", __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='nativeNullifyLink' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long']]"
		[Register ("nativeNullifyLink", "(JJJ)V", "")]
		public static unsafe void NativeNullifyLink (long p0, long p1, long p2)
		{
			// Three longs are sent for "(JJJ)V". Nothing is returned.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				_members.StaticMethods.InvokeVoidMethod ("nativeNullifyLink.(JJJ)V", __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='nativeSetBoolean' and count(parameter)=5 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean']]"
		[Register ("nativeSetBoolean", "(JJJZZ)V", "")]
		public static unsafe void NativeSetBoolean (long p0, long p1, long p2, bool p3, bool p4)
		{
			try {
				// Five slots hold three longs followed by two booleans, which is exactly the
				// "(JJJZZ)V" order. Swapping p3 and p4 compiles without error but changes what
				// Java receives.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				_members.StaticMethods.InvokeVoidMethod ("nativeSetBoolean.(JJJZZ)V", __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='nativeSetByteArray' and count(parameter)=5 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='byte[]'] and parameter[5][@type='boolean']]"
		[Register ("nativeSetByteArray", "(JJJ[BZ)V", "")]
		public static unsafe void NativeSetByteArray (long p0, long p1, long p2, byte[] p3, bool p4)
		{
			// NewArray copies p3 into a new Java byte[] before the call.
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (p4);
				// "[B" in the signature is the byte array in slot 3, and the trailing "Z" is p4.
				_members.StaticMethods.InvokeVoidMethod ("nativeSetByteArray.(JJJ[BZ)V", __args);
			} finally {
				// Runs only when an array was passed, so a null p3 skips both the copy-back and
				// the delete.
				if (p3 != null) {
					// Copies the Java array's contents back into p3. Any bytes the Java method
					// changed therefore show up in the caller's managed array after the call.
					JNIEnv.CopyArray (native_p3, p3);
					// Releases the Java array only after its contents have been copied back.
					JNIEnv.DeleteLocalRef (native_p3);
				}
				global::System.GC.KeepAlive (p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='nativeSetDouble' and count(parameter)=5 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='double'] and parameter[5][@type='boolean']]"
		[Register ("nativeSetDouble", "(JJJDZ)V", "")]
		public static unsafe void NativeSetDouble (long p0, long p1, long p2, double p3, bool p4)
		{
			// Five slots for "(JJJDZ)V": three longs, the double p3, then the boolean p4.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				_members.StaticMethods.InvokeVoidMethod ("nativeSetDouble.(JJJDZ)V", __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='nativeSetFloat' and count(parameter)=5 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='float'] and parameter[5][@type='boolean']]"
		[Register ("nativeSetFloat", "(JJJFZ)V", "")]
		public static unsafe void NativeSetFloat (long p0, long p1, long p2, float p3, bool p4)
		{
			// Same layout as NativeSetDouble, except that p3 is a float, which matches "F".
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				_members.StaticMethods.InvokeVoidMethod ("nativeSetFloat.(JJJFZ)V", __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='nativeSetLink' and count(parameter)=5 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='long'] and parameter[5][@type='boolean']]"
		[Register ("nativeSetLink", "(JJJJZ)V", "")]
		public static unsafe void NativeSetLink (long p0, long p1, long p2, long p3, bool p4)
		{
			// "(JJJJZ)V" takes four longs and then a boolean, the same shape as nativeSetLong and
			// nativeSetTimestamp. Only the method name in the key tells them apart.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				_members.StaticMethods.InvokeVoidMethod ("nativeSetLink.(JJJJZ)V", __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='nativeSetLong' and count(parameter)=5 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='long'] and parameter[5][@type='boolean']]"
		[Register ("nativeSetLong", "(JJJJZ)V", "")]
		public static unsafe void NativeSetLong (long p0, long p1, long p2, long p3, bool p4)
		{
			// Four longs then a boolean, sent in order.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				_members.StaticMethods.InvokeVoidMethod ("nativeSetLong.(JJJJZ)V", __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='nativeSetNull' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='boolean']]"
		[Register ("nativeSetNull", "(JJJZ)V", "")]
		public static unsafe void NativeSetNull (long p0, long p1, long p2, bool p3)
		{
			// Four slots: three longs and the boolean p3, for "(JJJZ)V". No value argument is
			// sent.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				_members.StaticMethods.InvokeVoidMethod ("nativeSetNull.(JJJZ)V", __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='nativeSetString' and count(parameter)=5 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='boolean']]"
		[Register ("nativeSetString", "(JJJLjava/lang/String;Z)V", "")]
		public static unsafe void NativeSetString (long p0, long p1, long p2, string p3, bool p4)
		{
			// Converts p3 to a Java string up front, and a null p3 becomes a JNI null.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (p4);
				_members.StaticMethods.InvokeVoidMethod ("nativeSetString.(JJJLjava/lang/String;Z)V", __args);
			} finally {
				// Frees the Java copy of p3 after the static call, including when it throws.
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='nativeSetTimestamp' and count(parameter)=5 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='long'] and parameter[5][@type='boolean']]"
		[Register ("nativeSetTimestamp", "(JJJJZ)V", "")]
		public static unsafe void NativeSetTimestamp (long p0, long p1, long p2, long p3, bool p4)
		{
			// p3 is a plain long here. This wrapper does not turn it into or out of a date object.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				_members.StaticMethods.InvokeVoidMethod ("nativeSetTimestamp.(JJJJZ)V", __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for nullifyLink.
		/// </summary>
		static Delegate cb_nullifyLink_JJ;
#pragma warning disable 0169
		static Delegate GetNullifyLink_JJHandler ()
		{
			if (cb_nullifyLink_JJ == null)
				cb_nullifyLink_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long>) n_NullifyLink_JJ);
			return cb_nullifyLink_JJ;
		}

		/// <summary>
		/// Forwards column and row to the override with nothing returned.
		/// </summary>
		static void n_NullifyLink_JJ (IntPtr jnienv, IntPtr native__this, long columnIndex, long rowIndex)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NullifyLink (columnIndex, rowIndex);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='nullifyLink' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("nullifyLink", "(JJ)V", "GetNullifyLink_JJHandler")]
		public virtual unsafe void NullifyLink (long columnIndex, long rowIndex)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (columnIndex);
				__args [1] = new JniArgumentValue (rowIndex);
				// Column then row, as in every per-cell call. No result comes back.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("nullifyLink.(JJ)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for removeColumn.
		/// </summary>
		static Delegate cb_removeColumn_J;
#pragma warning disable 0169
		static Delegate GetRemoveColumn_JHandler ()
		{
			if (cb_removeColumn_J == null)
				cb_removeColumn_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_RemoveColumn_J);
			return cb_removeColumn_J;
		}

		/// <summary>
		/// Passes the index to the override unchanged.
		/// </summary>
		static void n_RemoveColumn_J (IntPtr jnienv, IntPtr native__this, long columnIndex)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveColumn (columnIndex);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='removeColumn' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("removeColumn", "(J)V", "GetRemoveColumn_JHandler")]
		public virtual unsafe void RemoveColumn (long columnIndex)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				// Sends only the index. Any indices that later change after a removal are tracked
				// on the Java side, not here.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeColumn.(J)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for removeSearchIndex.
		/// </summary>
		static Delegate cb_removeSearchIndex_J;
#pragma warning disable 0169
		static Delegate GetRemoveSearchIndex_JHandler ()
		{
			if (cb_removeSearchIndex_J == null)
				cb_removeSearchIndex_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_RemoveSearchIndex_J);
			return cb_removeSearchIndex_J;
		}

		/// <summary>
		/// Forwards the index without checking whether a search index exists.
		/// </summary>
		static void n_RemoveSearchIndex_J (IntPtr jnienv, IntPtr native__this, long columnIndex)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveSearchIndex (columnIndex);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='removeSearchIndex' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("removeSearchIndex", "(J)V", "GetRemoveSearchIndex_JHandler")]
		public virtual unsafe void RemoveSearchIndex (long columnIndex)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				// Sends the index as-is. HasSearchIndex is the way to query the result afterwards.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeSearchIndex.(J)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for renameColumn.
		/// </summary>
		static Delegate cb_renameColumn_JLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRenameColumn_JLjava_lang_String_Handler ()
		{
			if (cb_renameColumn_JLjava_lang_String_ == null)
				cb_renameColumn_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_RenameColumn_JLjava_lang_String_);
			return cb_renameColumn_JLjava_lang_String_;
		}

		/// <summary>
		/// Copies the new name into a managed string before calling the override.
		/// </summary>
		static void n_RenameColumn_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long columnIndex, IntPtr native_newName)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string newName = JNIEnv.GetString (native_newName, JniHandleOwnership.DoNotTransfer);
			__this.RenameColumn (columnIndex, newName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='renameColumn' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
		[Register ("renameColumn", "(JLjava/lang/String;)V", "GetRenameColumn_JLjava_lang_String_Handler")]
		public virtual unsafe void RenameColumn (long columnIndex, string newName)
		{
			// A null newName becomes a JNI null, while an empty name "" still creates a real Java
			// string.
			IntPtr native_newName = JNIEnv.NewString (newName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (columnIndex);
				__args [1] = new JniArgumentValue (native_newName);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("renameColumn.(JLjava/lang/String;)V", this, __args);
			} finally {
				// Frees the Java copy of the new name.
				JNIEnv.DeleteLocalRef (native_newName);
			}
		}

		/// <summary>
		/// Callback cache for setBinaryByteArray. "arrayB" in the name stands for the byte[]
		/// parameter.
		/// </summary>
		static Delegate cb_setBinaryByteArray_JJarrayBZ;
#pragma warning disable 0169
		static Delegate GetSetBinaryByteArray_JJarrayBZHandler ()
		{
			if (cb_setBinaryByteArray_JJarrayBZ == null)
				cb_setBinaryByteArray_JJarrayBZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long, IntPtr, bool>) n_SetBinaryByteArray_JJarrayBZ);
			return cb_setBinaryByteArray_JJarrayBZ;
		}

		/// <summary>
		/// Uses a two-way copy so that writes made by the managed override reach the Java caller's
		/// array.
		/// </summary>
		static void n_SetBinaryByteArray_JJarrayBZ (IntPtr jnienv, IntPtr native__this, long columnIndex, long rowIndex, IntPtr native_data, bool isDefault)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java bytes into a new managed array and leaves the caller's
			// reference alone.
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetBinaryByteArray (columnIndex, rowIndex, data, isDefault);
			// After the override runs, copies the managed bytes back into the Java array. If
			// native_data was null, data is null and the copy is skipped.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='setBinaryByteArray' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='byte[]'] and parameter[4][@type='boolean']]"
		[Register ("setBinaryByteArray", "(JJ[BZ)V", "GetSetBinaryByteArray_JJarrayBZHandler")]
		public virtual unsafe void SetBinaryByteArray (long columnIndex, long rowIndex, byte[] data, bool isDefault)
		{
			// NewArray copies data into a new Java byte[], so Java never works on the managed
			// array directly.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (columnIndex);
				__args [1] = new JniArgumentValue (rowIndex);
				__args [2] = new JniArgumentValue (native_data);
				__args [3] = new JniArgumentValue (isDefault);
				// Decodes "(JJ[BZ)V" as column, row, the byte array, then isDefault.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setBinaryByteArray.(JJ[BZ)V", this, __args);
			} finally {
				// The copy-back and delete happen only when an array was passed. A null data skips
				// both.
				if (data != null) {
					// Copies any changes Java made back into the caller's data. A caller that
					// reuses the array afterwards therefore sees Java's bytes.
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps data alive until its copy-back has finished.
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Callback cache for setBoolean.
		/// </summary>
		static Delegate cb_setBoolean_JJZZ;
#pragma warning disable 0169
		static Delegate GetSetBoolean_JJZZHandler ()
		{
			if (cb_setBoolean_JJZZ == null)
				cb_setBoolean_JJZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long, bool, bool>) n_SetBoolean_JJZZ);
			return cb_setBoolean_JJZZ;
		}

		/// <summary>
		/// Forwards column, row, value and isDefault, all primitives, in that order.
		/// </summary>
		static void n_SetBoolean_JJZZ (IntPtr jnienv, IntPtr native__this, long columnIndex, long rowIndex, bool value, bool isDefault)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBoolean (columnIndex, rowIndex, value, isDefault);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='setBoolean' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
		[Register ("setBoolean", "(JJZZ)V", "GetSetBoolean_JJZZHandler")]
		public virtual unsafe void SetBoolean (long columnIndex, long rowIndex, bool value, bool isDefault)
		{
			try {
				// Four slots in Java order. The value comes before isDefault, and both are
				// booleans, so swapping them compiles without error.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (columnIndex);
				__args [1] = new JniArgumentValue (rowIndex);
				__args [2] = new JniArgumentValue (value);
				// isDefault is sent as given. What it changes is decided in Java.
				__args [3] = new JniArgumentValue (isDefault);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setBoolean.(JJZZ)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for setDate.
		/// </summary>
		static Delegate cb_setDate_JJLjava_util_Date_Z;
#pragma warning disable 0169
		static Delegate GetSetDate_JJLjava_util_Date_ZHandler ()
		{
			if (cb_setDate_JJLjava_util_Date_Z == null)
				cb_setDate_JJLjava_util_Date_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long, IntPtr, bool>) n_SetDate_JJLjava_util_Date_Z);
			return cb_setDate_JJLjava_util_Date_Z;
		}

		/// <summary>
		/// The Date reference is borrowed from Java and wrapped without taking ownership.
		/// </summary>
		static void n_SetDate_JJLjava_util_Date_Z (IntPtr jnienv, IntPtr native__this, long columnIndex, long rowIndex, IntPtr native_date, bool isDefault)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date date = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_date, JniHandleOwnership.DoNotTransfer);
			__this.SetDate (columnIndex, rowIndex, date, isDefault);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='setDate' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='java.util.Date'] and parameter[4][@type='boolean']]"
		[Register ("setDate", "(JJLjava/util/Date;Z)V", "GetSetDate_JJLjava_util_Date_ZHandler")]
		public virtual unsafe void SetDate (long columnIndex, long rowIndex, global::Java.Util.Date date, bool isDefault)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (columnIndex);
				__args [1] = new JniArgumentValue (rowIndex);
				// A null date becomes a JNI null. SetNull exists as a separate call for clearing a
				// cell.
				__args [2] = new JniArgumentValue ((date == null) ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
				__args [3] = new JniArgumentValue (isDefault);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDate.(JJLjava/util/Date;Z)V", this, __args);
			} finally {
				// Keeps the Date wrapper reachable until the Java call has read it.
				global::System.GC.KeepAlive (date);
			}
		}

		/// <summary>
		/// Callback cache for setDouble.
		/// </summary>
		static Delegate cb_setDouble_JJDZ;
#pragma warning disable 0169
		static Delegate GetSetDouble_JJDZHandler ()
		{
			if (cb_setDouble_JJDZ == null)
				cb_setDouble_JJDZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long, double, bool>) n_SetDouble_JJDZ);
			return cb_setDouble_JJDZ;
		}

		/// <summary>
		/// Forwards the double and isDefault without conversion.
		/// </summary>
		static void n_SetDouble_JJDZ (IntPtr jnienv, IntPtr native__this, long columnIndex, long rowIndex, double value, bool isDefault)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDouble (columnIndex, rowIndex, value, isDefault);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='setDouble' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='double'] and parameter[4][@type='boolean']]"
		[Register ("setDouble", "(JJDZ)V", "GetSetDouble_JJDZHandler")]
		public virtual unsafe void SetDouble (long columnIndex, long rowIndex, double value, bool isDefault)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (columnIndex);
				__args [1] = new JniArgumentValue (rowIndex);
				// The value fills slot 2 as a jdouble, matching "D" in "(JJDZ)V".
				__args [2] = new JniArgumentValue (value);
				__args [3] = new JniArgumentValue (isDefault);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDouble.(JJDZ)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for setFloat.
		/// </summary>
		static Delegate cb_setFloat_JJFZ;
#pragma warning disable 0169
		static Delegate GetSetFloat_JJFZHandler ()
		{
			if (cb_setFloat_JJFZ == null)
				cb_setFloat_JJFZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long, float, bool>) n_SetFloat_JJFZ);
			return cb_setFloat_JJFZ;
		}

		/// <summary>
		/// The float reaches the override as a jfloat.
		/// </summary>
		static void n_SetFloat_JJFZ (IntPtr jnienv, IntPtr native__this, long columnIndex, long rowIndex, float value, bool isDefault)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFloat (columnIndex, rowIndex, value, isDefault);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='setFloat' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='float'] and parameter[4][@type='boolean']]"
		[Register ("setFloat", "(JJFZ)V", "GetSetFloat_JJFZHandler")]
		public virtual unsafe void SetFloat (long columnIndex, long rowIndex, float value, bool isDefault)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (columnIndex);
				__args [1] = new JniArgumentValue (rowIndex);
				// A float stays a jfloat here. SetFloat(c, r, 0.1f, false) stores the float
				// nearest to 0.1, which differs from the double 0.1.
				__args [2] = new JniArgumentValue (value);
				__args [3] = new JniArgumentValue (isDefault);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setFloat.(JJFZ)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for setLink.
		/// </summary>
		static Delegate cb_setLink_JJJZ;
#pragma warning disable 0169
		static Delegate GetSetLink_JJJZHandler ()
		{
			if (cb_setLink_JJJZ == null)
				cb_setLink_JJJZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long, long, bool>) n_SetLink_JJJZ);
			return cb_setLink_JJJZ;
		}

		/// <summary>
		/// The link value is an ordinary long, passed through with the other arguments.
		/// </summary>
		static void n_SetLink_JJJZ (IntPtr jnienv, IntPtr native__this, long columnIndex, long rowIndex, long value, bool isDefault)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLink (columnIndex, rowIndex, value, isDefault);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='setLink' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='boolean']]"
		[Register ("setLink", "(JJJZ)V", "GetSetLink_JJJZHandler")]
		public virtual unsafe void SetLink (long columnIndex, long rowIndex, long value, bool isDefault)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (columnIndex);
				__args [1] = new JniArgumentValue (rowIndex);
				// The target is given as a long in slot 2, the same layout as setLong, so the
				// method name alone decides how Java treats it.
				__args [2] = new JniArgumentValue (value);
				__args [3] = new JniArgumentValue (isDefault);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setLink.(JJJZ)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for setLong.
		/// </summary>
		static Delegate cb_setLong_JJJZ;
#pragma warning disable 0169
		static Delegate GetSetLong_JJJZHandler ()
		{
			if (cb_setLong_JJJZ == null)
				cb_setLong_JJJZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long, long, bool>) n_SetLong_JJJZ);
			return cb_setLong_JJJZ;
		}

		/// <summary>
		/// Forwards all four values in order.
		/// </summary>
		static void n_SetLong_JJJZ (IntPtr jnienv, IntPtr native__this, long columnIndex, long rowIndex, long value, bool isDefault)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLong (columnIndex, rowIndex, value, isDefault);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='setLong' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='boolean']]"
		[Register ("setLong", "(JJJZ)V", "GetSetLong_JJJZHandler")]
		public virtual unsafe void SetLong (long columnIndex, long rowIndex, long value, bool isDefault)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (columnIndex);
				__args [1] = new JniArgumentValue (rowIndex);
				// The value and the column and row indices are all longs, so a swap between them
				// compiles without error. The order is column, row, value.
				__args [2] = new JniArgumentValue (value);
				__args [3] = new JniArgumentValue (isDefault);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setLong.(JJJZ)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for setNull.
		/// </summary>
		static Delegate cb_setNull_JJZ;
#pragma warning disable 0169
		static Delegate GetSetNull_JJZHandler ()
		{
			if (cb_setNull_JJZ == null)
				cb_setNull_JJZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long, bool>) n_SetNull_JJZ);
			return cb_setNull_JJZ;
		}

		/// <summary>
		/// Forwards column, row and isDefault. There is no value argument.
		/// </summary>
		static void n_SetNull_JJZ (IntPtr jnienv, IntPtr native__this, long columnIndex, long rowIndex, bool isDefault)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetNull (columnIndex, rowIndex, isDefault);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='setNull' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='boolean']]"
		[Register ("setNull", "(JJZ)V", "GetSetNull_JJZHandler")]
		public virtual unsafe void SetNull (long columnIndex, long rowIndex, bool isDefault)
		{
			try {
				// Three slots for "(JJZ)V": column, row, isDefault.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (columnIndex);
				__args [1] = new JniArgumentValue (rowIndex);
				__args [2] = new JniArgumentValue (isDefault);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setNull.(JJZ)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for setString.
		/// </summary>
		static Delegate cb_setString_JJLjava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetSetString_JJLjava_lang_String_ZHandler ()
		{
			if (cb_setString_JJLjava_lang_String_Z == null)
				cb_setString_JJLjava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long, IntPtr, bool>) n_SetString_JJLjava_lang_String_Z);
			return cb_setString_JJLjava_lang_String_Z;
		}

		/// <summary>
		/// Copies the Java string into a managed string before the override runs.
		/// </summary>
		static void n_SetString_JJLjava_lang_String_Z (IntPtr jnienv, IntPtr native__this, long columnIndex, long rowIndex, IntPtr native_value, bool isDefault)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetString (columnIndex, rowIndex, value, isDefault);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='setString' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='boolean']]"
		[Register ("setString", "(JJLjava/lang/String;Z)V", "GetSetString_JJLjava_lang_String_ZHandler")]
		public virtual unsafe void SetString (long columnIndex, long rowIndex, string value, bool isDefault)
		{
			// A null value becomes a JNI null, so this call can also pass a null string to the
			// Java method.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (columnIndex);
				__args [1] = new JniArgumentValue (rowIndex);
				__args [2] = new JniArgumentValue (native_value);
				__args [3] = new JniArgumentValue (isDefault);
				// Decodes "(JJLjava/lang/String;Z)V" as column, row, the string, then isDefault.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setString.(JJLjava/lang/String;Z)V", this, __args);
			} finally {
				// Frees the Java copy of value after the call, including when it throws.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Callback cache for size.
		/// </summary>
		static Delegate cb_size;
#pragma warning disable 0169
		static Delegate GetSizeHandler ()
		{
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_Size);
			return cb_size;
		}

		/// <summary>
		/// Returns the override's long as a jlong with no conversion.
		/// </summary>
		static long n_Size (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Size ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='size' and count(parameter)=0]"
		[Register ("size", "()J", "GetSizeHandler")]
		public virtual unsafe long Size ()
		{
			try {
				// A method rather than a property, unlike ColumnCount. Each call makes one JNI
				// round trip with no arguments.
				long __ret = _members.InstanceMethods.InvokeVirtualInt64Method ("size.()J", this, null);
				return __ret;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='throwDuplicatePrimaryKeyException' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("throwDuplicatePrimaryKeyException", "(Ljava/lang/Object;)V", "")]
		public static unsafe void ThrowDuplicatePrimaryKeyException (global::Java.Lang.Object value)
		{
			// A static call with one object argument and no callback pair.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// value is already a Java.Lang.Object, so its handle goes straight into the slot.
				// A null value becomes a JNI null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// A Java exception thrown by this method surfaces in C# as a managed exception at
				// this line, and the finally below still runs.
				_members.StaticMethods.InvokeVoidMethod ("throwDuplicatePrimaryKeyException.(Ljava/lang/Object;)V", __args);
			} finally {
				// Keeps value alive until the Java call has finished with its handle.
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Callback cache for where.
		/// </summary>
		static Delegate cb_where;
#pragma warning disable 0169
		static Delegate GetWhereHandler ()
		{
			if (cb_where == null)
				cb_where = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Where);
			return cb_where;
		}

		/// <summary>
		/// Returns a new local reference to the TableQuery the override builds.
		/// </summary>
		static IntPtr n_Where (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.Table __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Where ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='Table']/method[@name='where' and count(parameter)=0]"
		[Register ("where", "()Lio/realm/internal/TableQuery;", "GetWhereHandler")]
		public virtual unsafe global::IO.Realm.Internal.TableQuery Where ()
		{
			try {
				 // Takes no arguments. The Java method creates the query object.
				 global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("where.()Lio/realm/internal/TableQuery;", this, null);
				// Takes over the returned local reference and wraps it as a TableQuery, reusing an
				// existing wrapper for that Java object when one is registered.
				return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.TableQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
