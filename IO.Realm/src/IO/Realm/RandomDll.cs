/*
 * Exposes the Java class io.realm.RealmObject to C# through JNI. It does this with an abstract
 * peer type, plus a concrete RealmObjectInvoker that wraps Java instances when the abstract type
 * cannot be created directly. Every member forwards to a Java method by looking it up in a static
 * _members table under a "name.signature" key, so the key text must match the Java method exactly.
 * Instance members use this as the call target, while static members take the model as a
 * Java.Lang.Object or IRealmModel and pass its JNI reference as an argument. Two virtual
 * properties, IsManaged and Realm, also have static callback handlers so that Java calls can reach
 * a C# override. Finally blocks release temporary references and keep managed wrappers alive until
 * each Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.realm']/class[@name='RealmObject']"
	[global::Android.Runtime.Register ("io/realm/RealmObject", DoNotGenerateAcw=true)]
	public abstract class RealmObject : global::Java.Lang.Object, global::IO.Realm.IRealmModel, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable, global::IO.Realm.Internal.IManagableObject {
		/// <summary>
		/// JNI class handle for io/realm/RealmObject, read from _members. The static field
		/// initializer for _members has run before any static member can be used, so the handle is
		/// available here.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands out the same static table that every member below uses, so a lookup through the
		/// peer interface and a direct call resolve against the same Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and the managed type this peer
		/// binds. The runtime compares an instance's type against them when choosing how to
		/// dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes ownership of the
		/// passed JNI reference. RealmObjectInvoker constructs instances through this path.
		/// </summary>
		protected RealmObject (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RealmObject () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this instance, so no second
			// one is made.
			if (Handle != IntPtr.Zero) return;
			try {
				// StartCreateInstance allocates a Java object for the runtime type from GetType(),
				// which for a C# subclass can be a different Java class than io/realm/RealmObject.
				// The "()V" signature selects the no-argument constructor.
				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef lets the wrapper take over the local reference, so it is not
				// deleted here. The handle must be set before FinishCreateInstance, which runs the
				// Java constructor on the object this handle refers to.
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		public unsafe bool IsLoaded {
			[global::Android.Runtime.Register ("isLoaded", "()Z", "")]
			get {
				try {
				    // Nonvirtual call, so Java's RealmObject.isLoaded runs even if the object's
				    // Java class overrides it. IsValid, Load, DeleteFromRealm and the instance
				    // listener methods below follow the same pattern.
				    bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isLoaded.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the isManaged callback, built on first request and returned again on
		/// every later request.
		/// </summary>
		static Delegate cb_isManaged;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the IsManaged Register attribute; the runtime asks it for the
		/// delegate that backs the Java-side native method.
		/// </summary>
		static Delegate GetIsManagedHandler () {
			if (cb_isManaged == null)
				cb_isManaged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsManaged);
			return cb_isManaged;
		}

		/// <summary>
		/// Entry point Java reaches through the registered native method. It finds the managed peer
		/// for native__this without taking ownership of that reference, which stays owned by Java,
		/// and then reads the IsManaged property, which may be overridden in C#.
		/// </summary>
		static bool n_IsManaged (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.RealmObject __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.IsManaged;
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual, so a C# subclass can override it. The base implementation calls Java isManaged
		/// virtually rather than nonvirtually, unlike IsLoaded and IsValid.
		/// </summary>
		public virtual unsafe bool IsManaged {
			[global::Android.Runtime.Register ("isManaged", "()Z", "GetIsManagedHandler")]
			get {
				try {
				    bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isManaged.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe bool IsValid {
			[global::Android.Runtime.Register ("isValid", "()Z", "")]
			get {
				try {
				    bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isValid.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getRealm callback, created on first request in the same way as
		/// cb_isManaged.
		/// </summary>
		static Delegate cb_getRealm;
#pragma warning disable 0169
		static Delegate GetGetRealmHandler () {
			if (cb_getRealm == null)
				cb_getRealm = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRealm);
			return cb_getRealm;
		}

		/// <summary>
		/// Callback behind the getRealm connector: finds the managed peer as n_IsManaged does, then
		/// reads the possibly overridden Realm property.
		/// </summary>
		static IntPtr n_GetRealm (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.RealmObject __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the Realm wrapper into a new local reference, which is what a native method
			// hands back to Java as its return value.
			return JNIEnv.ToLocalJniHandle (__this.Realm);
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual like IsManaged, with GetGetRealmHandler as connector so Java-side calls can
		/// reach a C# override.
		/// </summary>
		public virtual unsafe global::IO.Realm.Realm Realm {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmObject']/method[@name='getRealm' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRealm", "()Lio/realm/Realm;", "GetGetRealmHandler")]
			get {
				try {
				    global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRealm.()Lio/realm/Realm;", this, null);
					// The returned local reference is given to GetObject with TransferLocalRef, so
					// that call takes it over and it is not deleted here.
					return global::Java.Lang.Object.GetObject<global::IO.Realm.Realm> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmObject']/method[@name='addChangeListener' and count(parameter)=2 and parameter[1][@type='io.realm.RealmModel'] and parameter[2][@type='io.realm.RealmChangeListener']]"
		[global::Android.Runtime.Register ("addChangeListener", "(Lio/realm/RealmModel;Lio/realm/RealmChangeListener;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String[]{"E extends io.realm.RealmModel"})]
		public static unsafe void AddChangeListener (global::Java.Lang.Object @object, global::IO.Realm.IRealmChangeListener listener)
		{
			// ToLocalJniHandle creates a new local reference for the model. The finally block
			// deletes it, so repeated calls do not keep adding entries to the JNI local reference
			// table.
			IntPtr native_object = JNIEnv.ToLocalJniHandle (@object);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_object);
				// A null listener is passed as a zero handle, which Java receives as null. Any
				// other listener must be a Java.Lang.Object, or the cast throws
				// InvalidCastException before the Java call is made.
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Static Java method, so there is no instance target. The key's signature picks
				// the RealmChangeListener variant of the two addChangeListener(RealmModel, ...)
				// methods.
				_members.StaticMethods.InvokeVoidMethod ("addChangeListener.(Lio/realm/RealmModel;Lio/realm/RealmChangeListener;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_object);
				// KeepAlive holds both managed wrappers, and through them their Java objects,
				// until the Java call has returned, since only raw handles were passed.
				GC.KeepAlive (@object);
				GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmObject']/method[@name='addChangeListener' and count(parameter)=2 and parameter[1][@type='io.realm.RealmModel'] and parameter[2][@type='io.realm.RealmObjectChangeListener']]"
		[global::Android.Runtime.Register ("addChangeListener", "(Lio/realm/RealmModel;Lio/realm/RealmObjectChangeListener;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String[]{"E extends io.realm.RealmModel"})]
		public static unsafe void AddChangeListener (global::Java.Lang.Object @object, global::IO.Realm.IRealmObjectChangeListener listener)
		{
			// Same steps as the overload above, except that the key selects the
			// RealmObjectChangeListener variant.
			IntPtr native_object = JNIEnv.ToLocalJniHandle (@object);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_object);
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod ("addChangeListener.(Lio/realm/RealmModel;Lio/realm/RealmObjectChangeListener;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_object);
				GC.KeepAlive (@object);
				GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmObject']/method[@name='deleteFromRealm' and count(parameter)=0]"
		[global::Android.Runtime.Register ("deleteFromRealm", "()V", "")]
		public unsafe void DeleteFromRealm ()
		{
			try {
				// Instance form: deletes this object through Java's RealmObject.deleteFromRealm,
				// called on its own handle.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("deleteFromRealm.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmObject']/method[@name='deleteFromRealm' and count(parameter)=1 and parameter[1][@type='io.realm.RealmModel']]"
		[global::Android.Runtime.Register ("deleteFromRealm", "(Lio/realm/RealmModel;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String[]{"E extends io.realm.RealmModel"})]
		public static unsafe void DeleteFromRealm (global::Java.Lang.Object @object)
		{
			// Static form takes a plain Java.Lang.Object, so the object need not derive from this
			// class. Its local reference is created here and deleted after the call.
			IntPtr native_object = JNIEnv.ToLocalJniHandle (@object);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_object);
				_members.StaticMethods.InvokeVoidMethod ("deleteFromRealm.(Lio/realm/RealmModel;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_object);
				GC.KeepAlive (@object);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmObject']/method[@name='getRealm' and count(parameter)=1 and parameter[1][@type='io.realm.RealmModel']]"
		[global::Android.Runtime.Register ("getRealm", "(Lio/realm/RealmModel;)Lio/realm/Realm;", "")]
		public static unsafe global::IO.Realm.Realm GetRealm (global::IO.Realm.IRealmModel model)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Unlike the overloads taking Java.Lang.Object, the model's existing Handle is
				// passed directly, so no local reference is made and only KeepAlive is needed. A
				// model that is not a Java.Lang.Object makes the cast throw.
				__args [0] = new JniArgumentValue ((model == null) ? IntPtr.Zero : ((global::Java.Lang.Object) model).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRealm.(Lio/realm/RealmModel;)Lio/realm/Realm;", __args);
				// TransferLocalRef hands the returned reference to GetObject, so it is not deleted
				// here.
				return global::Java.Lang.Object.GetObject<global::IO.Realm.Realm> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (model);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmObject']/method[@name='isLoaded' and count(parameter)=1 and parameter[1][@type='io.realm.RealmModel']]"
		[global::Android.Runtime.Register ("isLoaded", "(Lio/realm/RealmModel;)Z", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String[]{"E extends io.realm.RealmModel"})]
		public static unsafe bool InvokeIsLoaded (global::Java.Lang.Object @object)
		{
			// Named InvokeIsLoaded because the instance property IsLoaded already uses that name
			// in this class, and C# does not let a method share it. The same holds for
			// InvokeIsManaged and InvokeIsValid.
			IntPtr native_object = JNIEnv.ToLocalJniHandle (@object);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_object);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isLoaded.(Lio/realm/RealmModel;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_object);
				GC.KeepAlive (@object);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmObject']/method[@name='isManaged' and count(parameter)=1 and parameter[1][@type='io.realm.RealmModel']]"
		[global::Android.Runtime.Register ("isManaged", "(Lio/realm/RealmModel;)Z", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String[]{"E extends io.realm.RealmModel"})]
		public static unsafe bool InvokeIsManaged (global::Java.Lang.Object @object)
		{
			// Static counterpart of IsManaged. It calls Java's static isManaged directly and never
			// goes through the virtual property, so a C# override of IsManaged is not consulted
			// here.
			IntPtr native_object = JNIEnv.ToLocalJniHandle (@object);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_object);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isManaged.(Lio/realm/RealmModel;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_object);
				GC.KeepAlive (@object);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmObject']/method[@name='isValid' and count(parameter)=1 and parameter[1][@type='io.realm.RealmModel']]"
		[global::Android.Runtime.Register ("isValid", "(Lio/realm/RealmModel;)Z", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String[]{"E extends io.realm.RealmModel"})]
		public static unsafe bool InvokeIsValid (global::Java.Lang.Object @object)
		{
			// Static counterpart of IsValid, with the same local-reference handling as
			// InvokeIsLoaded.
			IntPtr native_object = JNIEnv.ToLocalJniHandle (@object);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_object);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isValid.(Lio/realm/RealmModel;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_object);
				GC.KeepAlive (@object);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmObject']/method[@name='load' and count(parameter)=0]"
		[global::Android.Runtime.Register ("load", "()Z", "")]
		public unsafe bool Load ()
		{
			try {
				// Nonvirtual Java load on this object; the boolean comes back from Java unchanged.
				// The static Load below can share the name because both are methods with different
				// parameter lists.
				bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("load.()Z", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmObject']/method[@name='load' and count(parameter)=1 and parameter[1][@type='io.realm.RealmModel']]"
		[global::Android.Runtime.Register ("load", "(Lio/realm/RealmModel;)Z", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String[]{"E extends io.realm.RealmModel"})]
		public static unsafe bool Load (global::Java.Lang.Object @object)
		{
			// Static form of Load: a temporary local reference for the object is made, then
			// deleted in finally.
			IntPtr native_object = JNIEnv.ToLocalJniHandle (@object);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_object);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("load.(Lio/realm/RealmModel;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_object);
				GC.KeepAlive (@object);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmObject']/method[@name='removeAllChangeListeners' and count(parameter)=0]"
		[global::Android.Runtime.Register ("removeAllChangeListeners", "()V", "")]
		public unsafe void RemoveAllChangeListeners ()
		{
			try {
				// Clears listeners on this object through Java's removeAllChangeListeners; there
				// are no arguments to marshal.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("removeAllChangeListeners.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmObject']/method[@name='removeAllChangeListeners' and count(parameter)=1 and parameter[1][@type='io.realm.RealmModel']]"
		[global::Android.Runtime.Register ("removeAllChangeListeners", "(Lio/realm/RealmModel;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String[]{"E extends io.realm.RealmModel"})]
		public static unsafe void RemoveAllChangeListeners (global::Java.Lang.Object @object)
		{
			// Static form of RemoveAllChangeListeners, with the same local-reference handling as
			// the other static overloads.
			IntPtr native_object = JNIEnv.ToLocalJniHandle (@object);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_object);
				_members.StaticMethods.InvokeVoidMethod ("removeAllChangeListeners.(Lio/realm/RealmModel;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_object);
				GC.KeepAlive (@object);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmObject']/method[@name='removeChangeListener' and count(parameter)=2 and parameter[1][@type='io.realm.RealmModel'] and parameter[2][@type='io.realm.RealmChangeListener']]"
		[global::Android.Runtime.Register ("removeChangeListener", "(Lio/realm/RealmModel;Lio/realm/RealmChangeListener;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String[]{"E extends io.realm.RealmModel"})]
		public static unsafe void RemoveChangeListener (global::Java.Lang.Object @object, global::IO.Realm.IRealmChangeListener listener)
		{
			// Mirror of the static AddChangeListener, including its handling of a null listener
			// and the cast rule.
			IntPtr native_object = JNIEnv.ToLocalJniHandle (@object);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_object);
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod ("removeChangeListener.(Lio/realm/RealmModel;Lio/realm/RealmChangeListener;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_object);
				GC.KeepAlive (@object);
				GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmObject']/method[@name='removeChangeListener' and count(parameter)=2 and parameter[1][@type='io.realm.RealmModel'] and parameter[2][@type='io.realm.RealmObjectChangeListener']]"
		[global::Android.Runtime.Register ("removeChangeListener", "(Lio/realm/RealmModel;Lio/realm/RealmObjectChangeListener;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String[]{"E extends io.realm.RealmModel"})]
		public static unsafe void RemoveChangeListener (global::Java.Lang.Object @object, global::IO.Realm.IRealmObjectChangeListener listener)
		{
			// Same as the overload above, with the key selecting the RealmObjectChangeListener
			// variant.
			IntPtr native_object = JNIEnv.ToLocalJniHandle (@object);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_object);
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod ("removeChangeListener.(Lio/realm/RealmModel;Lio/realm/RealmObjectChangeListener;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_object);
				GC.KeepAlive (@object);
				GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmObject']/method[@name='addChangeListener' and count(parameter)=1 and parameter[1][@type='io.realm.RealmChangeListener']]"
		[global::Android.Runtime.Register ("addChangeListener", "(Lio/realm/RealmChangeListener;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String[]{"E extends io.realm.RealmModel"})]
		public unsafe void AddChangeListener (global::IO.Realm.IRealmChangeListener listener)
		{
			// Instance form: this supplies the target, so only the listener goes into the
			// one-element argument array. Only the listener is passed to KeepAlive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("addChangeListener.(Lio/realm/RealmChangeListener;)V", this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmObject']/method[@name='addChangeListener' and count(parameter)=1 and parameter[1][@type='io.realm.RealmObjectChangeListener']]"
		[global::Android.Runtime.Register ("addChangeListener", "(Lio/realm/RealmObjectChangeListener;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String[]{"E extends io.realm.RealmModel"})]
		public unsafe void AddChangeListener (global::IO.Realm.IRealmObjectChangeListener listener)
		{
			// Same as the overload above, except that the key selects the
			// RealmObjectChangeListener variant of addChangeListener.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("addChangeListener.(Lio/realm/RealmObjectChangeListener;)V", this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmObject']/method[@name='removeChangeListener' and count(parameter)=1 and parameter[1][@type='io.realm.RealmChangeListener']]"
		[global::Android.Runtime.Register ("removeChangeListener", "(Lio/realm/RealmChangeListener;)V", "")]
		public unsafe void RemoveChangeListener (global::IO.Realm.IRealmChangeListener listener)
		{
			// Removes a listener from this object; as in AddChangeListener, a null listener
			// reaches Java as null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("removeChangeListener.(Lio/realm/RealmChangeListener;)V", this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmObject']/method[@name='removeChangeListener' and count(parameter)=1 and parameter[1][@type='io.realm.RealmObjectChangeListener']]"
		[global::Android.Runtime.Register ("removeChangeListener", "(Lio/realm/RealmObjectChangeListener;)V", "")]
		public unsafe void RemoveChangeListener (global::IO.Realm.IRealmObjectChangeListener listener)
		{
			// RealmObjectChangeListener variant of the removal above, with the same argument
			// handling.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("removeChangeListener.(Lio/realm/RealmObjectChangeListener;)V", this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}
		/// <summary>
		/// Lookup table for io/realm/RealmObject, through which every member finds its Java method
		/// by the "name.signature" key text. It is declared last, but static field initializers run
		/// before any static member is used, so its position does not matter.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/RealmObject", typeof (RealmObject));
	}
	[global::Android.Runtime.Register ("io/realm/RealmObject", DoNotGenerateAcw=true)]
	internal class RealmObjectInvoker : RealmObject {

		/// <summary>
		/// Wraps a Java object handed to managed code, since the abstract RealmObject cannot be
		/// instantiated itself. Ownership of handle follows transfer.
		/// </summary>
		public RealmObjectInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returns this type's own table instead of the base one, so lookups made through this
		/// instance use RealmObjectInvoker as the managed type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ManagedPeerType here is RealmObjectInvoker, so it matches this wrapper's runtime type
		/// rather than RealmObject.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds the same Java class as the base table but a different managed type. Both tables
		/// are static and separate from each other.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/RealmObject", typeof (RealmObjectInvoker));
	}
}
