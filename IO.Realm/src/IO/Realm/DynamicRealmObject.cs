/*
 * Exposes a Java object's fields to C# by field name, forwarding each getter and setter to the
 * Java method of the same name through JNI. Every public accessor turns the field name into a Java
 * string local reference and packs it, with any value, into a stack array of JNI arguments. It
 * then invokes the Java method through the shared _members table, converts the result back, and
 * deletes its local references in a finally block. The reverse path runs through the static n_
 * methods, which Java reaches through delegates that the Get…Handler methods create lazily and
 * cache; they convert the JNI arguments and dispatch to the managed virtual member, so a managed
 * override runs. Constructing an instance from managed code creates the Java object first and then
 * binds its handle to this wrapper.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;
using System;
using Object = Java.Lang.Object;
namespace IO.Realm
{
	/// <summary>
	/// <para>A class that wraps the fields in a <c><ref>c</c> using strings. This can be used whenever a typeclass</para><java-name>io/realm/DynamicRealmObject</java-name>
	/// </summary>
	[global::Android.Runtime.Register ("io/realm/DynamicRealmObject", DoNotGenerateAcw=true)]
	public class DynamicRealmObject : global::IO.Realm.RealmObject, global::IO.Realm.Internal.IRealmObjectProxy {

		/// <summary>
		/// JNI class handle for io/realm/DynamicRealmObject, read from _members so that the runtime
		/// and every accessor here share one class reference; `new` hides the base class's own
		/// class_ref.
		/// </summary>
		internal new static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the runtime this class's member table, so method lookups for this instance resolve
		/// against the DynamicRealmObject Java class rather than the base class's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the binding runtime which Java class this wrapper level stands for; it comes from
		/// _members, the same source as ThresholdType, so the two always describe the same level.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type _members was built with, which is DynamicRealmObject itself
		/// even when the instance is a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new object; transfer says whether
		/// this wrapper takes over the given reference (TransferLocalRef) or leaves it with the
		/// caller (DoNotTransfer).
		/// </summary>
		protected DynamicRealmObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Single per-type table, keyed by the JNI class name, through which every constructor,
		/// getter and setter here resolves and invokes its Java method using the name-and-signature
		/// string held in each __id.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("io/realm/DynamicRealmObject", typeof (DynamicRealmObject));

		/// <summary>
		/// <para>Creates a <c><ref>io::realm::DynamicRealmObject</c> that wraps an original <c><ref>io::realm::RealmObject</c> or <c><ref>io::realm::DynamicRealmObject</c> in a dynamic context.</para>
		/// </summary>
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "(Lio/realm/RealmModel;)V", "")]
		public unsafe DynamicRealmObject (global::IO.Realm.IRealmModel obj) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so a non-zero Handle here means the peer
			// is already bound to a Java instance, for example when the Java side created the
			// object first; creating a second Java object would leave this wrapper tied to the
			// wrong one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One-slot argument array on the stack holding the RealmModel handle; a null obj
				// is sent as a JNI null reference (IntPtr.Zero).
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// Passing GetType() instead of the fixed class lets a managed subclass get an
				// instance of its own Java type; the call hands back a local reference to the new
				// Java object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/realm/RealmModel;)V", GetType (), __args);
				// The wrapper takes over the local reference before construction finishes, so it
				// is already bound to its Java object when FinishCreateInstance runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and argument array, so the
				// RealmModel handle in __args must still be valid at this point.
				_members.InstanceMethods.FinishCreateInstance ("(Lio/realm/RealmModel;)V", this, __args);
			} finally {
				// Only the raw handle of obj went into the argument array, so this keeps the
				// managed wrapper from being collected until the JNI calls have finished.
				global::System.GC.KeepAlive (obj);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of getDynamicRealm; it stays null until the
		/// runtime first asks for the handler.
		/// </summary>
		static Delegate cb_getDynamicRealm;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on DynamicRealm, so the runtime
		/// finds it by name rather than through a direct call; it returns the delegate Java uses to
		/// reach n_GetDynamicRealm.
		/// </summary>
		static Delegate GetGetDynamicRealmHandler ()
		{
			// Lazy creation without a lock: concurrent first calls may each build a delegate, but
			// every one of them wraps the same static method, so whichever is stored behaves the
			// same.
			if (cb_getDynamicRealm == null)
				cb_getDynamicRealm = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDynamicRealm);
			return cb_getDynamicRealm;
		}

		/// <summary>
		/// Entry point Java calls with its JNI environment and the receiver's handle; the receiver
		/// is looked up with DoNotTransfer because the reference still belongs to the JNI caller.
		/// </summary>
		static IntPtr n_GetDynamicRealm (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.DynamicRealmObject __this = global::Java.Lang.Object.GetObject<global::IO.Realm.DynamicRealmObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a managed override runs, then hands Java a new local
			// reference to the result (IntPtr.Zero for null).
			return JNIEnv.ToLocalJniHandle (__this.DynamicRealm);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Returns the <c><ref>io::realm::Realm</c> this object belongs to.</para>
		/// </summary>
		/// <java-name>
		/// getDynamicRealm
		/// </java-name>
		public virtual unsafe global::IO.Realm.DynamicRealm DynamicRealm {
			// The third Register argument names the handler above, linking this getter to its
			// Java-to-managed path.
			[Register ("getDynamicRealm", "()Lio/realm/DynamicRealm;", "GetGetDynamicRealmHandler")]
			get {
				// Lookup key for _members: the Java method name, a dot, then its JNI signature; it
				// must match the Java method exactly or the lookup fails at call time.
				const string __id = "getDynamicRealm.()Lio/realm/DynamicRealm;";
				try {
					// Dispatches virtually on the Java side; the argument pointer is null because
					// getDynamicRealm takes no parameters.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the wrapper lookup,
					// which reuses an already registered managed peer for that Java object if one
					// exists; a Java null becomes C# null.
					return global::Java.Lang.Object.GetObject<global::IO.Realm.DynamicRealm> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of getType, filled on first request by
		/// GetGetTypeHandler.
		/// </summary>
		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Runs when Java calls getType on an object whose managed peer overrides Type; the
		/// receiver is again looked up without taking ownership.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.DynamicRealmObject __this = global::Java.Lang.Object.GetObject<global::IO.Realm.DynamicRealmObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A string is not a Java peer, so instead of ToLocalJniHandle the managed result is
			// copied into a new java.lang.String local reference for the caller.
			return JNIEnv.NewString (__this.Type);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Returns the model class name for this object.</para>
		/// </summary>
		/// <java-name>
		/// getType
		/// </java-name>
		public virtual unsafe string Type {
			// Links this getter to GetGetTypeHandler by name, the same way DynamicRealm is linked
			// to its handler.
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Ljava/lang/String;";
				try {
					// No arguments are needed, so no local references are created before the call
					// and the finally block has nothing to free.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Reads the returned java.lang.String into a managed string and, because of
					// TransferLocalRef, releases the local reference afterwards; a Java null
					// yields null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of the one-argument get.
		/// </summary>
		static Delegate cb_get_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGet_Ljava_lang_String_Handler ()
		{
			if (cb_get_Ljava_lang_String_ == null)
				cb_get_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Get_Ljava_lang_String_);
			return cb_get_Ljava_lang_String_;
		}

		/// <summary>
		/// Besides the receiver, converts the Java field-name string into a managed string without
		/// taking ownership, since native_fieldName is still owned by the caller.
		/// </summary>
		static IntPtr n_Get_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName)
		{
			global::IO.Realm.DynamicRealmObject __this = global::Java.Lang.Object.GetObject<global::IO.Realm.DynamicRealmObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual Get so an override decides the value, then returns a new local
			// reference to it for Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Get (fieldName));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Returns the value of a given field as a generic <c><ref>Object</c>.</para>
		/// </summary>
		/// <java-name>
		/// get
		/// </java-name>
		[Register ("get", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGet_Ljava_lang_String_Handler")]
		[Java.Interop.JavaTypeParameters (new string [] {"E"})]
		public virtual unsafe global::Java.Lang.Object Get (string fieldName)
		{
			// Local references made from managed code are not released on their own until control
			// returns to Java, so this name reference is deleted in the finally block of every
			// accessor.
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				// The argument buffer lives on the stack for this call only and needs no cleanup;
				// using stackalloc is why the method is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fieldName);
				const string __id = "get.(Ljava/lang/String;)Ljava/lang/Object;";
				// A Java exception thrown by get(String) surfaces as a managed exception, and the
				// finally block still deletes the name reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the result only as a plain Java.Lang.Object; a Java null gives C# null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on success and on exception alike, so the name reference never outlives the
				// call.
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of getBlob.
		/// </summary>
		static Delegate cb_getBlob_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetBlob_Ljava_lang_String_Handler ()
		{
			if (cb_getBlob_Ljava_lang_String_ == null)
				cb_getBlob_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetBlob_Ljava_lang_String_);
			return cb_getBlob_Ljava_lang_String_;
		}

		static IntPtr n_GetBlob_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName)
		{
			global::IO.Realm.DynamicRealmObject __this = global::Java.Lang.Object.GetObject<global::IO.Realm.DynamicRealmObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// Builds a Java byte[] from the managed array the override returned and gives Java its
			// local reference.
			IntPtr __ret = JNIEnv.NewArray (__this.GetBlob (fieldName));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Returns the value of a given field as an array of <c>byte</c> values.</para>
		/// </summary>
		/// <java-name>
		/// getBlob
		/// </java-name>
		[Register ("getBlob", "(Ljava/lang/String;)[B", "GetGetBlob_Ljava_lang_String_Handler")]
		public virtual unsafe byte[] GetBlob (string fieldName)
		{
			// The field name becomes a new Java string on every call, so reading many fields in a
			// loop creates and deletes one reference per call.
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fieldName);
				const string __id = "getBlob.(Ljava/lang/String;)[B";
				// The result is a Java byte[] reference, so the object-returning invoke is used
				// even though the elements are primitives.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Converts the returned Java byte[] into a managed byte[] typed by typeof(byte),
				// releasing the local reference through TransferLocalRef.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of getBoolean.
		/// </summary>
		static Delegate cb_getBoolean_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetBoolean_Ljava_lang_String_Handler ()
		{
			if (cb_getBoolean_Ljava_lang_String_ == null)
				cb_getBoolean_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_GetBoolean_Ljava_lang_String_);
			return cb_getBoolean_Ljava_lang_String_;
		}

		/// <summary>
		/// Primitive results cross JNI by value, so this returns bool directly with no reference to
		/// create or free.
		/// </summary>
		static bool n_GetBoolean_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName)
		{
			global::IO.Realm.DynamicRealmObject __this = global::Java.Lang.Object.GetObject<global::IO.Realm.DynamicRealmObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// Runs the managed GetBoolean, so an override's answer, not the Java one, goes back to
			// the Java caller.
			bool __ret = __this.GetBoolean (fieldName);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Returns the value of a given field as a <c>boolean</c>. This will throw a <c><ref>ClassCastException</c>* if the field does not</para>
		/// </summary>
		/// <java-name>
		/// getBoolean
		/// </java-name>
		[Register ("getBoolean", "(Ljava/lang/String;)Z", "GetGetBoolean_Ljava_lang_String_Handler")]
		public virtual unsafe bool GetBoolean (string fieldName)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fieldName);
				const string __id = "getBoolean.(Ljava/lang/String;)Z";
				// The typed invoke returns the jboolean already converted to bool; only the name
				// reference has to be cleaned up.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of getByte.
		/// </summary>
		static Delegate cb_getByte_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetByte_Ljava_lang_String_Handler ()
		{
			if (cb_getByte_Ljava_lang_String_ == null)
				cb_getByte_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_B) n_GetByte_Ljava_lang_String_);
			return cb_getByte_Ljava_lang_String_;
		}

		/// <summary>
		/// Java bytes are signed, so the value crosses as sbyte in both directions.
		/// </summary>
		static sbyte n_GetByte_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName)
		{
			global::IO.Realm.DynamicRealmObject __this = global::Java.Lang.Object.GetObject<global::IO.Realm.DynamicRealmObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			sbyte __ret = __this.GetByte (fieldName);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Returns the value of a given field as a <c>byte</c>. This will throw a <c><ref>ClassCastException</c> if the field does not</para>
		/// </summary>
		/// <java-name>
		/// getByte
		/// </java-name>
		[Register ("getByte", "(Ljava/lang/String;)B", "GetGetByte_Ljava_lang_String_Handler")]
		public virtual unsafe sbyte GetByte (string fieldName)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fieldName);
				const string __id = "getByte.(Ljava/lang/String;)B";
				// The result stays in -128..127: a stored bit pattern of 0xFF comes back as -1,
				// not 255, and must be cast to byte to read it as 255.
				sbyte __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of getDate.
		/// </summary>
		static Delegate cb_getDate_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetDate_Ljava_lang_String_Handler ()
		{
			if (cb_getDate_Ljava_lang_String_ == null)
				cb_getDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetDate_Ljava_lang_String_);
			return cb_getDate_Ljava_lang_String_;
		}

		static IntPtr n_GetDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName)
		{
			global::IO.Realm.DynamicRealmObject __this = global::Java.Lang.Object.GetObject<global::IO.Realm.DynamicRealmObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the java.util.Date the override produced, or
			// IntPtr.Zero for null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetDate (fieldName));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Returns the value of a given field as a <c><ref>Date</c>. This will throw a <c><ref>ClassCastException</c> if the field does not</para>
		/// </summary>
		/// <java-name>
		/// getDate
		/// </java-name>
		[Register ("getDate", "(Ljava/lang/String;)Ljava/util/Date;", "GetGetDate_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Util.Date GetDate (string fieldName)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fieldName);
				const string __id = "getDate.(Ljava/lang/String;)Ljava/util/Date;";
				// Date is a Java object, so the object-returning invoke is used and its result
				// needs wrapping.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The date arrives as a Java.Util.Date wrapper rather than a System.DateTime; a
				// Java null becomes C# null.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of getDouble.
		/// </summary>
		static Delegate cb_getDouble_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetDouble_Ljava_lang_String_Handler ()
		{
			if (cb_getDouble_Ljava_lang_String_ == null)
				cb_getDouble_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_D) n_GetDouble_Ljava_lang_String_);
			return cb_getDouble_Ljava_lang_String_;
		}

		static double n_GetDouble_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName)
		{
			global::IO.Realm.DynamicRealmObject __this = global::Java.Lang.Object.GetObject<global::IO.Realm.DynamicRealmObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// Doubles are 64-bit IEEE values on both sides, so the override's result is returned
			// unchanged.
			double __ret = __this.GetDouble (fieldName);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Returns the value of a given field as a <c>double</c>. This will throw a <c><ref>ClassCastException</c> if the field does not</para>
		/// </summary>
		/// <java-name>
		/// getDouble
		/// </java-name>
		[Register ("getDouble", "(Ljava/lang/String;)D", "GetGetDouble_Ljava_lang_String_Handler")]
		public virtual unsafe double GetDouble (string fieldName)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fieldName);
				const string __id = "getDouble.(Ljava/lang/String;)D";
				// The typed invoke returns the jdouble directly; no conversion or reference
				// handling is needed for the result.
				double __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of getFieldNames.
		/// </summary>
		static Delegate cb_getFieldNames;
#pragma warning disable 0169
		static Delegate GetGetFieldNamesHandler ()
		{
			if (cb_getFieldNames == null)
				cb_getFieldNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFieldNames);
			return cb_getFieldNames;
		}

		static IntPtr n_GetFieldNames (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.DynamicRealmObject __this = global::Java.Lang.Object.GetObject<global::IO.Realm.DynamicRealmObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a Java String[] from the managed array the override returned and hands Java
			// its local reference.
			return JNIEnv.NewArray (__this.GetFieldNames ());
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Return all the field names for this object.</para>
		/// </summary>
		/// <java-name>
		/// getFieldNames
		/// </java-name>
		[Register ("getFieldNames", "()[Ljava/lang/String;", "GetGetFieldNamesHandler")]
		public virtual unsafe string[] GetFieldNames ()
		{
			const string __id = "getFieldNames.()[Ljava/lang/String;";
			try {
				// No arguments and no local references of its own, which is why the finally block
				// is empty.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray with typeof(string) turns each element of the Java String[] into a
				// managed string; an empty Java array gives an empty managed array.
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of getFieldType.
		/// </summary>
		static Delegate cb_getFieldType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetFieldType_Ljava_lang_String_Handler ()
		{
			if (cb_getFieldType_Ljava_lang_String_ == null)
				cb_getFieldType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFieldType_Ljava_lang_String_);
			return cb_getFieldType_Ljava_lang_String_;
		}

		static IntPtr n_GetFieldType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName)
		{
			global::IO.Realm.DynamicRealmObject __this = global::Java.Lang.Object.GetObject<global::IO.Realm.DynamicRealmObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the RealmFieldType object the override produced.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetFieldType (fieldName));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Returns the Realm type for a given field.</para>
		/// </summary>
		/// <java-name>
		/// getFieldType
		/// </java-name>
		[Register ("getFieldType", "(Ljava/lang/String;)Lio/realm/RealmFieldType;", "GetGetFieldType_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Realm.RealmFieldType GetFieldType (string fieldName)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fieldName);
				const string __id = "getFieldType.(Ljava/lang/String;)Lio/realm/RealmFieldType;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// RealmFieldType is wrapped as a Java object, not read as a number, so callers
				// receive a peer instance rather than an integer code.
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmFieldType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of getFloat.
		/// </summary>
		static Delegate cb_getFloat_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetFloat_Ljava_lang_String_Handler ()
		{
			if (cb_getFloat_Ljava_lang_String_ == null)
				cb_getFloat_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_F) n_GetFloat_Ljava_lang_String_);
			return cb_getFloat_Ljava_lang_String_;
		}

		static float n_GetFloat_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName)
		{
			global::IO.Realm.DynamicRealmObject __this = global::Java.Lang.Object.GetObject<global::IO.Realm.DynamicRealmObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// JNI float maps to C# float (Single); the value is passed back unchanged, with no
			// widening to double.
			float __ret = __this.GetFloat (fieldName);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Returns the value of a given field as a <c>float</c>. This will throw a <c><ref>ClassCastException</c> if the field does not</para>
		/// </summary>
		/// <java-name>
		/// getFloat
		/// </java-name>
		[Register ("getFloat", "(Ljava/lang/String;)F", "GetGetFloat_Ljava_lang_String_Handler")]
		public virtual unsafe float GetFloat (string fieldName)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fieldName);
				const string __id = "getFloat.(Ljava/lang/String;)F";
				// InvokeVirtualSingleMethod is the float variant; calling a mismatched typed
				// invoke would not match the F in the signature.
				float __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of getInt.
		/// </summary>
		static Delegate cb_getInt_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetInt_Ljava_lang_String_Handler ()
		{
			if (cb_getInt_Ljava_lang_String_ == null)
				cb_getInt_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetInt_Ljava_lang_String_);
			return cb_getInt_Ljava_lang_String_;
		}

		static int n_GetInt_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName)
		{
			global::IO.Realm.DynamicRealmObject __this = global::Java.Lang.Object.GetObject<global::IO.Realm.DynamicRealmObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// Java int and C# int are both 32-bit, so any value the override returns reaches Java
			// unchanged.
			int __ret = __this.GetInt (fieldName);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Returns the value of a given field as an <c>int</c>. This will throw a <c><ref>ClassCastException</c> if the field does not</para>
		/// </summary>
		/// <java-name>
		/// getInt
		/// </java-name>
		[Register ("getInt", "(Ljava/lang/String;)I", "GetGetInt_Ljava_lang_String_Handler")]
		public virtual unsafe int GetInt (string fieldName)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fieldName);
				const string __id = "getInt.(Ljava/lang/String;)I";
				// Returns the jint directly; the signature ends in I, which is why the Int32
				// variant is used.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of the one-argument getList.
		/// </summary>
		static Delegate cb_getList_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetList_Ljava_lang_String_Handler ()
		{
			if (cb_getList_Ljava_lang_String_ == null)
				cb_getList_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetList_Ljava_lang_String_);
			return cb_getList_Ljava_lang_String_;
		}

		static IntPtr n_GetList_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName)
		{
			global::IO.Realm.DynamicRealmObject __this = global::Java.Lang.Object.GetObject<global::IO.Realm.DynamicRealmObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the RealmList the override produced, or IntPtr.Zero
			// for null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetList (fieldName));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Returns a list of <c>RealmObject</c>s for a given field. The field must of type <c>REALM_LIST</c>.</para>
		/// </summary>
		/// <java-name>
		/// getList
		/// </java-name>
		[Register ("getList", "(Ljava/lang/String;)Lio/realm/RealmList;", "GetGetList_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Realm.RealmList GetList (string fieldName)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fieldName);
				const string __id = "getList.(Ljava/lang/String;)Lio/realm/RealmList;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned list as a RealmList peer; the signature has no element type,
				// so the wrapper is untyped here.
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of the two-argument getList; its name
		/// encodes both parameter types to keep it apart from the one-argument overload.
		/// </summary>
		static Delegate cb_getList_Ljava_lang_String_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetGetList_Ljava_lang_String_Ljava_lang_Class_Handler ()
		{
			if (cb_getList_Ljava_lang_String_Ljava_lang_Class_ == null)
				cb_getList_Ljava_lang_String_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetList_Ljava_lang_String_Ljava_lang_Class_);
			return cb_getList_Ljava_lang_String_Ljava_lang_Class_;
		}

		/// <summary>
		/// This entry point receives two arguments besides the receiver, matching the
		/// _JniMarshal_PPLL_L delegate type used above.
		/// </summary>
		static IntPtr n_GetList_Ljava_lang_String_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, IntPtr native_primitiveType)
		{
			global::IO.Realm.DynamicRealmObject __this = global::Java.Lang.Object.GetObject<global::IO.Realm.DynamicRealmObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// The Class argument is wrapped without taking ownership, like the receiver and the
			// name.
			var primitiveType = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_primitiveType, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the two-argument managed overload, so an override of that overload
			// runs.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetList (fieldName, primitiveType));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Returns a list of <c>RealmObject</c>s for a given field.</para>
		/// </summary>
		/// <java-name>
		/// getList
		/// </java-name>
		[Register ("getList", "(Ljava/lang/String;Ljava/lang/Class;)Lio/realm/RealmList;", "GetGetList_Ljava_lang_String_Ljava_lang_Class_Handler")]
		[Java.Interop.JavaTypeParameters (new string [] {"E"})]
		public virtual unsafe global::IO.Realm.RealmList GetList (string fieldName, global::Java.Lang.Class primitiveType)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				// Two slots: the name reference and the Class handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				// A null primitiveType is sent as a JNI null; how that is treated is up to the
				// Java method.
				__args [1] = new JniArgumentValue ((primitiveType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) primitiveType).Handle);
				const string __id = "getList.(Ljava/lang/String;Ljava/lang/Class;)Lio/realm/RealmList;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The name reference is deleted because this method created it; primitiveType's
				// handle belongs to its wrapper and is only kept alive on the next line, never
				// deleted.
				JNIEnv.DeleteLocalRef (native_fieldName);
				global::System.GC.KeepAlive (primitiveType);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of getLong.
		/// </summary>
		static Delegate cb_getLong_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetLong_Ljava_lang_String_Handler ()
		{
			if (cb_getLong_Ljava_lang_String_ == null)
				cb_getLong_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_J) n_GetLong_Ljava_lang_String_);
			return cb_getLong_Ljava_lang_String_;
		}

		/// <summary>
		/// Java long and C# long are both 64-bit, so values such as long.MaxValue pass through
		/// without loss.
		/// </summary>
		static long n_GetLong_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName)
		{
			global::IO.Realm.DynamicRealmObject __this = global::Java.Lang.Object.GetObject<global::IO.Realm.DynamicRealmObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.GetLong (fieldName);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Returns the value of a given field as a <c>long</c>. This will throw a <c><ref>ClassCastException</c> if the field does not</para>
		/// </summary>
		/// <java-name>
		/// getLong
		/// </java-name>
		[Register ("getLong", "(Ljava/lang/String;)J", "GetGetLong_Ljava_lang_String_Handler")]
		public virtual unsafe long GetLong (string fieldName)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fieldName);
				const string __id = "getLong.(Ljava/lang/String;)J";
				// The signature ends in J, the JNI code for long, which is why the Int64 variant
				// is used.
				long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of getObject.
		/// </summary>
		static Delegate cb_getObject_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetObject_Ljava_lang_String_Handler ()
		{
			if (cb_getObject_Ljava_lang_String_ == null)
				cb_getObject_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetObject_Ljava_lang_String_);
			return cb_getObject_Ljava_lang_String_;
		}

		static IntPtr n_GetObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName)
		{
			global::IO.Realm.DynamicRealmObject __this = global::Java.Lang.Object.GetObject<global::IO.Realm.DynamicRealmObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the DynamicRealmObject the override produced, or
			// IntPtr.Zero for null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetObject (fieldName));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Returns the value of a given field as a <c><ref>DynamicRealmObject</c>. This will throw a <c><ref>ClassCastException</c> if the field does not</para>
		/// </summary>
		/// <java-name>
		/// getObject
		/// </java-name>
		[Register ("getObject", "(Ljava/lang/String;)Lio/realm/DynamicRealmObject;", "GetGetObject_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Realm.DynamicRealmObject GetObject (string fieldName)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fieldName);
				const string __id = "getObject.(Ljava/lang/String;)Lio/realm/DynamicRealmObject;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The linked object comes back as another DynamicRealmObject wrapper, reused if
				// that Java object already has a managed peer; a Java null becomes C# null.
				return global::Java.Lang.Object.GetObject<global::IO.Realm.DynamicRealmObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of getShort.
		/// </summary>
		static Delegate cb_getShort_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetShort_Ljava_lang_String_Handler ()
		{
			if (cb_getShort_Ljava_lang_String_ == null)
				cb_getShort_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_S) n_GetShort_Ljava_lang_String_);
			return cb_getShort_Ljava_lang_String_;
		}

		static short n_GetShort_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName)
		{
			global::IO.Realm.DynamicRealmObject __this = global::Java.Lang.Object.GetObject<global::IO.Realm.DynamicRealmObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// Short is 16-bit on both sides, range -32768..32767, so no conversion happens.
			short __ret = __this.GetShort (fieldName);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Returns the value of a given field as a <c>short</c>. This will throw a <c><ref>ClassCastException</c> if the field does not</para>
		/// </summary>
		/// <java-name>
		/// getShort
		/// </java-name>
		[Register ("getShort", "(Ljava/lang/String;)S", "GetGetShort_Ljava_lang_String_Handler")]
		public virtual unsafe short GetShort (string fieldName)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fieldName);
				const string __id = "getShort.(Ljava/lang/String;)S";
				// The typed invoke returns the jshort directly; the signature ends in S.
				short __rm = _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of getString.
		/// </summary>
		static Delegate cb_getString_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetString_Ljava_lang_String_Handler ()
		{
			if (cb_getString_Ljava_lang_String_ == null)
				cb_getString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetString_Ljava_lang_String_);
			return cb_getString_Ljava_lang_String_;
		}

		static IntPtr n_GetString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName)
		{
			global::IO.Realm.DynamicRealmObject __this = global::Java.Lang.Object.GetObject<global::IO.Realm.DynamicRealmObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// The managed result is copied into a new java.lang.String local reference, which the
			// Java caller then owns.
			IntPtr __ret = JNIEnv.NewString (__this.GetString (fieldName));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Returns the value of a given field as a <c><ref>String</c>. This will throw a <c><ref>ClassCastException</c> if the field is not</para>
		/// </summary>
		/// <java-name>
		/// getString
		/// </java-name>
		[Register ("getString", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetString_Ljava_lang_String_Handler")]
		public virtual unsafe string GetString (string fieldName)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fieldName);
				const string __id = "getString.(Ljava/lang/String;)Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Reads the Java string into managed memory and releases the returned local
				// reference through TransferLocalRef.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of hasField.
		/// </summary>
		static Delegate cb_hasField_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetHasField_Ljava_lang_String_Handler ()
		{
			if (cb_hasField_Ljava_lang_String_ == null)
				cb_hasField_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_HasField_Ljava_lang_String_);
			return cb_hasField_Ljava_lang_String_;
		}

		static bool n_HasField_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName)
		{
			global::IO.Realm.DynamicRealmObject __this = global::Java.Lang.Object.GetObject<global::IO.Realm.DynamicRealmObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// The override's bool goes straight back to Java; no references are created for the
			// result.
			bool __ret = __this.HasField (fieldName);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Checks if a given field exists in this object.</para>
		/// </summary>
		/// <java-name>
		/// hasField
		/// </java-name>
		[Register ("hasField", "(Ljava/lang/String;)Z", "GetHasField_Ljava_lang_String_Handler")]
		public virtual unsafe bool HasField (string fieldName)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fieldName);
				const string __id = "hasField.(Ljava/lang/String;)Z";
				// Returns the jboolean from the Java hasField; the name reference is still freed
				// afterwards.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of isNull.
		/// </summary>
		static Delegate cb_isNull_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsNull_Ljava_lang_String_Handler ()
		{
			if (cb_isNull_Ljava_lang_String_ == null)
				cb_isNull_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsNull_Ljava_lang_String_);
			return cb_isNull_Ljava_lang_String_;
		}

		static bool n_IsNull_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName)
		{
			global::IO.Realm.DynamicRealmObject __this = global::Java.Lang.Object.GetObject<global::IO.Realm.DynamicRealmObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed IsNull, so an override decides what counts as null.
			bool __ret = __this.IsNull (fieldName);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Returns <c>true</c> if a given field has a <c>null</c> value, <c>false</c> otherwise.</para>
		/// </summary>
		/// <java-name>
		/// isNull
		/// </java-name>
		[Register ("isNull", "(Ljava/lang/String;)Z", "GetIsNull_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsNull (string fieldName)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fieldName);
				const string __id = "isNull.(Ljava/lang/String;)Z";
				// Same call pattern as HasField but with the isNull signature; only the __id
				// string tells them apart.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of the generic set.
		/// </summary>
		static Delegate cb_set_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSet_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_set_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_set_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Set_Ljava_lang_String_Ljava_lang_Object_);
			return cb_set_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Void entry point: nothing is returned to Java, so no result reference is created.
		/// </summary>
		static void n_Set_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, IntPtr native_value)
		{
			global::IO.Realm.DynamicRealmObject __this = global::Java.Lang.Object.GetObject<global::IO.Realm.DynamicRealmObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// The value handle is wrapped without ownership; a Java null gives C# null, which the
			// override receives as is.
			var value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Set (fieldName, value);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets the value for a field, given as an <c>Object</c>.</para>
		/// </summary>
		/// <java-name>
		/// set
		/// </java-name>
		[Register ("set", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetSet_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe void Set (string fieldName, global::Java.Lang.Object value)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				// Only Java objects can be passed, so a C# primitive must first be wrapped as a
				// Java object, for example a Java.Lang.Integer, before calling Set.
				__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				const string __id = "set.(Ljava/lang/String;Ljava/lang/Object;)V";
				// Void invoke: a Java exception from set surfaces as a managed exception after the
				// argument references were sent.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				// The value was passed only as a raw handle, so its wrapper is kept alive until
				// after the call.
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of setBlob.
		/// </summary>
		static Delegate cb_setBlob_Ljava_lang_String_arrayB;
#pragma warning disable 0169
		static Delegate GetSetBlob_Ljava_lang_String_arrayBHandler ()
		{
			if (cb_setBlob_Ljava_lang_String_arrayB == null)
				cb_setBlob_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetBlob_Ljava_lang_String_arrayB);
			return cb_setBlob_Ljava_lang_String_arrayB;
		}

		static void n_SetBlob_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, IntPtr native_value)
		{
			global::IO.Realm.DynamicRealmObject __this = global::Java.Lang.Object.GetObject<global::IO.Realm.DynamicRealmObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// Builds a managed byte[] from the Java array the caller passed, without taking
			// ownership of it.
			byte[] value = (byte[]) JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetBlob (fieldName, value);
			// After the override runs, its in-place edits to the array are copied back into the
			// caller's Java byte[], so Java sees the same contents; a null array skips the copy.
			if (value != null)
				JNIEnv.CopyArray (value, native_value);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets the value for a field, given as an array of <c>byte</c>.</para>
		/// </summary>
		/// <java-name>
		/// setBlob
		/// </java-name>
		[Register ("setBlob", "(Ljava/lang/String;[B)V", "GetSetBlob_Ljava_lang_String_arrayBHandler")]
		public virtual unsafe void SetBlob (string fieldName, byte[] value)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			// Builds a Java byte[] local reference from value before the call.
			IntPtr native_value = JNIEnv.NewArray (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				__args [1] = new JniArgumentValue (native_value);
				const string __id = "setBlob.(Ljava/lang/String;[B)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				// The Java array is copied back into value, so any change the Java method made to
				// it during the call is visible to the caller; only then is the Java array
				// deleted. With a null value nothing is copied or deleted.
				if (value != null) {
					JNIEnv.CopyArray (native_value, value);
					JNIEnv.DeleteLocalRef (native_value);
				}
				// Keeps the managed array alive until the copy-back above is complete.
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of setBoolean.
		/// </summary>
		static Delegate cb_setBoolean_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetSetBoolean_Ljava_lang_String_ZHandler ()
		{
			if (cb_setBoolean_Ljava_lang_String_Z == null)
				cb_setBoolean_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_SetBoolean_Ljava_lang_String_Z);
			return cb_setBoolean_Ljava_lang_String_Z;
		}

		static void n_SetBoolean_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, bool value)
		{
			global::IO.Realm.DynamicRealmObject __this = global::Java.Lang.Object.GetObject<global::IO.Realm.DynamicRealmObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// The bool arrives by value; only the receiver and the name need converting.
			__this.SetBoolean (fieldName, value);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets the value for a field, given as a <c>boolean</c>.</para>
		/// </summary>
		/// <java-name>
		/// setBoolean
		/// </java-name>
		[Register ("setBoolean", "(Ljava/lang/String;Z)V", "GetSetBoolean_Ljava_lang_String_ZHandler")]
		public virtual unsafe void SetBoolean (string fieldName, bool value)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				// A primitive goes straight into the argument slot, so no reference is created and
				// only the name has to be freed.
				__args [1] = new JniArgumentValue (value);
				const string __id = "setBoolean.(Ljava/lang/String;Z)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of setByte.
		/// </summary>
		static Delegate cb_setByte_Ljava_lang_String_B;
#pragma warning disable 0169
		static Delegate GetSetByte_Ljava_lang_String_BHandler ()
		{
			if (cb_setByte_Ljava_lang_String_B == null)
				cb_setByte_Ljava_lang_String_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLB_V) n_SetByte_Ljava_lang_String_B);
			return cb_setByte_Ljava_lang_String_B;
		}

		/// <summary>
		/// The Java byte arrives as sbyte, keeping its sign.
		/// </summary>
		static void n_SetByte_Ljava_lang_String_B (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, sbyte value)
		{
			global::IO.Realm.DynamicRealmObject __this = global::Java.Lang.Object.GetObject<global::IO.Realm.DynamicRealmObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			__this.SetByte (fieldName, value);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets the value for a field, given as a <c>byte</c>.</para>
		/// </summary>
		/// <java-name>
		/// setByte
		/// </java-name>
		[Register ("setByte", "(Ljava/lang/String;B)V", "GetSetByte_Ljava_lang_String_BHandler")]
		public virtual unsafe void SetByte (string fieldName, sbyte value)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				// Values above 127 need a signed form: to store 200 pass unchecked((sbyte)200),
				// which is -56, the same eight bits.
				__args [1] = new JniArgumentValue (value);
				const string __id = "setByte.(Ljava/lang/String;B)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of setDate.
		/// </summary>
		static Delegate cb_setDate_Ljava_lang_String_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetSetDate_Ljava_lang_String_Ljava_util_Date_Handler ()
		{
			if (cb_setDate_Ljava_lang_String_Ljava_util_Date_ == null)
				cb_setDate_Ljava_lang_String_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetDate_Ljava_lang_String_Ljava_util_Date_);
			return cb_setDate_Ljava_lang_String_Ljava_util_Date_;
		}

		static void n_SetDate_Ljava_lang_String_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, IntPtr native_value)
		{
			global::IO.Realm.DynamicRealmObject __this = global::Java.Lang.Object.GetObject<global::IO.Realm.DynamicRealmObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// The date handle is wrapped without ownership and may be null.
			var value = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetDate (fieldName, value);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets the value for a field, given as a <c><ref>Date</c>.</para>
		/// </summary>
		/// <java-name>
		/// setDate
		/// </java-name>
		[Register ("setDate", "(Ljava/lang/String;Ljava/util/Date;)V", "GetSetDate_Ljava_lang_String_Ljava_util_Date_Handler")]
		public virtual unsafe void SetDate (string fieldName, global::Java.Util.Date value)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				// A null date is sent as a JNI null; the Java setter decides how it is handled.
				__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				const string __id = "setDate.(Ljava/lang/String;Ljava/util/Date;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				// Keeps the date wrapper alive because only its raw handle went into the argument
				// array.
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of setDouble.
		/// </summary>
		static Delegate cb_setDouble_Ljava_lang_String_D;
#pragma warning disable 0169
		static Delegate GetSetDouble_Ljava_lang_String_DHandler ()
		{
			if (cb_setDouble_Ljava_lang_String_D == null)
				cb_setDouble_Ljava_lang_String_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLD_V) n_SetDouble_Ljava_lang_String_D);
			return cb_setDouble_Ljava_lang_String_D;
		}

		static void n_SetDouble_Ljava_lang_String_D (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, double value)
		{
			global::IO.Realm.DynamicRealmObject __this = global::Java.Lang.Object.GetObject<global::IO.Realm.DynamicRealmObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// The double arrives by value and is passed unchanged to the managed setter.
			__this.SetDouble (fieldName, value);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets the value for a field, given as a <c>double</c>.</para>
		/// </summary>
		/// <java-name>
		/// setDouble
		/// </java-name>
		[Register ("setDouble", "(Ljava/lang/String;D)V", "GetSetDouble_Ljava_lang_String_DHandler")]
		public virtual unsafe void SetDouble (string fieldName, double value)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				// Doubles go directly into the argument slot, so nothing beyond the name needs
				// cleanup.
				__args [1] = new JniArgumentValue (value);
				const string __id = "setDouble.(Ljava/lang/String;D)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of setFloat.
		/// </summary>
		static Delegate cb_setFloat_Ljava_lang_String_F;
#pragma warning disable 0169
		static Delegate GetSetFloat_Ljava_lang_String_FHandler ()
		{
			if (cb_setFloat_Ljava_lang_String_F == null)
				cb_setFloat_Ljava_lang_String_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLF_V) n_SetFloat_Ljava_lang_String_F);
			return cb_setFloat_Ljava_lang_String_F;
		}

		static void n_SetFloat_Ljava_lang_String_F (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, float value)
		{
			global::IO.Realm.DynamicRealmObject __this = global::Java.Lang.Object.GetObject<global::IO.Realm.DynamicRealmObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// The float arrives by value; no widening to double occurs on the way to the override.
			__this.SetFloat (fieldName, value);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets the value for a field, given as a <c>float</c>.</para>
		/// </summary>
		/// <java-name>
		/// setFloat
		/// </java-name>
		[Register ("setFloat", "(Ljava/lang/String;F)V", "GetSetFloat_Ljava_lang_String_FHandler")]
		public virtual unsafe void SetFloat (string fieldName, float value)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				// A C# float fills the JNI float slot matching the F in the signature.
				__args [1] = new JniArgumentValue (value);
				const string __id = "setFloat.(Ljava/lang/String;F)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of setInt.
		/// </summary>
		static Delegate cb_setInt_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetSetInt_Ljava_lang_String_IHandler ()
		{
			if (cb_setInt_Ljava_lang_String_I == null)
				cb_setInt_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_SetInt_Ljava_lang_String_I);
			return cb_setInt_Ljava_lang_String_I;
		}

		static void n_SetInt_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, int value)
		{
			global::IO.Realm.DynamicRealmObject __this = global::Java.Lang.Object.GetObject<global::IO.Realm.DynamicRealmObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// The int arrives by value and reaches the managed setter unchanged.
			__this.SetInt (fieldName, value);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets the value for a field, given as an <c>int</c>.</para>
		/// </summary>
		/// <java-name>
		/// setInt
		/// </java-name>
		[Register ("setInt", "(Ljava/lang/String;I)V", "GetSetInt_Ljava_lang_String_IHandler")]
		public virtual unsafe void SetInt (string fieldName, int value)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				// int is 32-bit in both C# and Java, so any value from int.MinValue to
				// int.MaxValue passes through unchanged.
				__args [1] = new JniArgumentValue (value);
				const string __id = "setInt.(Ljava/lang/String;I)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of setList.
		/// </summary>
		static Delegate cb_setList_Ljava_lang_String_Lio_realm_RealmList_;
#pragma warning disable 0169
		static Delegate GetSetList_Ljava_lang_String_Lio_realm_RealmList_Handler ()
		{
			if (cb_setList_Ljava_lang_String_Lio_realm_RealmList_ == null)
				cb_setList_Ljava_lang_String_Lio_realm_RealmList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetList_Ljava_lang_String_Lio_realm_RealmList_);
			return cb_setList_Ljava_lang_String_Lio_realm_RealmList_;
		}

		static void n_SetList_Ljava_lang_String_Lio_realm_RealmList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, IntPtr native_list)
		{
			global::IO.Realm.DynamicRealmObject __this = global::Java.Lang.Object.GetObject<global::IO.Realm.DynamicRealmObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// The list handle is wrapped as a RealmList without ownership; a Java null gives C#
			// null.
			var list = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmList> (native_list, JniHandleOwnership.DoNotTransfer);
			__this.SetList (fieldName, list);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets the value for a field, given as a <c><ref>RealmList</c>.</para>
		/// </summary>
		/// <java-name>
		/// setList
		/// </java-name>
		[Register ("setList", "(Ljava/lang/String;Lio/realm/RealmList;)V", "GetSetList_Ljava_lang_String_Lio_realm_RealmList_Handler")]
		[Java.Interop.JavaTypeParameters (new string [] {"E"})]
		public virtual unsafe void SetList (string fieldName, global::IO.Realm.RealmList list)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				// A null list is sent as a JNI null; otherwise its peer handle is passed.
				__args [1] = new JniArgumentValue ((list == null) ? IntPtr.Zero : ((global::Java.Lang.Object) list).Handle);
				const string __id = "setList.(Ljava/lang/String;Lio/realm/RealmList;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				// Keeps the list wrapper alive until the Java call has used its handle.
				global::System.GC.KeepAlive (list);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of setLong.
		/// </summary>
		static Delegate cb_setLong_Ljava_lang_String_J;
#pragma warning disable 0169
		static Delegate GetSetLong_Ljava_lang_String_JHandler ()
		{
			if (cb_setLong_Ljava_lang_String_J == null)
				cb_setLong_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_V) n_SetLong_Ljava_lang_String_J);
			return cb_setLong_Ljava_lang_String_J;
		}

		static void n_SetLong_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, long value)
		{
			global::IO.Realm.DynamicRealmObject __this = global::Java.Lang.Object.GetObject<global::IO.Realm.DynamicRealmObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// The long arrives by value; both sides are 64-bit.
			__this.SetLong (fieldName, value);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets the value for a field, given as a <c>long</c>.</para>
		/// </summary>
		/// <java-name>
		/// setLong
		/// </java-name>
		[Register ("setLong", "(Ljava/lang/String;J)V", "GetSetLong_Ljava_lang_String_JHandler")]
		public virtual unsafe void SetLong (string fieldName, long value)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				// The long fills the J slot of the signature directly, with no reference to free.
				__args [1] = new JniArgumentValue (value);
				const string __id = "setLong.(Ljava/lang/String;J)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of setNull.
		/// </summary>
		static Delegate cb_setNull_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetNull_Ljava_lang_String_Handler ()
		{
			if (cb_setNull_Ljava_lang_String_ == null)
				cb_setNull_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNull_Ljava_lang_String_);
			return cb_setNull_Ljava_lang_String_;
		}

		static void n_SetNull_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName)
		{
			global::IO.Realm.DynamicRealmObject __this = global::Java.Lang.Object.GetObject<global::IO.Realm.DynamicRealmObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// Only the field name is converted, since setNull carries no value.
			__this.SetNull (fieldName);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets the value for a field, given as <c>null</c>.</para>
		/// </summary>
		/// <java-name>
		/// setNull
		/// </java-name>
		[Register ("setNull", "(Ljava/lang/String;)V", "GetSetNull_Ljava_lang_String_Handler")]
		public virtual unsafe void SetNull (string fieldName)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				// One slot only: the name; there is no value argument to marshal or keep alive.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fieldName);
				const string __id = "setNull.(Ljava/lang/String;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of setObject.
		/// </summary>
		static Delegate cb_setObject_Ljava_lang_String_Lio_realm_DynamicRealmObject_;
#pragma warning disable 0169
		static Delegate GetSetObject_Ljava_lang_String_Lio_realm_DynamicRealmObject_Handler ()
		{
			if (cb_setObject_Ljava_lang_String_Lio_realm_DynamicRealmObject_ == null)
				cb_setObject_Ljava_lang_String_Lio_realm_DynamicRealmObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetObject_Ljava_lang_String_Lio_realm_DynamicRealmObject_);
			return cb_setObject_Ljava_lang_String_Lio_realm_DynamicRealmObject_;
		}

		static void n_SetObject_Ljava_lang_String_Lio_realm_DynamicRealmObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, IntPtr native_value)
		{
			global::IO.Realm.DynamicRealmObject __this = global::Java.Lang.Object.GetObject<global::IO.Realm.DynamicRealmObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// The target object is wrapped as a DynamicRealmObject without ownership; a Java null
			// gives C# null.
			var value = global::Java.Lang.Object.GetObject<global::IO.Realm.DynamicRealmObject> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetObject (fieldName, value);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets the value for a field, given as a <c><ref>DynamicRealmObject</c>.</para>
		/// </summary>
		/// <java-name>
		/// setObject
		/// </java-name>
		[Register ("setObject", "(Ljava/lang/String;Lio/realm/DynamicRealmObject;)V", "GetSetObject_Ljava_lang_String_Lio_realm_DynamicRealmObject_Handler")]
		public virtual unsafe void SetObject (string fieldName, global::IO.Realm.DynamicRealmObject value)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				// A null value is sent as a JNI null; otherwise the other object's peer handle is
				// passed.
				__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				const string __id = "setObject.(Ljava/lang/String;Lio/realm/DynamicRealmObject;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				// Keeps the target wrapper alive until after the Java call, since only its handle
				// was passed.
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of setShort.
		/// </summary>
		static Delegate cb_setShort_Ljava_lang_String_S;
#pragma warning disable 0169
		static Delegate GetSetShort_Ljava_lang_String_SHandler ()
		{
			if (cb_setShort_Ljava_lang_String_S == null)
				cb_setShort_Ljava_lang_String_S = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLS_V) n_SetShort_Ljava_lang_String_S);
			return cb_setShort_Ljava_lang_String_S;
		}

		static void n_SetShort_Ljava_lang_String_S (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, short value)
		{
			global::IO.Realm.DynamicRealmObject __this = global::Java.Lang.Object.GetObject<global::IO.Realm.DynamicRealmObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// The short arrives by value, range -32768..32767, and is passed unchanged.
			__this.SetShort (fieldName, value);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets the value for a field, given as a <c>short</c>.</para>
		/// </summary>
		/// <java-name>
		/// setShort
		/// </java-name>
		[Register ("setShort", "(Ljava/lang/String;S)V", "GetSetShort_Ljava_lang_String_SHandler")]
		public virtual unsafe void SetShort (string fieldName, short value)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				// A C# short fills the S slot directly; no reference is created.
				__args [1] = new JniArgumentValue (value);
				const string __id = "setShort.(Ljava/lang/String;S)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of setString.
		/// </summary>
		static Delegate cb_setString_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetString_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setString_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setString_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetString_Ljava_lang_String_Ljava_lang_String_);
			return cb_setString_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_SetString_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, IntPtr native_value)
		{
			global::IO.Realm.DynamicRealmObject __this = global::Java.Lang.Object.GetObject<global::IO.Realm.DynamicRealmObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// Both strings are read without ownership; the Java caller keeps native_fieldName and
			// native_value.
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetString (fieldName, value);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets the value for a field, given as a <c><ref>String</c>.</para>
		/// </summary>
		/// <java-name>
		/// setString
		/// </java-name>
		[Register ("setString", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetString_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetString (string fieldName, string value)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			// The value also becomes a Java string, so unlike the other setters this one holds two
			// local references, both freed below.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				__args [1] = new JniArgumentValue (native_value);
				const string __id = "setString.(Ljava/lang/String;Ljava/lang/String;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				// Deletes the value string as well as the name, leaving no local references behind
				// after the call.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

	}
}
