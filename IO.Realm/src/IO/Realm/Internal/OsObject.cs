/*
 * Exposes the Java class io.realm.internal.OsObject and its nested ObjectObserverPair to .NET code
 * through JNI. Every member packs its arguments into a stack-allocated JniArgumentValue array and
 * invokes the Java method through the class's static peer table, using a "name.signature" key.
 * Results come back as primitives or as wrapper objects. Java calls can reach managed overrides of
 * the virtual members through the n_* static callbacks, whose delegates are built once and cached
 * in static fields. A wrapper must be bound to a Java instance, through either constructor, before
 * any instance member is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm.Internal {
	/// <summary>
	/// <para>Java representation of <c>io.realm.internal.OsObject</c>.</para>
	/// </summary>
	/// <java-name>
	/// io/realm/internal/OsObject
	/// </java-name>
	[global::Android.Runtime.Register ("io/realm/internal/OsObject", DoNotGenerateAcw=true)]
	public class OsObject : global::Java.Lang.Object, global::IO.Realm.Internal.INativeObject {

		/// <summary>
		/// Holds the Java class name and this managed type. Every call in this class looks up its
		/// Java method ID through this table by a "name.signature" string, so each string must
		/// match the Java signature exactly or the lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/OsObject", typeof (OsObject));

		/// <summary>
		/// Gives the raw JNI class handle from the peer table to other code in the assembly that
		/// needs the jclass itself.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning this class's own table makes inherited Java.Interop calls resolve methods
		/// against OsObject rather than against Java.Lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold class and type let the runtime tell an exact OsObject from a managed
		/// subclass when it chooses how to dispatch a call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists. transfer decides who owns that reference:
		/// TransferLocalRef lets the wrapper take over a local ref and release it, and
		/// DoNotTransfer leaves it with the caller.
		/// </summary>
		protected OsObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Lio/realm/internal/OsSharedRealm;Lio/realm/internal/UncheckedRow;)V", "")]
		public unsafe OsObject (global::IO.Realm.Internal.OsSharedRealm sharedRealm, global::IO.Realm.Internal.UncheckedRow row) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means the runtime already bound this wrapper to a Java
			// instance, for example when Java created the object. Going on would build a second
			// Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is passed as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((sharedRealm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sharedRealm).Handle);
				__args [1] = new JniArgumentValue ((row == null) ? IntPtr.Zero : ((global::Java.Lang.Object) row).Handle);
				// For an exact OsObject this call allocates and constructs the Java object. For a
				// managed subclass it only allocates the Java object, and FinishCreateInstance
				// then runs the constructor. SetHandle runs between the two steps, so any callback
				// the Java constructor makes already finds this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/realm/internal/OsSharedRealm;Lio/realm/internal/UncheckedRow;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/realm/internal/OsSharedRealm;Lio/realm/internal/UncheckedRow;)V", this, __args);
			} finally {
				// Keeps the argument wrappers, and so their handles, alive until the JNI call that
				// uses their raw handles has returned.
				global::System.GC.KeepAlive (sharedRealm);
				global::System.GC.KeepAlive (row);
			}
		}

		/// <summary>
		/// Caches the JNI callback delegate for the getNativeFinalizerPtr override. It is built on
		/// first request and then reused.
		/// </summary>
		static Delegate cb_getNativeFinalizerPtr;
#pragma warning disable 0169
		/// <summary>
		/// This is the connector method named in the Register attribute on NativeFinalizerPtr, and
		/// the runtime uses it when a managed subclass overrides the getter.
		/// JNINativeWrapper.CreateDelegate wraps the callback so that managed exceptions are
		/// handled at the JNI boundary instead of running into Java frames.
		/// </summary>
		static Delegate GetGetNativeFinalizerPtrHandler ()
		{
			if (cb_getNativeFinalizerPtr == null)
				cb_getNativeFinalizerPtr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNativeFinalizerPtr);
			return cb_getNativeFinalizerPtr;
		}

		/// <summary>
		/// Entry point from Java: it finds the managed wrapper for the Java "this", and
		/// DoNotTransfer leaves the reference with the JNI caller. It then reads the virtual
		/// property, so a managed override answers Java.
		/// </summary>
		static long n_GetNativeFinalizerPtr (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.OsObject __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NativeFinalizerPtr;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the long from Java getNativeFinalizerPtr unchanged, without reading it in any
		/// way.
		/// </summary>
		public virtual unsafe long NativeFinalizerPtr {
			[global::Android.Runtime.Register ("getNativeFinalizerPtr", "()J", "GetGetNativeFinalizerPtrHandler")]
			get {
				// The key joins the method name and its JNI signature. "()J" means no arguments
				// and a long result, so the argument pointer is null.
				const string __id = "getNativeFinalizerPtr.()J";
				try {
					// If the runtime type is a managed subclass, InvokeVirtual* makes a
					// non-virtual Java call. A subclass override that calls base therefore reaches
					// Java's version instead of looping back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate for getNativePtr overrides, built once on first use, in the same way
		/// as the finalizer getter.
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
		/// Bridges Java getNativePtr calls to the managed property, so that overrides in managed
		/// subclasses are used.
		/// </summary>
		static long n_GetNativePtr (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.OsObject __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NativePtr;
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the long from Java getNativePtr through unchanged. The value is not checked or
		/// converted on this side.
		/// </summary>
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

		/// <summary>
		/// Caches the delegate for the two-argument addListener. It is kept apart from the
		/// removeListener delegates because each Java overload needs its own native registration.
		/// </summary>
		static Delegate cb_addListener_Lio_realm_RealmModel_Lio_realm_RealmObjectChangeListener_;
#pragma warning disable 0169
		static Delegate GetAddListener_Lio_realm_RealmModel_Lio_realm_RealmObjectChangeListener_Handler ()
		{
			if (cb_addListener_Lio_realm_RealmModel_Lio_realm_RealmObjectChangeListener_ == null)
				cb_addListener_Lio_realm_RealmModel_Lio_realm_RealmObjectChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddListener_Lio_realm_RealmModel_Lio_realm_RealmObjectChangeListener_);
			return cb_addListener_Lio_realm_RealmModel_Lio_realm_RealmObjectChangeListener_;
		}

		/// <summary>
		/// Java bridge for addListener. The observer is taken as a plain Java.Lang.Object because
		/// the Java type parameter T erases to RealmModel, and the listener is wrapped as its
		/// interface type.
		/// </summary>
		static void n_AddListener_Lio_realm_RealmModel_Lio_realm_RealmObjectChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer, IntPtr native_listener)
		{
			global::IO.Realm.Internal.OsObject __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object observer = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_observer, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.IRealmObjectChangeListener listener = global::Java.Lang.Object.GetObject<global::IO.Realm.IRealmObjectChangeListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddListener (observer, listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsObject']/method[@name='addListener' and count(parameter)=2 and parameter[1][@type='T extends io.realm.RealmModel'] and parameter[2][@type='io.realm.RealmObjectChangeListener']]"
		[global::Android.Runtime.Register ("addListener", "(Lio/realm/RealmModel;Lio/realm/RealmObjectChangeListener;)V", "GetAddListener_Lio_realm_RealmModel_Lio_realm_RealmObjectChangeListener_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends io.realm.RealmModel"})]
		public virtual unsafe void AddListener (global::Java.Lang.Object observer, global::IO.Realm.IRealmObjectChangeListener listener)
		{
			// ToLocalJniHandle creates a new local reference that this method owns, or IntPtr.Zero
			// for null. It must be deleted in finally, because local references are limited per
			// JNI frame.
			IntPtr native_observer = JNIEnv.ToLocalJniHandle (observer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_observer);
				// The listener is cast to Java.Lang.Object to read its handle. An implementation
				// that is not a Java.Lang.Object subclass makes this cast throw
				// InvalidCastException before Java is called.
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addListener.(Lio/realm/RealmModel;Lio/realm/RealmObjectChangeListener;)V", this, __args);
			} finally {
				// Only the observer's fresh local ref is deleted. The listener's handle belongs to
				// its wrapper, so a KeepAlive is all it needs.
				JNIEnv.DeleteLocalRef (native_observer);
				GC.KeepAlive (observer);
				GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsObject']/method[@name='create' and count(parameter)=1 and parameter[1][@type='io.realm.internal.Table']]"
		[global::Android.Runtime.Register ("create", "(Lio/realm/internal/Table;)Lio/realm/internal/UncheckedRow;", "")]
		public static unsafe global::IO.Realm.Internal.UncheckedRow Create (global::IO.Realm.Internal.Table table)
		{
			// Static call: no instance is involved, and it runs through StaticMethods instead of
			// InstanceMethods.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((table == null) ? IntPtr.Zero : ((global::Java.Lang.Object) table).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Lio/realm/internal/Table;)Lio/realm/internal/UncheckedRow;", __args);
				// TransferLocalRef hands the returned local reference to the new wrapper, which
				// releases it. If Java returns null, GetObject yields null.
				return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.UncheckedRow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (table);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsObject']/method[@name='createRow' and count(parameter)=1 and parameter[1][@type='io.realm.internal.Table']]"
		[global::Android.Runtime.Register ("createRow", "(Lio/realm/internal/Table;)J", "")]
		public static unsafe long CreateRow (global::IO.Realm.Internal.Table table)
		{
			// Same pattern as Create, except that Java returns a primitive long, so no reference
			// is created and nothing is released.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((table == null) ? IntPtr.Zero : ((global::Java.Lang.Object) table).Handle);
				var __rm = _members.StaticMethods.InvokeInt64Method ("createRow.(Lio/realm/internal/Table;)J", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (table);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsObject']/method[@name='createRowWithPrimaryKey' and count(parameter)=3 and parameter[1][@type='io.realm.internal.Table'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("createRowWithPrimaryKey", "(Lio/realm/internal/Table;JLjava/lang/Object;)J", "")]
		public static unsafe long CreateRowWithPrimaryKey (global::IO.Realm.Internal.Table table, long primaryKeyColumnIndex, global::Java.Lang.Object primaryKeyValue)
		{
			// Passes three JNI values in signature order "(Table, long, Object)". For a call with
			// column index 0, the array is the table handle, 0L and the key's handle, or Zero for
			// a null key.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((table == null) ? IntPtr.Zero : ((global::Java.Lang.Object) table).Handle);
				// The column index is passed as a Java long (J) with no conversion or range check
				// on this side.
				__args [1] = new JniArgumentValue (primaryKeyColumnIndex);
				__args [2] = new JniArgumentValue ((primaryKeyValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) primaryKeyValue).Handle);
				var __rm = _members.StaticMethods.InvokeInt64Method ("createRowWithPrimaryKey.(Lio/realm/internal/Table;JLjava/lang/Object;)J", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (table);
				// Both object arguments are kept alive; the long needs no keep-alive.
				global::System.GC.KeepAlive (primaryKeyValue);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsObject']/method[@name='createWithPrimaryKey' and count(parameter)=2 and parameter[1][@type='io.realm.internal.Table'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("createWithPrimaryKey", "(Lio/realm/internal/Table;Ljava/lang/Object;)Lio/realm/internal/UncheckedRow;", "")]
		public static unsafe global::IO.Realm.Internal.UncheckedRow CreateWithPrimaryKey (global::IO.Realm.Internal.Table table, global::Java.Lang.Object primaryKeyValue)
		{
			// Mirrors CreateRowWithPrimaryKey but without a column index, and it returns a row
			// wrapper instead of a long.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((table == null) ? IntPtr.Zero : ((global::Java.Lang.Object) table).Handle);
				__args [1] = new JniArgumentValue ((primaryKeyValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) primaryKeyValue).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createWithPrimaryKey.(Lio/realm/internal/Table;Ljava/lang/Object;)Lio/realm/internal/UncheckedRow;", __args);
				// The result's local reference is taken over by the wrapper, as in Create. A null
				// result gives null.
				return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.UncheckedRow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (table);
				global::System.GC.KeepAlive (primaryKeyValue);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsObject']/method[@name='isObjectIdColumn' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("isObjectIdColumn", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsObjectIdColumn (string columnName)
		{
			// NewString copies the .NET string into a new Java string local reference, and a null
			// string gives IntPtr.Zero. That reference belongs to this method, so finally deletes
			// it even when the call throws.
			IntPtr native_columnName = JNIEnv.NewString (columnName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_columnName);
				// Returns the Java boolean as it is. No wrapper is involved, so there is no
				// KeepAlive, only the string cleanup.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isObjectIdColumn.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_columnName);
			}
		}

		/// <summary>
		/// Caches the delegate for the one-argument removeListener overload. Its connector name
		/// must match the Register attribute on that overload.
		/// </summary>
		static Delegate cb_removeListener_Lio_realm_RealmModel_;
#pragma warning disable 0169
		static Delegate GetRemoveListener_Lio_realm_RealmModel_Handler ()
		{
			if (cb_removeListener_Lio_realm_RealmModel_ == null)
				cb_removeListener_Lio_realm_RealmModel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveListener_Lio_realm_RealmModel_);
			return cb_removeListener_Lio_realm_RealmModel_;
		}

		/// <summary>
		/// Java bridge for removeListener(observer): it resolves both references without taking
		/// ownership and calls the managed virtual method.
		/// </summary>
		static void n_RemoveListener_Lio_realm_RealmModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
		{
			global::IO.Realm.Internal.OsObject __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object observer = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_observer, JniHandleOwnership.DoNotTransfer);
			__this.RemoveListener (observer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsObject']/method[@name='removeListener' and count(parameter)=1 and parameter[1][@type='T extends io.realm.RealmModel']]"
		[global::Android.Runtime.Register ("removeListener", "(Lio/realm/RealmModel;)V", "GetRemoveListener_Lio_realm_RealmModel_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends io.realm.RealmModel"})]
		public virtual unsafe void RemoveListener (global::Java.Lang.Object observer)
		{
			// The observer gets a method-owned local reference, which is released in finally, as
			// in AddListener.
			IntPtr native_observer = JNIEnv.ToLocalJniHandle (observer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_observer);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeListener.(Lio/realm/RealmModel;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_observer);
				GC.KeepAlive (observer);
			}
		}

		/// <summary>
		/// Caches the delegate for the two-argument removeListener, kept apart from the
		/// one-argument overload's delegate.
		/// </summary>
		static Delegate cb_removeListener_Lio_realm_RealmModel_Lio_realm_RealmObjectChangeListener_;
#pragma warning disable 0169
		static Delegate GetRemoveListener_Lio_realm_RealmModel_Lio_realm_RealmObjectChangeListener_Handler ()
		{
			if (cb_removeListener_Lio_realm_RealmModel_Lio_realm_RealmObjectChangeListener_ == null)
				cb_removeListener_Lio_realm_RealmModel_Lio_realm_RealmObjectChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveListener_Lio_realm_RealmModel_Lio_realm_RealmObjectChangeListener_);
			return cb_removeListener_Lio_realm_RealmModel_Lio_realm_RealmObjectChangeListener_;
		}

		/// <summary>
		/// Java bridge for removeListener(observer, listener), with the same conversions as the
		/// addListener bridge.
		/// </summary>
		static void n_RemoveListener_Lio_realm_RealmModel_Lio_realm_RealmObjectChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer, IntPtr native_listener)
		{
			global::IO.Realm.Internal.OsObject __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object observer = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_observer, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.IRealmObjectChangeListener listener = global::Java.Lang.Object.GetObject<global::IO.Realm.IRealmObjectChangeListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveListener (observer, listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsObject']/method[@name='removeListener' and count(parameter)=2 and parameter[1][@type='T extends io.realm.RealmModel'] and parameter[2][@type='io.realm.RealmObjectChangeListener']]"
		[global::Android.Runtime.Register ("removeListener", "(Lio/realm/RealmModel;Lio/realm/RealmObjectChangeListener;)V", "GetRemoveListener_Lio_realm_RealmModel_Lio_realm_RealmObjectChangeListener_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends io.realm.RealmModel"})]
		public virtual unsafe void RemoveListener (global::Java.Lang.Object observer, global::IO.Realm.IRealmObjectChangeListener listener)
		{
			// Same argument handling as AddListener: a fresh local ref for the observer, and the
			// listener's own handle, which must come from a Java.Lang.Object.
			IntPtr native_observer = JNIEnv.ToLocalJniHandle (observer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_observer);
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeListener.(Lio/realm/RealmModel;Lio/realm/RealmObjectChangeListener;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_observer);
				GC.KeepAlive (observer);
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Caches the delegate through which Java setObserverPairs calls reach managed overrides.
		/// </summary>
		static Delegate cb_setObserverPairs_Lio_realm_internal_ObserverPairList_;
#pragma warning disable 0169
		static Delegate GetSetObserverPairs_Lio_realm_internal_ObserverPairList_Handler ()
		{
			if (cb_setObserverPairs_Lio_realm_internal_ObserverPairList_ == null)
				cb_setObserverPairs_Lio_realm_internal_ObserverPairList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetObserverPairs_Lio_realm_internal_ObserverPairList_);
			return cb_setObserverPairs_Lio_realm_internal_ObserverPairList_;
		}

		/// <summary>
		/// Java bridge for setObserverPairs: it resolves the pairs list wrapper without taking
		/// ownership of the JNI reference.
		/// </summary>
		static void n_SetObserverPairs_Lio_realm_internal_ObserverPairList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pairs)
		{
			global::IO.Realm.Internal.OsObject __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.Internal.ObserverPairList pairs = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.ObserverPairList> (native_pairs, JniHandleOwnership.DoNotTransfer);
			__this.SetObserverPairs (pairs);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsObject']/method[@name='setObserverPairs' and count(parameter)=1 and parameter[1][@type='io.realm.internal.ObserverPairList']]"
		[global::Android.Runtime.Register ("setObserverPairs", "(Lio/realm/internal/ObserverPairList;)V", "GetSetObserverPairs_Lio_realm_internal_ObserverPairList_Handler")]
		public virtual unsafe void SetObserverPairs (global::IO.Realm.Internal.ObserverPairList pairs)
		{
			// The list's wrapper handle is passed directly, and null becomes Java null. KeepAlive
			// keeps that handle valid through the call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((pairs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pairs).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setObserverPairs.(Lio/realm/internal/ObserverPairList;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (pairs);
			}
		}

		/// <java-name>
		/// io/realm/internal/OsObject$ObjectObserverPair
		/// </java-name>
		[global::Android.Runtime.Register ("io/realm/internal/OsObject$ObjectObserverPair", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends io.realm.RealmModel"})]
		public class ObjectObserverPair : global::IO.Realm.Internal.ObserverPairList.ObserverPair {

			// "new" hides the inherited _members, so this nested class looks up methods on its own
			// Java class and not on ObserverPairList.ObserverPair's.
			new static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/OsObject$ObjectObserverPair", typeof (ObjectObserverPair));

			// Raw JNI class handle for the nested Java class, taken from this class's own peer
			// table.
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			// Returns the nested table so that inherited calls dispatch against
			// ObjectObserverPair's Java class.
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			// Uses the nested class's handle and type, so dispatch here tells ObjectObserverPair
			// apart from its managed subclasses.
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Wraps an existing Java pair object. transfer decides whether the wrapper takes over
			// the reference.
			protected ObjectObserverPair (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[global::Android.Runtime.Register (".ctor", "(Lio/realm/RealmModel;Lio/realm/RealmObjectChangeListener;)V", "")]
			public unsafe ObjectObserverPair (global::Java.Lang.Object observer, global::IO.Realm.IRealmObjectChangeListener listener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the wrapper already holds a Java instance, as in OsObject's
				// constructor.
				if (Handle != IntPtr.Zero)
					return;

				// The observer gets its own local reference, which finally deletes once the Java
				// constructor has run.
				IntPtr native_observer = JNIEnv.ToLocalJniHandle (observer);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_observer);
					__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
					// Construction runs in two steps, as in OsObject: for a subclass, SetHandle
					// binds the wrapper before FinishCreateInstance runs the Java constructor.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/realm/RealmModel;Lio/realm/RealmObjectChangeListener;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lio/realm/RealmModel;Lio/realm/RealmObjectChangeListener;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_observer);
					global::System.GC.KeepAlive (observer);
					global::System.GC.KeepAlive (listener);
				}
			}

			// Caches the delegate through which Java onChange calls reach managed overrides in
			// subclasses of the pair.
			static Delegate cb_onChange_Lio_realm_RealmModel_Lio_realm_ObjectChangeSet_;
#pragma warning disable 0169
			static Delegate GetOnChange_Lio_realm_RealmModel_Lio_realm_ObjectChangeSet_Handler ()
			{
				if (cb_onChange_Lio_realm_RealmModel_Lio_realm_ObjectChangeSet_ == null)
					cb_onChange_Lio_realm_RealmModel_Lio_realm_ObjectChangeSet_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnChange_Lio_realm_RealmModel_Lio_realm_ObjectChangeSet_);
				return cb_onChange_Lio_realm_RealmModel_Lio_realm_ObjectChangeSet_;
			}

			// Java bridge for onChange: it resolves the pair, the observer and the change set
			// without taking ownership, then calls the virtual method.
			static void n_OnChange_Lio_realm_RealmModel_Lio_realm_ObjectChangeSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer, IntPtr native_changeSet)
			{
				global::IO.Realm.Internal.OsObject.ObjectObserverPair __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsObject.ObjectObserverPair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object observer = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_observer, JniHandleOwnership.DoNotTransfer);
				global::IO.Realm.IObjectChangeSet changeSet = global::Java.Lang.Object.GetObject<global::IO.Realm.IObjectChangeSet> (native_changeSet, JniHandleOwnership.DoNotTransfer);
				__this.OnChange (observer, changeSet);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsObject.ObjectObserverPair']/method[@name='onChange' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='io.realm.ObjectChangeSet']]"
			[global::Android.Runtime.Register ("onChange", "(Lio/realm/RealmModel;Lio/realm/ObjectChangeSet;)V", "GetOnChange_Lio_realm_RealmModel_Lio_realm_ObjectChangeSet_Handler")]
			public virtual unsafe void OnChange (global::Java.Lang.Object observer, global::IO.Realm.IObjectChangeSet changeSet)
			{
				// Calls Java onChange with a method-owned observer reference and the change set's
				// wrapper handle. The reference is released in finally even if Java throws.
				IntPtr native_observer = JNIEnv.ToLocalJniHandle (observer);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_observer);
					__args [1] = new JniArgumentValue ((changeSet == null) ? IntPtr.Zero : ((global::Java.Lang.Object) changeSet).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("onChange.(Lio/realm/RealmModel;Lio/realm/ObjectChangeSet;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_observer);
					GC.KeepAlive (observer);
					GC.KeepAlive (changeSet);
				}
			}

		}

		/// <summary>
		/// Nullptr mirrors the Java NULLPTR field as a compile-time constant, so reading it makes
		/// no JNI call.
		/// </summary>
		public static class InterfaceConsts {

			// Metadata.xml XPath field reference: path="/api/package[@name='io.realm.internal']/class[@name='OsObject']/field[@name='NULLPTR']"
			[Register ("NULLPTR")]
			public const long Nullptr = (long) 0;

		}
	}
}
