/*
 * Wraps a Java list of observer pairs so managed code can call it and Java can call back into
 * managed overrides. Each public member forwards to the Java method with the same signature
 * through the shared _members table. Each static n_ method is the reverse path: Java calls it, it
 * finds the managed peers for the raw handles, and it invokes the virtual member, so a managed
 * subclass override runs. The Get...Handler methods build those reverse delegates on first use and
 * cache them in static fields. The nested ICallback, ICallbackInvoker, ObserverPair and
 * ObserverPairInvoker types wrap the Java callback interface and the abstract pair type in the
 * same way.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm.Internal
{
	/// <summary>
  /// <para>This class keeps a list of all observers watching rows, columns or tables managed by a Realm. This is mostly
  /// for bookkeeping.</para>
  /// </summary>
  /// <java-name>
  /// io/realm/internal/ObserverPairList
  /// </java-name>
	[Register("io/realm/internal/ObserverPairList", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends io.realm.internal.ObserverPairList.ObserverPair"})]
	public class ObserverPairList : global::Java.Lang.Object {
		// Peer-member table for the Java class. Every method lookup on the list goes through it,
		// and each signature string passed to it must match the Java declaration exactly, or the
		// lookup fails at runtime.
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/realm/internal/ObserverPairList", typeof (global::IO.Realm.Internal.ObserverPairList));
		// Raw JNI handle of the Java class, read from the peer table rather than looked up again.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}
		// Reports the Java class this wrapper is bound to, taken from the same peer table as
		// class_ref.
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		// Managed type registered for the Java class; together with ThresholdClass it tells the
		// runtime which class and type this peer was bound to.
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}
		// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		// takes over the given reference or only borrows it.
		protected ObserverPairList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static Delegate cb_isEmpty;
		static Delegate cb_add_Lio_realm_internal_ObserverPairList_ObserverPair_;
		static Delegate cb_clear;
		static Delegate cb_foreach_Lio_realm_internal_ObserverPairList_Callback_;
		static Delegate cb_remove_Ljava_lang_Object_Ljava_lang_Object_;
		static Delegate cb_size;

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe ObserverPairList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime or a subclass has attached a Java object,
			// so creating a second Java instance here would leave one orphaned.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance creates the Java object for the actual GetType(), so a
				// managed subclass gets its own Java counterpart. SetHandle then takes over the
				// local reference, and FinishCreateInstance completes the no-argument Java
				// constructor, which needs the handle to be set first.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Builds the Java-to-managed delegate for isEmpty only on the first request; later
		// registrations reuse the cached cb_isEmpty.
		static Delegate GetIsEmptyHandler ()
		{
			if (cb_isEmpty == null)
				cb_isEmpty = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEmpty);
			return cb_isEmpty;
		}

		// Java entry point: finds the managed peer for the Java this handle without taking
		// ownership, then reads the virtual IsEmpty so a managed override answers the Java call.
		static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.ObserverPairList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.ObserverPairList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsEmpty;
		}

		/// <summary>
		/// <para>@return true if the ObserverList is empty, false if it has one or more elements</para>
		/// </summary>
		/// <java-name>
		/// isEmpty
		/// </java-name>
		public virtual unsafe bool IsEmpty {
			[global::Android.Runtime.Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
			get {
				try {
					// Virtual invocation, so an override in a Java subclass of the list is
					// honoured as well.
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isEmpty.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Caches the delegate Java uses to reach n_Add, created on first request.
		static Delegate GetAdd_Lio_realm_internal_ObserverPairList_ObserverPair_Handler ()
		{
			if (cb_add_Lio_realm_internal_ObserverPairList_ObserverPair_ == null)
				cb_add_Lio_realm_internal_ObserverPairList_ObserverPair_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Add_Lio_realm_internal_ObserverPairList_ObserverPair_);
			return cb_add_Lio_realm_internal_ObserverPairList_ObserverPair_;
		}

		// Java entry point for add; both handles are borrowed (DoNotTransfer), so the Java caller
		// keeps ownership of its references.
		static void n_Add_Lio_realm_internal_ObserverPairList_ObserverPair_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pair)
		{
			global::IO.Realm.Internal.ObserverPairList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.ObserverPairList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object pair = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_pair, JniHandleOwnership.DoNotTransfer)!;
			__this.Add (pair);
		}

		/// <summary>
		/// <para>Add an observer pair to the list. This should not be called outside the constructors of the ObserverPair sub
		/// classes.</para>
		/// </summary>
		/// <java-name>
		/// add
		/// </java-name>
		[global::Android.Runtime.Register ("add", "(Lio/realm/internal/ObserverPairList$ObserverPair;)V", "GetAdd_Lio_realm_internal_ObserverPairList_ObserverPair_Handler")]
		public virtual unsafe void Add (global::Java.Lang.Object pair)
		{
			// Creates a local JNI reference for the argument. It is deleted in finally even if the
			// Java call throws, so repeated calls do not fill the local reference table.
			IntPtr native_pair = JNIEnv.ToLocalJniHandle (pair);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pair);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("add.(Lio/realm/internal/ObserverPairList$ObserverPair;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_pair);
				// Keeps the managed wrapper, and with it the Java object, reachable until the Java
				// call has returned.
				GC.KeepAlive (pair);
			}
		}

		// Caches the delegate Java uses to reach n_Clear, created on first request.
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
			return cb_clear;
		}

		// Java entry point for clear; routes to the virtual Clear so a managed override runs.
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.ObserverPairList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.ObserverPairList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Clear ();
		}

		/// <java-name>
		/// clear
		/// </java-name>
		[global::Android.Runtime.Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("clear.()V", this, null);
			} finally {
			}
		}

		// Caches the delegate Java uses to reach n_Foreach, created on first request.
		static Delegate GetForeach_Lio_realm_internal_ObserverPairList_Callback_Handler ()
		{
			if (cb_foreach_Lio_realm_internal_ObserverPairList_Callback_ == null)
				cb_foreach_Lio_realm_internal_ObserverPairList_Callback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Foreach_Lio_realm_internal_ObserverPairList_Callback_);
			return cb_foreach_Lio_realm_internal_ObserverPairList_Callback_;
		}

		// Java entry point for foreach. If the Java callback has no managed peer, the runtime
		// wraps it in ICallbackInvoker, the type named in ICallback's Register attribute.
		static void n_Foreach_Lio_realm_internal_ObserverPairList_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::IO.Realm.Internal.ObserverPairList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.ObserverPairList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Realm.Internal.ObserverPairList.ICallback _callback = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.ObserverPairList.ICallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.Foreach (_callback);
		}

		/// <summary>
		/// <para>Iterate the ObserverList and invoke callback.onCalled() for every observer.</para>
		/// </summary>
		/// <java-name>
		/// foreach
		/// </java-name>
		[global::Android.Runtime.Register ("foreach", "(Lio/realm/internal/ObserverPairList$Callback;)V", "GetForeach_Lio_realm_internal_ObserverPairList_Callback_Handler")]
		public virtual unsafe void Foreach (global::IO.Realm.Internal.ObserverPairList.ICallback callback)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the callback's existing handle instead of a new local reference, so there
				// is nothing to delete afterwards; a null callback is sent as IntPtr.Zero.
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("foreach.(Lio/realm/internal/ObserverPairList$Callback;)V", this, __args);
			} finally {
				GC.KeepAlive (callback);
			}
		}

		// Caches the delegate Java uses to reach n_Remove, created on first request.
		static Delegate GetRemove_Ljava_lang_Object_Ljava_lang_Object_Handler ()
		{
			if (cb_remove_Ljava_lang_Object_Ljava_lang_Object_ == null)
				cb_remove_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Remove_Ljava_lang_Object_Ljava_lang_Object_);
			return cb_remove_Ljava_lang_Object_Ljava_lang_Object_;
		}

		// Java entry point for remove; both arguments arrive as plain Java objects and are wrapped
		// as Java.Lang.Object without ownership.
		static void n_Remove_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer, IntPtr native_listener)
		{
			global::IO.Realm.Internal.ObserverPairList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.ObserverPairList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object observer = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_observer, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object listener = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.Remove (observer, listener);
		}

		// Forwards observer and listener, which correspond to the Java type parameters S and U, as
		// plain objects, so the managed side performs no type check on either.
		[global::Android.Runtime.Register ("remove", "(Ljava/lang/Object;Ljava/lang/Object;)V", "GetRemove_Ljava_lang_Object_Ljava_lang_Object_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"S", "U"})]
		public virtual unsafe void Remove (global::Java.Lang.Object observer, global::Java.Lang.Object listener)
		{
			// Two temporary local references, both released in finally after the call, whether it
			// returns or throws.
			IntPtr native_observer = JNIEnv.ToLocalJniHandle (observer);
			IntPtr native_listener = JNIEnv.ToLocalJniHandle (listener);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_observer);
				__args [1] = new JniArgumentValue (native_listener);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("remove.(Ljava/lang/Object;Ljava/lang/Object;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_observer);
				JNIEnv.DeleteLocalRef (native_listener);
				GC.KeepAlive (observer);
				GC.KeepAlive (listener);
			}
		}

		// Caches the delegate Java uses to reach n_Size, created on first request.
		static Delegate GetSizeHandler ()
		{
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Size);
			return cb_size;
		}

		// Java entry point for size; returns the managed Size result as the Java int.
		static int n_Size (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.ObserverPairList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.ObserverPairList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Size ();
		}

		[global::Android.Runtime.Register ("size", "()I", "GetSizeHandler")]
		public virtual unsafe int Size ()
		{
			try {
				// Returns the Java int result unchanged.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("size.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Wraps a Java object that implements Callback but has no managed peer, calling onCalled
		// through raw JNI calls instead of the peer-member table.
		[global::Android.Runtime.Register ("io/realm/internal/ObserverPairList$Callback", DoNotGenerateAcw=true)]
		internal class ICallbackInvoker : global::Java.Lang.Object, ICallback {
			/// <summary>
			/// Global reference to the wrapped object's runtime class, used for the method ID
			/// lookup and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Handle of the Callback interface class itself, used by Validate as the type to check
			/// against.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Resolves a handle to an ICallback, reusing an existing managed peer when there is
			/// one.
			/// </summary>
			public static new ICallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ICallback> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle. A Java object that does not
			/// implement Callback, such as a plain string, raises InvalidCastException naming its
			/// actual class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					                                               JNIEnv.GetClassNameFromInstance (handle), "io.realm.internal.ObserverPairList.Callback"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and zeroes the field, so a second Dispose skips
			/// the delete; the base then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ICallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current JNI
				// frame. It is promoted to a global one for later calls, and the local one is then
				// deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cache for the Java-to-managed onCalled delegate, filled on first request.
			/// </summary>
			static Delegate cb_onCalled_Lio_realm_internal_ObserverPairList_ObserverPair_Ljava_lang_Object_;
			static Delegate GetOnCalled_Lio_realm_internal_ObserverPairList_ObserverPair_Ljava_lang_Object_Handler ()
			{
				if (cb_onCalled_Lio_realm_internal_ObserverPairList_ObserverPair_Ljava_lang_Object_ == null)
					cb_onCalled_Lio_realm_internal_ObserverPairList_ObserverPair_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnCalled_Lio_realm_internal_ObserverPairList_ObserverPair_Ljava_lang_Object_);
				return cb_onCalled_Lio_realm_internal_ObserverPairList_ObserverPair_Ljava_lang_Object_;
			}

			/// <summary>
			/// Java entry point for onCalled: resolves this and both arguments without taking
			/// ownership, then calls the interface method.
			/// </summary>
			static void n_OnCalled_Lio_realm_internal_ObserverPairList_ObserverPair_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::IO.Realm.Internal.ObserverPairList.ICallback __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.ObserverPairList.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer)!;
				__this.OnCalled (p0, p1);
			}

			/// <summary>
			/// Method ID for onCalled, looked up once per invoker on the first call and reused
			/// afterwards.
			/// </summary>
			IntPtr id_onCalled_Lio_realm_internal_ObserverPairList_ObserverPair_Ljava_lang_Object_;
			public unsafe void OnCalled (global::Java.Lang.Object p0, global::Java.Lang.Object p1)
			{
				// The lookup runs against the object's own class held in class_ref, not the
				// interface class.
				if (id_onCalled_Lio_realm_internal_ObserverPairList_ObserverPair_Ljava_lang_Object_ == IntPtr.Zero)
					id_onCalled_Lio_realm_internal_ObserverPairList_ObserverPair_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onCalled", "(Lio/realm/internal/ObserverPairList$ObserverPair;Ljava/lang/Object;)V");
				// p0 gets a fresh local reference that is deleted after the call, while p1 is
				// passed by its existing handle; a null p1 is sent as IntPtr.Zero.
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCalled_Lio_realm_internal_ObserverPairList_ObserverPair_Ljava_lang_Object_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/ObserverPairList$Callback", typeof (ICallbackInvoker));
		}

		// The third Register argument names ICallbackInvoker as the type the runtime uses to wrap
		// Java objects that implement Callback.
		[global::Android.Runtime.Register ("io/realm/internal/ObserverPairList$Callback", "", "IO.Realm.Internal.ObserverPairList/ICallbackInvoker")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends io.realm.internal.ObserverPairList.ObserverPair"})]
		public interface ICallback : IJavaObject, IJavaPeerable {

			// Per the Java signature, p0 is an ObserverPair and p1 is any object; Foreach leads to
			// this call once for each observer in the list.
			[global::Android.Runtime.Register ("onCalled", "(Lio/realm/internal/ObserverPairList$ObserverPair;Ljava/lang/Object;)V", "GetOnCalled_Lio_realm_internal_ObserverPairList_ObserverPair_Ljava_lang_Object_Handler:IO.Realm.Internal.ObserverPairList/ICallbackInvoker, QuavoRix")]
			void OnCalled (global::Java.Lang.Object p0, global::Java.Lang.Object p1);

		}

		// Managed view of the abstract Java pair, whose constructor takes an observer and a
		// listener and whose listener field is reached through the Listener property.
		[global::Android.Runtime.Register ("io/realm/internal/ObserverPairList$ObserverPair", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T", "S"})]
		public abstract class ObserverPair : global::Java.Lang.Object
		{
			// Separate peer table for the nested Java class, used for its constructor and for the
			// listener field access.
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/realm/internal/ObserverPairList$ObserverPair", typeof (global::IO.Realm.Internal.ObserverPairList.ObserverPair));

			// Reads and writes the Java listener field directly. The getter's new local reference
			// is handed to GetObject with TransferLocalRef, so the wrapper takes ownership of it.
			// The setter's temporary local reference is deleted after the store.
			[global::Android.Runtime.Register ("listener")]
			protected global::Java.Lang.Object Listener {
				get {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("listener.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
				}
				set {
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("listener.Ljava/lang/Object;", this, new JniObjectReference (local_value));
					} finally {
						JNIEnv.DeleteLocalRef (local_value);
					}
				}
			}

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			// Used by the runtime to wrap an existing Java pair with the given ownership transfer.
			protected ObserverPair (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Follows the same Start, SetHandle and Finish sequence as the list constructor, but
			// calls the two-argument Java constructor with observer and listener. Both temporary
			// local references are freed in finally.
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Object;Ljava/lang/Object;)V", "")]
			public unsafe ObserverPair (global::Java.Lang.Object observer, global::Java.Lang.Object listener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already attached, so no second Java pair is
				// made.
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_observer = JNIEnv.ToLocalJniHandle (observer);
				IntPtr native_listener = JNIEnv.ToLocalJniHandle (listener);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_observer);
					__args [1] = new JniArgumentValue (native_listener);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;Ljava/lang/Object;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;Ljava/lang/Object;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_observer);
					JNIEnv.DeleteLocalRef (native_listener);
					GC.KeepAlive (observer);
					GC.KeepAlive (listener);
				}
			}
		}

		// Concrete subclass that lets the runtime wrap Java ObserverPair instances, because the
		// abstract ObserverPair cannot be instantiated.
		[global::Android.Runtime.Register ("io/realm/internal/ObserverPairList$ObserverPair", DoNotGenerateAcw=true)]
		internal class ObserverPairInvoker : ObserverPair {

			public ObserverPairInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Its own peer table maps the Java pair class to this invoker type, so lookups made
			/// through this wrapper resolve against ObserverPairInvoker.
			/// </summary>
			static readonly JniPeerMembers _members_IO_Realm_Internal_ObserverPairList_ObserverPair = new XAPeerMembers ("io/realm/internal/ObserverPairList$ObserverPair", typeof (ObserverPairInvoker));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members_IO_Realm_Internal_ObserverPairList_ObserverPair; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members_IO_Realm_Internal_ObserverPairList_ObserverPair.ManagedPeerType; }
			}
		}
	}
}
