/*
 * Wraps the Java class io/realm/internal/OsCollectionChangeSet so managed code can read a
 * collection change set: its flags, its state, its error, its native pointers and its index arrays
 * for deletions, insertions and changes. Each property or method looks up a Java field or method
 * in the shared _members table by a name-plus-JNI-signature string and calls it through JNI,
 * turning the returned local reference or array into a managed value. Each Java method also has a
 * paired static cb_ field, Get…Handler factory and n_ callback, so Java can call back into managed
 * code when a managed subclass overrides that member. A new instance is built by the two public
 * constructors, and the protected (IntPtr, JniHandleOwnership) constructor wraps a Java object
 * that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.realm.internal']/class[@name='OsCollectionChangeSet']"
	[global::Android.Runtime.Register ("io/realm/internal/OsCollectionChangeSet", DoNotGenerateAcw=true)]
	public class OsCollectionChangeSet : global::Java.Lang.Object, IOrderedCollectionChangeSet, INativeObject {

		/// <summary>
		/// Compile-time copies of the Java static final fields; the Register name ties each one to
		/// its Java field, so their values must stay equal to the Java side.
		/// </summary>
		[Register ("MAX_ARRAY_LENGTH")]
		public const int MaxArrayLength = (int) 2147483639;

		/// <summary>
		/// The three type codes 0, 1 and 2 are distinct, so a caller can tell deletion, insertion
		/// and modification apart by the int alone.
		/// </summary>
		[Register ("TYPE_DELETION")]
		public const int TypeDeletion = (int) 0;

		[Register ("TYPE_INSERTION")]
		public const int TypeInsertion = (int) 1;

		[Register ("TYPE_MODIFICATION")]
		public const int TypeModification = (int) 2;

		/// <summary>
		/// Reads and writes the Java instance field directly rather than through a Java method; in
		/// the id "isPartialRealm.Z", Z is the JNI descriptor for boolean.
		/// </summary>
		[Register ("isPartialRealm")]
		protected bool IsPartialRealm {
			get {
				const string __id = "isPartialRealm.Z";
				// GetBooleanValue resolves the field id once through _members and reads the field
				// of the Java object this wrapper points to.
				bool __rm = _members.InstanceFields.GetBooleanValue (__id, this);
				return __rm;
			}
			set {
				const string __id = "isPartialRealm.Z";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		[Register ("subscription")]
		protected global::IO.Realm.Internal.Sync.OsSubscription Subscription {
			get {
				// The id is the field name followed by its JNI type descriptor, so renaming the
				// Java field or changing its type breaks this lookup.
				const string __id = "subscription.Lio/realm/internal/sync/OsSubscription;";
				// TransferLocalRef hands the local reference returned by the field read to
				// GetObject, which takes ownership of it, so it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Sync.OsSubscription> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "subscription.Lio/realm/internal/sync/OsSubscription;";
				// ToLocalJniHandle makes a new local reference for value that this setter owns;
				// the finally block deletes it after SetValue, so repeated sets do not fill the
				// JNI local reference table.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Exposes the JNI handle of the Java class that _members was built for.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared static _members, so the base class resolves fields and methods
		/// against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and managed type
		/// this binding stands for, so it can tell this exact type apart from managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; transfer says whether this wrapper
		/// takes over the given reference or makes its own.
		/// </summary>
		protected OsCollectionChangeSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One instance serves every member of the class and caches the field and method ids looked
		/// up by the __id strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/OsCollectionChangeSet", typeof (OsCollectionChangeSet));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.realm.internal']/class[@name='OsCollectionChangeSet']/constructor[@name='OsCollectionChangeSet' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(JZ)V", "")]
		public unsafe OsCollectionChangeSet (long nativePtr, bool firstAsyncCallback) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this wrapper, so a second
			// Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two stack slots match the signature (JZ)V: a Java long, then a boolean,
				// returning void.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (nativePtr);
				__args [1] = new JniArgumentValue (firstAsyncCallback);
				// StartCreateInstance creates the Java object, passing GetType() so a managed
				// subclass can be told apart from this exact type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(JZ)V", GetType (), __args);
				// The handle must be set before FinishCreateInstance, because that call receives
				// this and needs the Java object bound to it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(JZ)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.realm.internal']/class[@name='OsCollectionChangeSet']/constructor[@name='OsCollectionChangeSet' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='boolean'] and parameter[3][@type='io.realm.internal.sync.OsSubscription'] and parameter[4][@type='boolean']]"
		[Register (".ctor", "(JZLio/realm/internal/sync/OsSubscription;Z)V", "")]
		public unsafe OsCollectionChangeSet (long nativePtr, bool firstAsyncCallback, global::IO.Realm.Internal.Sync.OsSubscription subscription, bool isPartialRealm) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the two-argument constructor: a bound Java object means there is
			// nothing to create.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Four slots for (JZLio/realm/internal/sync/OsSubscription;Z)V: long, boolean,
				// object reference, boolean, in that order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (nativePtr);
				__args [1] = new JniArgumentValue (firstAsyncCallback);
				// A null subscription is passed as a zero handle, which Java receives as null.
				__args [2] = new JniArgumentValue ((subscription == null) ? IntPtr.Zero : ((global::Java.Lang.Object) subscription).Handle);
				__args [3] = new JniArgumentValue (isPartialRealm);
				var __r = _members.InstanceMethods.StartCreateInstance ("(JZLio/realm/internal/sync/OsSubscription;Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(JZLio/realm/internal/sync/OsSubscription;Z)V", this, __args);
			} finally {
				// Keeps subscription reachable until the JNI calls above return, so its Java
				// reference stays valid while the constructor reads it.
				GC.KeepAlive (subscription);
			}
		}
		#pragma warning disable 0169
		/// <summary>
		/// Caches the marshalling delegate for getError; it stays null until GetGetErrorHandler
		/// first runs.
		/// </summary>
		static Delegate cb_getError;
		#pragma warning restore 0169

		/// <summary>
		/// The Register attribute on Error names this factory; it builds the delegate on the first
		/// call and returns the cached one after that.
		/// </summary>
		static Delegate GetGetErrorHandler ()
		{
			if (cb_getError == null)
				cb_getError = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetError));
			return cb_getError;
		}

		/// <summary>
		/// Entry point when Java calls getError on a managed subclass. DoNotTransfer leaves
		/// native__this owned by the JNI caller, and the result is returned as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetError (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsCollectionChangeSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading Error here dispatches to any managed override before its value goes back to
			// Java.
			return JNIEnv.ToLocalJniHandle (__this.Error);
		}

		/// <summary>
		/// Calls Java getError virtually, so a Java subclass override is honoured.
		/// </summary>
		public virtual unsafe global::Java.Lang.Throwable Error {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsCollectionChangeSet']/method[@name='getError' and count(parameter)=0]"
			[Register ("getError", "()Ljava/lang/Throwable;", "GetGetErrorHandler")]
			get {
				const string __id = "getError.()Ljava/lang/Throwable;";
				try {
					// The call takes no arguments, so null is passed in place of an argument
					// array.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives the returned local reference to the managed Throwable
					// wrapper.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Same lazily built callback cache, here for isCompleteResult.
		/// </summary>
		static Delegate cb_isCompleteResult;
		#pragma warning restore 0169

		static Delegate GetIsCompleteResultHandler ()
		{
			if (cb_isCompleteResult == null)
				cb_isCompleteResult = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsCompleteResult));
			return cb_isCompleteResult;
		}

		/// <summary>
		/// Java-to-managed callback that returns the managed IsCompleteResult value as a JNI
		/// boolean.
		/// </summary>
		static bool n_IsCompleteResult (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsCollectionChangeSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCompleteResult;
		}

		/// <summary>
		/// Calls Java isCompleteResult; in "()Z" the empty parentheses mean no parameters and Z
		/// means a boolean result.
		/// </summary>
		public virtual unsafe bool IsCompleteResult {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsCollectionChangeSet']/method[@name='isCompleteResult' and count(parameter)=0]"
			[Register ("isCompleteResult", "()Z", "GetIsCompleteResultHandler")]
			get {
				const string __id = "isCompleteResult.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily built callback cache for isEmpty.
		/// </summary>
		static Delegate cb_isEmpty;
		#pragma warning restore 0169

		static Delegate GetIsEmptyHandler ()
		{
			if (cb_isEmpty == null)
				cb_isEmpty = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsEmpty));
			return cb_isEmpty;
		}

		/// <summary>
		/// Java-to-managed callback that returns the managed IsEmpty value.
		/// </summary>
		static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsCollectionChangeSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEmpty;
		}

		/// <summary>
		/// Calls Java isEmpty and returns its boolean unchanged.
		/// </summary>
		public virtual unsafe bool IsEmpty {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsCollectionChangeSet']/method[@name='isEmpty' and count(parameter)=0]"
			[Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
			get {
				const string __id = "isEmpty.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily built callback cache for isFirstAsyncCallback.
		/// </summary>
		static Delegate cb_isFirstAsyncCallback;
		#pragma warning restore 0169

		static Delegate GetIsFirstAsyncCallbackHandler ()
		{
			if (cb_isFirstAsyncCallback == null)
				cb_isFirstAsyncCallback = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsFirstAsyncCallback));
			return cb_isFirstAsyncCallback;
		}

		/// <summary>
		/// Java-to-managed callback that returns the managed IsFirstAsyncCallback value.
		/// </summary>
		static bool n_IsFirstAsyncCallback (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsCollectionChangeSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFirstAsyncCallback;
		}

		/// <summary>
		/// Calls Java isFirstAsyncCallback each time it is read; nothing is stored on the managed
		/// side.
		/// </summary>
		public virtual unsafe bool IsFirstAsyncCallback {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsCollectionChangeSet']/method[@name='isFirstAsyncCallback' and count(parameter)=0]"
			[Register ("isFirstAsyncCallback", "()Z", "GetIsFirstAsyncCallbackHandler")]
			get {
				const string __id = "isFirstAsyncCallback.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily built callback cache for isRemoteDataLoaded.
		/// </summary>
		static Delegate cb_isRemoteDataLoaded;
		#pragma warning restore 0169

		static Delegate GetIsRemoteDataLoadedHandler ()
		{
			if (cb_isRemoteDataLoaded == null)
				cb_isRemoteDataLoaded = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsRemoteDataLoaded));
			return cb_isRemoteDataLoaded;
		}

		/// <summary>
		/// Java-to-managed callback that returns the managed IsRemoteDataLoaded value.
		/// </summary>
		static bool n_IsRemoteDataLoaded (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsCollectionChangeSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRemoteDataLoaded;
		}

		/// <summary>
		/// Calls Java isRemoteDataLoaded and returns its boolean.
		/// </summary>
		public virtual unsafe bool IsRemoteDataLoaded {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsCollectionChangeSet']/method[@name='isRemoteDataLoaded' and count(parameter)=0]"
			[Register ("isRemoteDataLoaded", "()Z", "GetIsRemoteDataLoadedHandler")]
			get {
				const string __id = "isRemoteDataLoaded.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
		#pragma warning disable 0169
		/// <summary>
		/// Lazily built callback cache for getNativeFinalizerPtr; the _JniMarshal_PP_J delegate
		/// type marks a long result.
		/// </summary>
		static Delegate cb_getNativeFinalizerPtr;
		#pragma warning restore 0169

		static Delegate GetGetNativeFinalizerPtrHandler ()
		{
			if (cb_getNativeFinalizerPtr == null)
				cb_getNativeFinalizerPtr = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_J (n_GetNativeFinalizerPtr));
			return cb_getNativeFinalizerPtr;
		}

		/// <summary>
		/// Java-to-managed callback that returns the managed NativeFinalizerPtr as a Java long.
		/// </summary>
		static long n_GetNativeFinalizerPtr (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsCollectionChangeSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NativeFinalizerPtr;
		}

		/// <summary>
		/// Calls Java getNativeFinalizerPtr; J in "()J" is the JNI descriptor for a 64-bit long,
		/// which maps to the C# long here.
		/// </summary>
		public virtual unsafe long NativeFinalizerPtr {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsCollectionChangeSet']/method[@name='getNativeFinalizerPtr' and count(parameter)=0]"
			[Register ("getNativeFinalizerPtr", "()J", "GetGetNativeFinalizerPtrHandler")]
			get {
				const string __id = "getNativeFinalizerPtr.()J";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily built callback cache for getNativePtr.
		/// </summary>
		static Delegate cb_getNativePtr;
		#pragma warning restore 0169

		static Delegate GetGetNativePtrHandler ()
		{
			if (cb_getNativePtr == null)
				cb_getNativePtr = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_J (n_GetNativePtr));
			return cb_getNativePtr;
		}

		/// <summary>
		/// Java-to-managed callback that returns the managed NativePtr as a Java long.
		/// </summary>
		static long n_GetNativePtr (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsCollectionChangeSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NativePtr;
		}

		/// <summary>
		/// Calls Java getNativePtr and returns the raw 64-bit value unchanged.
		/// </summary>
		public virtual unsafe long NativePtr {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsCollectionChangeSet']/method[@name='getNativePtr' and count(parameter)=0]"
			[Register ("getNativePtr", "()J", "GetGetNativePtrHandler")]
			get {
				const string __id = "getNativePtr.()J";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
		#pragma warning disable 0169
		/// <summary>
		/// Lazily built callback cache for getState.
		/// </summary>
		static Delegate cb_getState;
		#pragma warning restore 0169

		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetState));
			return cb_getState;
		}

		/// <summary>
		/// Java-to-managed callback; the managed State object is turned into a new local reference
		/// for the Java caller.
		/// </summary>
		static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsCollectionChangeSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.State);
		}

		/// <summary>
		/// Calls Java getState and wraps the returned object as OrderedCollectionChangeSetState.
		/// </summary>
		public virtual unsafe OrderedCollectionChangeSetState State {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsCollectionChangeSet']/method[@name='getState' and count(parameter)=0]"
			[Register ("getState", "()Lio/realm/OrderedCollectionChangeSet$State;", "GetGetStateHandler")]
			get {
				const string __id = "getState.()Lio/realm/OrderedCollectionChangeSet$State;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives the returned local reference to the wrapper, so
					// nothing is released here.
					return global::Java.Lang.Object.GetObject<OrderedCollectionChangeSetState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily built callback cache for getChangeRanges.
		/// </summary>
		static Delegate cb_getChangeRanges;
		#pragma warning restore 0169

		static Delegate GetGetChangeRangesHandler ()
		{
			if (cb_getChangeRanges == null)
				cb_getChangeRanges = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetChangeRanges));
			return cb_getChangeRanges;
		}

		static IntPtr n_GetChangeRanges (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsCollectionChangeSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a new Java array of Range objects from the managed array returned by
			// a possible override.
			return JNIEnv.NewArray<OrderedCollectionChangeSetRange> (__this.GetChangeRanges ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsCollectionChangeSet']/method[@name='getChangeRanges' and count(parameter)=0]"
		[Register ("getChangeRanges", "()[Lio/realm/OrderedCollectionChangeSet$Range;", "GetGetChangeRangesHandler")]
		public virtual unsafe OrderedCollectionChangeSetRange [] GetChangeRanges ()
		{
			// The "[L…;" in the descriptor is JNI notation for an array of that object type.
			const string __id = "getChangeRanges.()[Lio/realm/OrderedCollectionChangeSet$Range;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray copies the Java array into a new managed array of wrappers and, with
				// TransferLocalRef, takes over the local array reference.
				return (OrderedCollectionChangeSetRange[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (OrderedCollectionChangeSetRange));
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily built callback cache for getChanges.
		/// </summary>
		static Delegate cb_getChanges;
		#pragma warning restore 0169

		static Delegate GetGetChangesHandler ()
		{
			if (cb_getChanges == null)
				cb_getChanges = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetChanges));
			return cb_getChanges;
		}

		static IntPtr n_GetChanges (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsCollectionChangeSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a new Java int array from the managed result, so Java receives its own copy.
			return JNIEnv.NewArray (__this.GetChanges ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsCollectionChangeSet']/method[@name='getChanges' and count(parameter)=0]"
		[Register ("getChanges", "()[I", "GetGetChangesHandler")]
		public virtual unsafe int [] GetChanges ()
		{
			// "()[I" describes a method with no parameters that returns a Java int array.
			const string __id = "getChanges.()[I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Java int array is copied into a managed int[], so later changes to the
				// returned array do not reach the Java array.
				return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}
		#pragma warning disable 0169
		/// <summary>
		/// Lazily built callback cache for getDeletionRanges.
		/// </summary>
		static Delegate cb_getDeletionRanges;
		#pragma warning restore 0169

		static Delegate GetGetDeletionRangesHandler ()
		{
			if (cb_getDeletionRanges == null)
				cb_getDeletionRanges = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDeletionRanges));
			return cb_getDeletionRanges;
		}

		static IntPtr n_GetDeletionRanges (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsCollectionChangeSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed Range array back into a Java array for the Java caller.
			return JNIEnv.NewArray<OrderedCollectionChangeSetRange> (__this.GetDeletionRanges ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsCollectionChangeSet']/method[@name='getDeletionRanges' and count(parameter)=0]"
		[Register ("getDeletionRanges", "()[Lio/realm/OrderedCollectionChangeSet$Range;", "GetGetDeletionRangesHandler")]
		public virtual unsafe OrderedCollectionChangeSetRange [] GetDeletionRanges ()
		{
			// Same call and conversion as GetChangeRanges, pointed at getDeletionRanges.
			const string __id = "getDeletionRanges.()[Lio/realm/OrderedCollectionChangeSet$Range;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (OrderedCollectionChangeSetRange[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (OrderedCollectionChangeSetRange));
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily built callback cache for getDeletions.
		/// </summary>
		static Delegate cb_getDeletions;
		#pragma warning restore 0169

		static Delegate GetGetDeletionsHandler ()
		{
			if (cb_getDeletions == null)
				cb_getDeletions = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDeletions));
			return cb_getDeletions;
		}

		static IntPtr n_GetDeletions (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsCollectionChangeSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a fresh int array built from the managed deletions.
			return JNIEnv.NewArray (__this.GetDeletions ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsCollectionChangeSet']/method[@name='getDeletions' and count(parameter)=0]"
		[Register ("getDeletions", "()[I", "GetGetDeletionsHandler")]
		public virtual unsafe int [] GetDeletions ()
		{
			const string __id = "getDeletions.()[I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the returned Java int array into a managed int[].
				return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily built callback cache for getInsertionRanges.
		/// </summary>
		static Delegate cb_getInsertionRanges;
		#pragma warning restore 0169

		static Delegate GetGetInsertionRangesHandler ()
		{
			if (cb_getInsertionRanges == null)
				cb_getInsertionRanges = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetInsertionRanges));
			return cb_getInsertionRanges;
		}

		static IntPtr n_GetInsertionRanges (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsCollectionChangeSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed insertion ranges into a new Java array.
			return JNIEnv.NewArray<OrderedCollectionChangeSetRange> (__this.GetInsertionRanges ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsCollectionChangeSet']/method[@name='getInsertionRanges' and count(parameter)=0]"
		[Register ("getInsertionRanges", "()[Lio/realm/OrderedCollectionChangeSet$Range;", "GetGetInsertionRangesHandler")]
		public virtual unsafe OrderedCollectionChangeSetRange [] GetInsertionRanges ()
		{
			const string __id = "getInsertionRanges.()[Lio/realm/OrderedCollectionChangeSet$Range;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java Range array into managed wrappers and takes over its local
				// reference.
				return (OrderedCollectionChangeSetRange[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (OrderedCollectionChangeSetRange));
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily built callback cache for getInsertions.
		/// </summary>
		static Delegate cb_getInsertions;
		#pragma warning restore 0169

		static Delegate GetGetInsertionsHandler ()
		{
			if (cb_getInsertions == null)
				cb_getInsertions = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetInsertions));
			return cb_getInsertions;
		}

		static IntPtr n_GetInsertions (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsCollectionChangeSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a fresh int array built from the managed insertions.
			return JNIEnv.NewArray (__this.GetInsertions ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsCollectionChangeSet']/method[@name='getInsertions' and count(parameter)=0]"
		[Register ("getInsertions", "()[I", "GetGetInsertionsHandler")]
		public virtual unsafe int [] GetInsertions ()
		{
			const string __id = "getInsertions.()[I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the returned Java int array into a managed int[].
				return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}

		/// <summary>
		/// Holds Java constants that cannot be placed on the class itself; Nullptr is the long
		/// value 0.
		/// </summary>
		public static class InterfaceConsts {
			[Register ("NULLPTR")]
			public const long Nullptr = (long) 0L;
		}
		
	}
}
