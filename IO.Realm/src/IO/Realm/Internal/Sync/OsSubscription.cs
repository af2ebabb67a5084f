/*
 * Wraps the Java class io.realm.internal.sync.OsSubscription. Managed code can build one from an
 * OsResults and a SubscriptionAction, read its error, native pointers and state, and add or remove
 * change listeners. Each member looks up a JNI field or method ID on first use, caches it, and
 * then calls through JNIEnv on the Java object behind Handle. Instance calls choose a virtual or
 * nonvirtual JNI call depending on whether the runtime type is exactly this class. The static n_
 * callbacks, found through the handler names in the Register attributes, route Java calls back
 * into managed overrides. The nested SubscriptionState wraps the Java enum of the same name,
 * exposing its constants and lookup methods.
 */
using System;
using Android.Runtime;

namespace IO.Realm.Internal.Sync
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.realm.internal.sync']/class[@name='OsSubscription']"
	[Register ("io/realm/internal/sync/OsSubscription", DoNotGenerateAcw=true)]
	public class OsSubscription : Java.Lang.Object, INativeObject {
		/// <summary>
		/// Ties this managed type to the Java class io/realm/internal/sync/OsSubscription.
		/// class_ref, JniPeerMembers, ThresholdClass and ThresholdType all read from this one
		/// object.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/sync/OsSubscription", typeof (OsSubscription));

		/// <summary>
		/// The getter and setter share this ID. IntPtr.Zero means the field has not been looked up
		/// yet; after the first lookup by either accessor, both reuse it.
		/// </summary>
		static IntPtr ObserverPairs_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.realm.internal.sync']/class[@name='OsSubscription']/field[@name='observerPairs']"
		[Register ("observerPairs")]
		protected ObserverPairList ObserverPairs {
			// Reads the Java field directly, with no Java getter involved. The local reference
			// returned by GetObjectField goes to GetObject with TransferLocalRef, so the wrapper
			// takes ownership of it and nothing here deletes it.
			get {
				if (ObserverPairs_jfieldId == IntPtr.Zero)
					ObserverPairs_jfieldId = JNIEnv.GetFieldID (class_ref, "observerPairs", "Lio/realm/internal/ObserverPairList;");

				return GetObject<ObserverPairList> (JNIEnv.GetObjectField (Handle, ObserverPairs_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Writes the Java field directly, so no Java setter logic runs.
			set {
				if (ObserverPairs_jfieldId == IntPtr.Zero)
					ObserverPairs_jfieldId = JNIEnv.GetFieldID (class_ref, "observerPairs", "Lio/realm/internal/ObserverPairList;");
				// ToLocalJniHandle makes a new local reference for the value. The finally deletes
				// it even if SetField throws, because local references pile up until the native
				// frame returns.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, ObserverPairs_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Hides the inherited class_ref with this class's own Java class handle. The method and
		/// field ID lookups in this class resolve against it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let each instance member tell whether the runtime type
		/// is exactly this class or a managed subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether this wrapper now owns the
		/// given reference or only borrows it.
		/// </summary>
		protected OsSubscription (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.realm.internal.sync']/class[@name='OsSubscription']/constructor[@name='OsSubscription' and count(parameter)=2 and parameter[1][@type='io.realm.internal.OsResults'] and parameter[2][@type='io.realm.internal.sync.SubscriptionAction']]"
		[Register (".ctor", "(Lio/realm/internal/OsResults;Lio/realm/internal/sync/SubscriptionAction;)V", "")]
		public unsafe OsSubscription (OsResults results, SubscriptionAction subscriptionInfo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached to this wrapper, so the
			// constructor returns without creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The arguments go into a stack-allocated JValue array in the order of the JNI
				// signature: OsResults first, then SubscriptionAction.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (results);
				__args [1] = new JValue (subscriptionInfo);
				// StartCreateInstance is given GetType(), so for a managed subclass the new Java
				// object has that subclass's Java type. SetHandle takes ownership of the returned
				// local reference before FinishCreateInstance runs the Java constructor with the
				// same arguments.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lio/realm/internal/OsResults;Lio/realm/internal/sync/SubscriptionAction;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lio/realm/internal/OsResults;Lio/realm/internal/sync/SubscriptionAction;)V", __args);
			} finally {
				// KeepAlive stops both argument wrappers from being collected, which would release
				// their Java references, until both JNI calls have finished reading the JValues.
				GC.KeepAlive (results);
				GC.KeepAlive (subscriptionInfo);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getError callback. It is created on the first
		/// request and reused after that.
		/// </summary>
		static Delegate cb_getError;
#pragma warning disable 0169
		static Delegate GetGetErrorHandler ()
		{
			if (cb_getError == null)
				cb_getError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetError);
			return cb_getError;
		}

		/// <summary>
		/// Runs when Java calls getError on a managed instance. It finds the managed peer without
		/// taking ownership of the Java reference, reads the possibly overridden Error, and hands
		/// Java a new local reference to the result.
		/// </summary>
		static IntPtr n_GetError (IntPtr jnienv, IntPtr native__this)
		{
			OsSubscription __this = global::Java.Lang.Object.GetObject<OsSubscription> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Error);
		}
#pragma warning restore 0169

		/// <summary>
		/// This is an instance field, not a static one, so each wrapper looks up the method ID on
		/// its own first call.
		/// </summary>
		IntPtr id_getError;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.sync']/class[@name='OsSubscription']/method[@name='getError' and count(parameter)=0]"
		[Register ("getError", "()Ljava/lang/Throwable;", "GetGetErrorHandler")]
		public virtual unsafe global::Java.Lang.Throwable Error {
			get {
				if (id_getError == IntPtr.Zero)
					id_getError = JNIEnv.GetMethodID (class_ref, "getError", "()Ljava/lang/Throwable;");
				try {

					// When the runtime type is exactly this class, a normal virtual call is made.
					// For a managed subclass, a nonvirtual call runs this class's Java getError,
					// so a subclass override that calls base does not loop back into itself
					// through the registered callback.
					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (JNIEnv.CallObjectMethod  (Handle, id_getError), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getError", "()Ljava/lang/Throwable;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getNativeFinalizerPtr;
#pragma warning disable 0169
		static Delegate GetGetNativeFinalizerPtrHandler ()
		{
			if (cb_getNativeFinalizerPtr == null)
				cb_getNativeFinalizerPtr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNativeFinalizerPtr);
			return cb_getNativeFinalizerPtr;
		}

		/// <summary>
		/// Java-side entry point for getNativeFinalizerPtr on a managed instance. The long goes
		/// straight back to Java with no reference handling.
		/// </summary>
		static long n_GetNativeFinalizerPtr (IntPtr jnienv, IntPtr native__this)
		{
			OsSubscription __this = global::Java.Lang.Object.GetObject<OsSubscription> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NativeFinalizerPtr;
		}
#pragma warning restore 0169

		IntPtr id_getNativeFinalizerPtr;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.sync']/class[@name='OsSubscription']/method[@name='getNativeFinalizerPtr' and count(parameter)=0]"
		[Register ("getNativeFinalizerPtr", "()J", "GetGetNativeFinalizerPtrHandler")]
		public virtual unsafe long NativeFinalizerPtr {
			get {
				if (id_getNativeFinalizerPtr == IntPtr.Zero)
					id_getNativeFinalizerPtr = JNIEnv.GetMethodID (class_ref, "getNativeFinalizerPtr", "()J");
				try {

					long __ret;
					// Uses the same dispatch rule as Error. The 64-bit value from Java is returned
					// unchanged as a long.
					if (((object) this).GetType () == ThresholdType)
						__ret = JNIEnv.CallLongMethod  (Handle, id_getNativeFinalizerPtr);
					else
						__ret = JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNativeFinalizerPtr", "()J"));
					return __ret;
				} finally {
				}
			}
		}

		static Delegate cb_getNativePtr;
#pragma warning disable 0169
		static Delegate GetGetNativePtrHandler ()
		{
			if (cb_getNativePtr == null)
				cb_getNativePtr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNativePtr);
			return cb_getNativePtr;
		}

		/// <summary>
		/// Java-side entry point for getNativePtr. It returns the managed NativePtr value as is.
		/// </summary>
		static long n_GetNativePtr (IntPtr jnienv, IntPtr native__this)
		{
			OsSubscription __this = global::Java.Lang.Object.GetObject<OsSubscription> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NativePtr;
		}
#pragma warning restore 0169

		IntPtr id_getNativePtr;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.sync']/class[@name='OsSubscription']/method[@name='getNativePtr' and count(parameter)=0]"
		[Register ("getNativePtr", "()J", "GetGetNativePtrHandler")]
		public virtual unsafe long NativePtr {
			get {
				if (id_getNativePtr == IntPtr.Zero)
					id_getNativePtr = JNIEnv.GetMethodID (class_ref, "getNativePtr", "()J");
				try {

					long __ret;
					// Uses the same virtual or nonvirtual choice as Error. The result is the raw
					// long from Java with no conversion.
					if (((object) this).GetType () == ThresholdType)
						__ret = JNIEnv.CallLongMethod  (Handle, id_getNativePtr);
					else
						__ret = JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNativePtr", "()J"));
					return __ret;
				} finally {
				}
			}
		}

		static Delegate cb_getState;
#pragma warning disable 0169
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetState);
			return cb_getState;
		}

		/// <summary>
		/// Converts the SubscriptionState wrapper returned by the managed State into a new local
		/// reference for Java.
		/// </summary>
		static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			OsSubscription __this = global::Java.Lang.Object.GetObject<OsSubscription> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.State);
		}
#pragma warning restore 0169

		IntPtr id_getState;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.sync']/class[@name='OsSubscription']/method[@name='getState' and count(parameter)=0]"
		[Register ("getState", "()Lio/realm/internal/sync/OsSubscription$SubscriptionState;", "GetGetStateHandler")]
		public virtual unsafe OsSubscription.SubscriptionState State {
			get {
				if (id_getState == IntPtr.Zero)
					id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()Lio/realm/internal/sync/OsSubscription$SubscriptionState;");
				try {

					// Returns a SubscriptionState wrapper for whichever enum constant Java
					// reports. The wrapper owns the returned local reference.
					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<OsSubscription.SubscriptionState> (JNIEnv.CallObjectMethod  (Handle, id_getState), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<OsSubscription.SubscriptionState> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getState", "()Lio/realm/internal/sync/OsSubscription$SubscriptionState;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the addChangeListener callback, built on first request.
		/// </summary>
		static Delegate cb_addChangeListener_Lio_realm_RealmChangeListener_;
#pragma warning disable 0169
		static Delegate GetAddChangeListener_Lio_realm_RealmChangeListener_Handler ()
		{
			if (cb_addChangeListener_Lio_realm_RealmChangeListener_ == null)
				cb_addChangeListener_Lio_realm_RealmChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddChangeListener_Lio_realm_RealmChangeListener_);
			return cb_addChangeListener_Lio_realm_RealmChangeListener_;
		}

		/// <summary>
		/// Java-to-managed entry point for addChangeListener. Both the instance and the listener
		/// are looked up with DoNotTransfer, because the references belong to the Java caller.
		/// </summary>
		static void n_AddChangeListener_Lio_realm_RealmChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			OsSubscription __this = global::Java.Lang.Object.GetObject<OsSubscription> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.IRealmChangeListener listener = global::Java.Lang.Object.GetObject<global::IO.Realm.IRealmChangeListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddChangeListener (listener);
		}
#pragma warning restore 0169

		IntPtr id_addChangeListener_Lio_realm_RealmChangeListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.sync']/class[@name='OsSubscription']/method[@name='addChangeListener' and count(parameter)=1 and parameter[1][@type='io.realm.RealmChangeListener<io.realm.internal.sync.OsSubscription>']]"
		[Register ("addChangeListener", "(Lio/realm/RealmChangeListener;)V", "GetAddChangeListener_Lio_realm_RealmChangeListener_Handler")]
		public virtual unsafe void AddChangeListener (global::IO.Realm.IRealmChangeListener listener)
		{
			if (id_addChangeListener_Lio_realm_RealmChangeListener_ == IntPtr.Zero)
				id_addChangeListener_Lio_realm_RealmChangeListener_ = JNIEnv.GetMethodID (class_ref, "addChangeListener", "(Lio/realm/RealmChangeListener;)V");
			try {
				// The listener is passed as its Java reference in a one-element array that matches
				// (Lio/realm/RealmChangeListener;)V.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (listener);
				// Uses the same dispatch rule as Error: a virtual call for this exact class, and a
				// nonvirtual call to the Java implementation for a managed subclass.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addChangeListener_Lio_realm_RealmChangeListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addChangeListener", "(Lio/realm/RealmChangeListener;)V"), __args);
			} finally {
				// Keeps the listener wrapper alive until the JNI call has returned, so its Java
				// reference stays valid while Java reads it.
				GC.KeepAlive (listener);
			}
		}

		static Delegate cb_removeChangeListener_Lio_realm_RealmChangeListener_;
#pragma warning disable 0169
		static Delegate GetRemoveChangeListener_Lio_realm_RealmChangeListener_Handler ()
		{
			if (cb_removeChangeListener_Lio_realm_RealmChangeListener_ == null)
				cb_removeChangeListener_Lio_realm_RealmChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveChangeListener_Lio_realm_RealmChangeListener_);
			return cb_removeChangeListener_Lio_realm_RealmChangeListener_;
		}

		/// <summary>
		/// Mirror of the addChangeListener callback. It forwards the Java call to the managed
		/// RemoveChangeListener with borrowed references.
		/// </summary>
		static void n_RemoveChangeListener_Lio_realm_RealmChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			OsSubscription __this = global::Java.Lang.Object.GetObject<OsSubscription> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.IRealmChangeListener listener = global::Java.Lang.Object.GetObject<global::IO.Realm.IRealmChangeListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveChangeListener (listener);
		}
#pragma warning restore 0169

		IntPtr id_removeChangeListener_Lio_realm_RealmChangeListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.sync']/class[@name='OsSubscription']/method[@name='removeChangeListener' and count(parameter)=1 and parameter[1][@type='io.realm.RealmChangeListener<io.realm.internal.sync.OsSubscription>']]"
		[Register ("removeChangeListener", "(Lio/realm/RealmChangeListener;)V", "GetRemoveChangeListener_Lio_realm_RealmChangeListener_Handler")]
		public virtual unsafe void RemoveChangeListener (global::IO.Realm.IRealmChangeListener listener)
		{
			if (id_removeChangeListener_Lio_realm_RealmChangeListener_ == IntPtr.Zero)
				id_removeChangeListener_Lio_realm_RealmChangeListener_ = JNIEnv.GetMethodID (class_ref, "removeChangeListener", "(Lio/realm/RealmChangeListener;)V");
			try {
				// Builds the same one-element argument array as AddChangeListener. The listener
				// must be one Java can match against what it holds, or nothing is removed on the
				// Java side.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (listener);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeChangeListener_Lio_realm_RealmChangeListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeChangeListener", "(Lio/realm/RealmChangeListener;)V"), __args);
			} finally {
				// Holds the listener wrapper until the Java call has finished.
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Holds the Java NULLPTR value as a compile-time constant, so reading it needs no JNI
		/// call.
		/// </summary>
		public static class InterfaceConsts {
			
			[Register ("NULLPTR")]
			public const long Nullptr = (long) 0;
		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='io.realm.internal.sync']/class[@name='OsSubscription.SubscriptionState']"
		[Register ("io/realm/internal/sync/OsSubscription$SubscriptionState", DoNotGenerateAcw=true)]
		public sealed class SubscriptionState : global::Java.Lang.Enum {
			/// <summary>
			/// Maps the nested type to the Java class OsSubscription$SubscriptionState, separately
			/// from the outer class's _members.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/sync/OsSubscription$SubscriptionState", typeof (SubscriptionState));

			/// <summary>
			/// Each constant property looks up its static field ID once. On every access it then
			/// reads the Java static field again and wraps the new local reference.
			/// </summary>
			static IntPtr COMPLETE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.realm.internal.sync']/class[@name='OsSubscription.SubscriptionState']/field[@name='COMPLETE']"
			[Register ("COMPLETE")]
			public static global::IO.Realm.Internal.Sync.OsSubscription.SubscriptionState Complete {
				get {
					if (COMPLETE_jfieldId == IntPtr.Zero)
						COMPLETE_jfieldId = JNIEnv.GetStaticFieldID (_members.JniPeerType.PeerReference.Handle, "COMPLETE", "Lio/realm/internal/sync/OsSubscription$SubscriptionState;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, COMPLETE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Sync.OsSubscription.SubscriptionState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr CREATING_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.realm.internal.sync']/class[@name='OsSubscription.SubscriptionState']/field[@name='CREATING']"
			[Register ("CREATING")]
			public static global::IO.Realm.Internal.Sync.OsSubscription.SubscriptionState Creating {
				get {
					if (CREATING_jfieldId == IntPtr.Zero)
						CREATING_jfieldId = JNIEnv.GetStaticFieldID (_members.JniPeerType.PeerReference.Handle, "CREATING", "Lio/realm/internal/sync/OsSubscription$SubscriptionState;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Sync.OsSubscription.SubscriptionState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr ERROR_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.realm.internal.sync']/class[@name='OsSubscription.SubscriptionState']/field[@name='ERROR']"
			[Register ("ERROR")]
			public static global::IO.Realm.Internal.Sync.OsSubscription.SubscriptionState Error {
				get {
					if (ERROR_jfieldId == IntPtr.Zero)
						ERROR_jfieldId = JNIEnv.GetStaticFieldID (_members.JniPeerType.PeerReference.Handle, "ERROR", "Lio/realm/internal/sync/OsSubscription$SubscriptionState;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Sync.OsSubscription.SubscriptionState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr INVALIDATED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.realm.internal.sync']/class[@name='OsSubscription.SubscriptionState']/field[@name='INVALIDATED']"
			[Register ("INVALIDATED")]
			public static global::IO.Realm.Internal.Sync.OsSubscription.SubscriptionState Invalidated {
				get {
					if (INVALIDATED_jfieldId == IntPtr.Zero)
						INVALIDATED_jfieldId = JNIEnv.GetStaticFieldID (_members.JniPeerType.PeerReference.Handle, "INVALIDATED", "Lio/realm/internal/sync/OsSubscription$SubscriptionState;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALIDATED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Sync.OsSubscription.SubscriptionState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr PENDING_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.realm.internal.sync']/class[@name='OsSubscription.SubscriptionState']/field[@name='PENDING']"
			[Register ("PENDING")]
			public static global::IO.Realm.Internal.Sync.OsSubscription.SubscriptionState Pending {
				get {
					if (PENDING_jfieldId == IntPtr.Zero)
						PENDING_jfieldId = JNIEnv.GetStaticFieldID (_members.JniPeerType.PeerReference.Handle, "PENDING", "Lio/realm/internal/sync/OsSubscription$SubscriptionState;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PENDING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Sync.OsSubscription.SubscriptionState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Hides the outer class_ref, so lookups in this nested type resolve against the enum's
			/// own Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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
			/// Internal, so code outside this assembly gets instances only through the constant
			/// properties, FromInternalValue, ValueOf or Values.
			/// </summary>
			internal SubscriptionState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_fromInternalValue_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.sync']/class[@name='OsSubscription.SubscriptionState']/method[@name='fromInternalValue' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("fromInternalValue", "(I)Lio/realm/internal/sync/OsSubscription$SubscriptionState;", "")]
			public static unsafe global::IO.Realm.Internal.Sync.OsSubscription.SubscriptionState FromInternalValue (int val)
			{
				// Passes the int straight to the Java static method and wraps what it returns.
				// Which ints map to which constants is decided entirely on the Java side.
				if (id_fromInternalValue_I == IntPtr.Zero)
					id_fromInternalValue_I = JNIEnv.GetStaticMethodID (class_ref, "fromInternalValue", "(I)Lio/realm/internal/sync/OsSubscription$SubscriptionState;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (val);
					global::IO.Realm.Internal.Sync.OsSubscription.SubscriptionState __ret = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Sync.OsSubscription.SubscriptionState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromInternalValue_I, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
				}
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.sync']/class[@name='OsSubscription.SubscriptionState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lio/realm/internal/sync/OsSubscription$SubscriptionState;", "")]
			public static unsafe global::IO.Realm.Internal.Sync.OsSubscription.SubscriptionState ValueOf (string name)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lio/realm/internal/sync/OsSubscription$SubscriptionState;");
				// The name becomes a Java string local reference, which the finally deletes.
				// Java's enum valueOf throws when the name matches no constant.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_name);
					global::IO.Realm.Internal.Sync.OsSubscription.SubscriptionState __ret = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Sync.OsSubscription.SubscriptionState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.sync']/class[@name='OsSubscription.SubscriptionState']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lio/realm/internal/sync/OsSubscription$SubscriptionState;", "")]
			public static unsafe global::IO.Realm.Internal.Sync.OsSubscription.SubscriptionState[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lio/realm/internal/sync/OsSubscription$SubscriptionState;");
				try {
					// GetArray copies the returned Java array into a managed SubscriptionState
					// array. With TransferLocalRef it also releases the array reference.
					return (global::IO.Realm.Internal.Sync.OsSubscription.SubscriptionState[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::IO.Realm.Internal.Sync.OsSubscription.SubscriptionState));
				} finally {
				}
			}

		}
	}
}
