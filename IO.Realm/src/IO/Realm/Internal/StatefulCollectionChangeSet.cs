/*
 * Wraps a Java change-set object so managed code can read it, and lets Java call back into managed
 * subclasses. Each managed member (Error, IsCompleteResult, State and the six Get methods)
 * forwards through the shared _members table to the Java method whose name and JNI signature it
 * names, then turns the returned reference into a managed object or a copied managed array. Calls
 * can also go the other way: the Register attribute on each member names a GetXHandler method,
 * which builds and caches a delegate to a static n_X callback. That callback finds the managed
 * peer for the Java object and calls the virtual member, so overrides in subclasses are honoured.
 * The public constructor creates a new Java instance around a backing change set, and the
 * protected one wraps a Java reference that already exists.
 */
using System;
using Android.Runtime;

namespace IO.Realm.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.realm.internal']/class[@name='StatefulCollectionChangeSet']"
	[global::Android.Runtime.Register("io/realm/internal/StatefulCollectionChangeSet", DoNotGenerateAcw = true)]
	public partial class StatefulCollectionChangeSet : global::Java.Lang.Object, global::IO.Realm.IOrderedCollectionChangeSet
	{
		/// <summary>
		/// One peer-member table per class, keyed by the Java class name. Every method lookup goes
		/// through it by a "name.signature" string, and that string must match the Java declaration
		/// exactly or the call fails when it runs.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/StatefulCollectionChangeSet", typeof (StatefulCollectionChangeSet));

		/// <summary>
		/// Raw JNI class handle for this Java class. The `new` keyword hides the base class's
		/// class_ref, so each binding class reports its own Java class.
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
		/// Reports this class's own Java class and managed type, so the runtime can tell an
		/// instance of this class from an instance of a managed subclass when it dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without calling any Java constructor. The transfer
		/// value decides whether this wrapper takes over that reference or leaves it to the caller.
		/// </summary>
		protected StatefulCollectionChangeSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.realm.internal']/class[@name='StatefulCollectionChangeSet']/constructor[@name='StatefulCollectionChangeSet' and count(parameter)=1 and parameter[1][@type='io.realm.internal.OsCollectionChangeSet']]"
		[Register (".ctor", "(Lio/realm/internal/OsCollectionChangeSet;)V", "")]
		public unsafe StatefulCollectionChangeSet (global::IO.Realm.Internal.OsCollectionChangeSet backingChangeset) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the peer was already bound to a Java object, for
			// example when Java constructed the object itself. Going on would create and attach a
			// second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One argument slot on the stack for the single constructor parameter. A null
				// backingChangeset is passed to Java as a null reference (IntPtr.Zero) rather than
				// throwing here.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((backingChangeset == null) ? IntPtr.Zero : backingChangeset.Handle);
				// Allocation uses this.GetType() rather than the declared type, so a managed
				// subclass gets an instance of its own matching Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/realm/internal/OsCollectionChangeSet;)V", this.GetType (), __args);
				// The handle must be set before FinishCreateInstance runs the Java constructor, so
				// that any callback the constructor makes into managed code finds this peer.
				// TransferLocalRef hands ownership of the local reference to this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/realm/internal/OsCollectionChangeSet;)V", this, __args);
			} finally {
				// Only the raw handle of backingChangeset reached Java, so the managed wrapper is
				// kept reachable until the JNI calls finish. Otherwise it could be collected, and
				// its Java reference released, while still in use.
				GC.KeepAlive (backingChangeset);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getError callback. It is created at most once
		/// per process on first request, except when two requests race, and reused after that.
		/// </summary>
		static Delegate cb_getError;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on Error. The runtime calls it when it registers native
		/// methods for a Java class that backs a managed subclass.
		/// </summary>
		static Delegate GetGetErrorHandler ()
		{
			if (cb_getError == null)
				cb_getError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetError);
			return cb_getError;
		}

		/// <summary>
		/// Runs when Java calls getError on a managed peer. native__this is borrowed from the JNI
		/// caller, hence DoNotTransfer. The result goes back as a fresh local reference, which the
		/// JVM then owns.
		/// </summary>
		static IntPtr n_GetError (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.StatefulCollectionChangeSet __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.StatefulCollectionChangeSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Error);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='StatefulCollectionChangeSet']/method[@name='getError' and count(parameter)=0]"
		public unsafe virtual global::Java.Lang.Throwable Error {
			[Register ("getError", "()Ljava/lang/Throwable;", "GetGetErrorHandler")]
			get {
				try {
					// Calls getError with no arguments, virtually on the Java side.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getError.()Ljava/lang/Throwable;", this, null);
					// TransferLocalRef lets the wrapper take the returned local reference and
					// release it. A null Java result yields a null managed value. The finally
					// block is empty because there are no arguments to keep alive.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_isCompleteResult;
#pragma warning disable 0169
		static Delegate GetIsCompleteResultHandler ()
		{
			if (cb_isCompleteResult == null)
				cb_isCompleteResult = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCompleteResult);
			return cb_isCompleteResult;
		}

		/// <summary>
		/// Same callback pattern as n_GetError, but a boolean crosses JNI as a plain value, so no
		/// handle conversion is needed.
		/// </summary>
		static bool n_IsCompleteResult (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.StatefulCollectionChangeSet __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.StatefulCollectionChangeSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsCompleteResult;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='StatefulCollectionChangeSet']/method[@name='isCompleteResult' and count(parameter)=0]"
		public unsafe virtual bool IsCompleteResult {
			[Register ("isCompleteResult", "()Z", "GetIsCompleteResultHandler")]
			get {
				try {
					// The boolean is returned as-is, with no reference to release.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isCompleteResult.()Z", this, null);
					return __rm;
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

		static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.StatefulCollectionChangeSet __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.StatefulCollectionChangeSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// State is a Java object, not a primitive, so it is passed back as a new local handle,
			// just as Error is.
			return JNIEnv.ToLocalJniHandle (__this.State);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='StatefulCollectionChangeSet']/method[@name='getState' and count(parameter)=0]"
		public unsafe virtual global::IO.Realm.OrderedCollectionChangeSetState State {
			[Register ("getState", "()Lio/realm/OrderedCollectionChangeSet$State;", "GetGetStateHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getState.()Lio/realm/OrderedCollectionChangeSet$State;", this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Realm.OrderedCollectionChangeSetState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getChangeRanges;
#pragma warning disable 0169
		static Delegate GetGetChangeRangesHandler ()
		{
			if (cb_getChangeRanges == null)
				cb_getChangeRanges = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChangeRanges);
			return cb_getChangeRanges;
		}

		static IntPtr n_GetChangeRanges (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.StatefulCollectionChangeSet __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.StatefulCollectionChangeSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray builds a new Java array from the managed result, converting each range
			// element back to its Java reference.
			return JNIEnv.NewArray (__this.GetChangeRanges ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='StatefulCollectionChangeSet']/method[@name='getChangeRanges' and count(parameter)=0]"
		[Register ("getChangeRanges", "()[Lio/realm/OrderedCollectionChangeSet$Range;", "GetGetChangeRangesHandler")]
		public unsafe virtual global::IO.Realm.OrderedCollectionChangeSetRange[] GetChangeRanges ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getChangeRanges.()[Lio/realm/OrderedCollectionChangeSet$Range;", this, null);
				// GetArray copies the Java array into a new managed array of
				// OrderedCollectionChangeSetRange and releases the local reference. Editing the
				// returned array does not change the Java object, and each call makes a new copy.
				return (global::IO.Realm.OrderedCollectionChangeSetRange[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Realm.OrderedCollectionChangeSetRange));
			} finally {
			}
		}

		static Delegate cb_getChanges;
#pragma warning disable 0169
		static Delegate GetGetChangesHandler ()
		{
			if (cb_getChanges == null)
				cb_getChanges = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChanges);
			return cb_getChanges;
		}

		static IntPtr n_GetChanges (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.StatefulCollectionChangeSet __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.StatefulCollectionChangeSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed int[] into a new Java int array for the JNI caller.
			return JNIEnv.NewArray (__this.GetChanges ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='StatefulCollectionChangeSet']/method[@name='getChanges' and count(parameter)=0]"
		[Register ("getChanges", "()[I", "GetGetChangesHandler")]
		public unsafe virtual int[] GetChanges ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getChanges.()[I", this, null);
				// The Java int[] is copied element by element into a new managed int[]. For
				// example, a Java array {2, 5} becomes a separate managed array {2, 5}.
				return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}

		static Delegate cb_getDeletionRanges;
#pragma warning disable 0169
		static Delegate GetGetDeletionRangesHandler ()
		{
			if (cb_getDeletionRanges == null)
				cb_getDeletionRanges = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeletionRanges);
			return cb_getDeletionRanges;
		}

		static IntPtr n_GetDeletionRanges (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.StatefulCollectionChangeSet __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.StatefulCollectionChangeSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same conversion as n_GetChangeRanges, applied to deletion ranges.
			return JNIEnv.NewArray (__this.GetDeletionRanges ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='StatefulCollectionChangeSet']/method[@name='getDeletionRanges' and count(parameter)=0]"
		[Register ("getDeletionRanges", "()[Lio/realm/OrderedCollectionChangeSet$Range;", "GetGetDeletionRangesHandler")]
		public unsafe virtual global::IO.Realm.OrderedCollectionChangeSetRange[] GetDeletionRanges ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDeletionRanges.()[Lio/realm/OrderedCollectionChangeSet$Range;", this, null);
				// Copies the Java range array into a new managed array, as GetChangeRanges does.
				return (global::IO.Realm.OrderedCollectionChangeSetRange[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Realm.OrderedCollectionChangeSetRange));
			} finally {
			}
		}

		static Delegate cb_getDeletions;
#pragma warning disable 0169
		static Delegate GetGetDeletionsHandler ()
		{
			if (cb_getDeletions == null)
				cb_getDeletions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeletions);
			return cb_getDeletions;
		}

		static IntPtr n_GetDeletions (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.StatefulCollectionChangeSet __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.StatefulCollectionChangeSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same conversion as n_GetChanges, applied to deletion indices.
			return JNIEnv.NewArray (__this.GetDeletions ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='StatefulCollectionChangeSet']/method[@name='getDeletions' and count(parameter)=0]"
		[Register ("getDeletions", "()[I", "GetGetDeletionsHandler")]
		public unsafe virtual int[] GetDeletions ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDeletions.()[I", this, null);
				// Copies the Java int array into a new managed int array.
				return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}

		static Delegate cb_getInsertionRanges;
#pragma warning disable 0169
		static Delegate GetGetInsertionRangesHandler ()
		{
			if (cb_getInsertionRanges == null)
				cb_getInsertionRanges = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInsertionRanges);
			return cb_getInsertionRanges;
		}

		static IntPtr n_GetInsertionRanges (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.StatefulCollectionChangeSet __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.StatefulCollectionChangeSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same conversion as n_GetChangeRanges, applied to insertion ranges.
			return JNIEnv.NewArray (__this.GetInsertionRanges ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='StatefulCollectionChangeSet']/method[@name='getInsertionRanges' and count(parameter)=0]"
		[Register ("getInsertionRanges", "()[Lio/realm/OrderedCollectionChangeSet$Range;", "GetGetInsertionRangesHandler")]
		public unsafe virtual global::IO.Realm.OrderedCollectionChangeSetRange[] GetInsertionRanges ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getInsertionRanges.()[Lio/realm/OrderedCollectionChangeSet$Range;", this, null);
				// Copies the Java range array into a new managed array, as GetChangeRanges does.
				return (global::IO.Realm.OrderedCollectionChangeSetRange[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Realm.OrderedCollectionChangeSetRange));
			} finally {
			}
		}

		static Delegate cb_getInsertions;
#pragma warning disable 0169
		static Delegate GetGetInsertionsHandler ()
		{
			if (cb_getInsertions == null)
				cb_getInsertions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInsertions);
			return cb_getInsertions;
		}

		static IntPtr n_GetInsertions (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.StatefulCollectionChangeSet __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.StatefulCollectionChangeSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same conversion as n_GetChanges, applied to insertion indices.
			return JNIEnv.NewArray (__this.GetInsertions ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='StatefulCollectionChangeSet']/method[@name='getInsertions' and count(parameter)=0]"
		[Register ("getInsertions", "()[I", "GetGetInsertionsHandler")]
		public unsafe virtual int[] GetInsertions ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getInsertions.()[I", this, null);
				// Copies the Java int array into a new managed int array. Each call crosses JNI
				// again and allocates a new array.
				return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}

	}
}
