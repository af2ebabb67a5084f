/*
 * Wraps a Java object implementing io.realm.OrderedCollectionChangeSet, exposing its error, state,
 * completeness flag and its changed, deleted and inserted positions as int arrays or as Range
 * arrays. Each accessor looks up its Java method once per wrapper on the object's class, which the
 * constructor holds as a global reference until Dispose. It then calls that method through JNI and
 * converts the result to a managed value. The static n_ methods carry the same calls the other
 * way, from JNI to a managed implementation, turning the result back into a JNI value. The
 * Get...Handler methods build and cache delegates for those n_ methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='io.realm']/interface[@name='OrderedCollectionChangeSet']"
    [global::Android.Runtime.Register ("io/realm/OrderedCollectionChangeSet", DoNotGenerateAcw=true)]
    internal class IOrderedCollectionChangeSetInvoker : global::Java.Lang.Object, IOrderedCollectionChangeSet {
        /// <summary>
        /// Shared by all instances; it binds the Java interface name to this type, and its peer
        /// type supplies the interface class that Validate checks against.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/OrderedCollectionChangeSet", typeof (IOrderedCollectionChangeSetInvoker));

        /// <summary>
        /// Global reference to the runtime Java class of the wrapped object; it is set by the
        /// constructor, used for every method ID lookup, and is IntPtr.Zero once disposed.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Class reference of the interface itself, as opposed to class_ref, which is the object's
        /// concrete class.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports the concrete class reference to the base Java.Lang.Object, so after Dispose this
        /// reads IntPtr.Zero.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Returns the managed wrapper for a JNI handle; transfer tells whether the wrapper takes
        /// ownership of that reference.
        /// </summary>
        public static IOrderedCollectionChangeSet GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IOrderedCollectionChangeSet> (handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor, so a handle whose object does not implement the
        /// interface is rejected instead of being wrapped. The InvalidCastException names both its
        /// actual Java class and the expected interface.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "io.realm.OrderedCollectionChangeSet"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Deleting only a non-zero reference and then zeroing the field means repeated Dispose
            // calls release the global reference just once.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IOrderedCollectionChangeSetInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass yields a local reference, which lasts only for the current native
            // call. It is promoted to a global reference for later method lookups, and the local
            // one is deleted at once.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_getError;
        /// <summary>
        /// JNI entry point: resolves the managed object behind native__this without taking over
        /// that reference, reads Error, and returns it to the Java caller as a local handle.
        /// </summary>
        static IntPtr n_GetError (IntPtr jnienv, IntPtr native__this)
        {
            global::IO.Realm.IOrderedCollectionChangeSet __this = global::Java.Lang.Object.GetObject<global::IO.Realm.IOrderedCollectionChangeSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Error);
        }

        /// <summary>
        /// Per-instance cache of the getError method ID; it is zero until first use, so each new
        /// wrapper repeats the lookup once.
        /// </summary>
        IntPtr id_getError;
        // Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/interface[@name='OrderedCollectionChangeSet']/method[@name='getError' and count(parameter)=0]"
        public unsafe global::Java.Lang.Throwable Error {
            get {
                // The ID is fetched from class_ref on first use and reused afterwards, so this
                // relies on the reference the constructor stored.
                if (id_getError == IntPtr.Zero)
                    id_getError = JNIEnv.GetMethodID (class_ref, "getError", "()Ljava/lang/Throwable;");
                // CallObjectMethod returns a local reference, and TransferLocalRef hands it to the
                // returned Throwable wrapper, which then owns it.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (JNIEnv.CallObjectMethod  (Handle, id_getError), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_isCompleteResult;
        /// <summary>
        /// Returns the managed flag directly; a primitive result needs no reference handling.
        /// </summary>
        static bool n_IsCompleteResult (IntPtr jnienv, IntPtr native__this)
        {
            global::IO.Realm.IOrderedCollectionChangeSet __this = global::Java.Lang.Object.GetObject<global::IO.Realm.IOrderedCollectionChangeSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsCompleteResult;
        }

        IntPtr id_isCompleteResult;
        // Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/interface[@name='OrderedCollectionChangeSet']/method[@name='isCompleteResult' and count(parameter)=0]"
        public unsafe bool IsCompleteResult {
            get {
                if (id_isCompleteResult == IntPtr.Zero)
                    id_isCompleteResult = JNIEnv.GetMethodID (class_ref, "isCompleteResult", "()Z");
                // A JNI boolean maps straight to bool, so the result needs no wrapping or release.
                return JNIEnv.CallBooleanMethod (Handle, id_isCompleteResult);
            }
        }

        static Delegate cb_getState;
        static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
        {
            global::IO.Realm.IOrderedCollectionChangeSet __this = global::Java.Lang.Object.GetObject<global::IO.Realm.IOrderedCollectionChangeSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.State);
        }

        IntPtr id_getState;
        // Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/interface[@name='OrderedCollectionChangeSet']/method[@name='getState' and count(parameter)=0]"
        public unsafe global::IO.Realm.OrderedCollectionChangeSetState State {
            get {
                if (id_getState == IntPtr.Zero)
                    id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()Lio/realm/OrderedCollectionChangeSet$State;");
                // The signature names the nested Java type OrderedCollectionChangeSet$State; the
                // result is wrapped as OrderedCollectionChangeSetState, and the local reference is
                // handed over to it.
                return global::Java.Lang.Object.GetObject<global::IO.Realm.OrderedCollectionChangeSetState> (JNIEnv.CallObjectMethod  (Handle, id_getState), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getChangeRanges;
        static IntPtr n_GetChangeRanges (IntPtr jnienv, IntPtr native__this)
        {
            global::IO.Realm.IOrderedCollectionChangeSet __this = global::Java.Lang.Object.GetObject<global::IO.Realm.IOrderedCollectionChangeSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewArray turns the managed Range array into a Java array and returns its handle to
            // the Java caller.
            return JNIEnv.NewArray (__this.GetChangeRanges ());
        }

        IntPtr id_getChangeRanges;
        // Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/interface[@name='OrderedCollectionChangeSet']/method[@name='getChangeRanges' and count(parameter)=0]"
        public unsafe global::IO.Realm.OrderedCollectionChangeSetRange[] GetChangeRanges ()
        {
            if (id_getChangeRanges == IntPtr.Zero)
                id_getChangeRanges = JNIEnv.GetMethodID (class_ref, "getChangeRanges", "()[Lio/realm/OrderedCollectionChangeSet$Range;");
            // GetArray converts the returned Java Range array into managed
            // OrderedCollectionChangeSetRange elements and takes ownership of the local reference.
            // The cast is needed because GetArray returns a plain Array.
            return (global::IO.Realm.OrderedCollectionChangeSetRange[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getChangeRanges), JniHandleOwnership.TransferLocalRef, typeof (global::IO.Realm.OrderedCollectionChangeSetRange));
        }

        static Delegate cb_getChanges;
        static IntPtr n_GetChanges (IntPtr jnienv, IntPtr native__this)
        {
            global::IO.Realm.IOrderedCollectionChangeSet __this = global::Java.Lang.Object.GetObject<global::IO.Realm.IOrderedCollectionChangeSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same path as the range callbacks, but for the flat index array: GetChanges is read
            // and NewArray produces a Java int array.
            return JNIEnv.NewArray (__this.GetChanges ());
        }

        IntPtr id_getChanges;
        // Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/interface[@name='OrderedCollectionChangeSet']/method[@name='getChanges' and count(parameter)=0]"
        public unsafe int[] GetChanges ()
        {
            if (id_getChanges == IntPtr.Zero)
                id_getChanges = JNIEnv.GetMethodID (class_ref, "getChanges", "()[I");
            // The element type int makes GetArray build a managed int[] from the Java int array,
            // so each entry is a single int rather than a Range object.
            return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getChanges), JniHandleOwnership.TransferLocalRef, typeof (int));
        }

        static Delegate cb_getDeletionRanges;
        static IntPtr n_GetDeletionRanges (IntPtr jnienv, IntPtr native__this)
        {
            global::IO.Realm.IOrderedCollectionChangeSet __this = global::Java.Lang.Object.GetObject<global::IO.Realm.IOrderedCollectionChangeSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the deletion ranges from the managed implementation and returns them to Java
            // as a new array handle.
            return JNIEnv.NewArray (__this.GetDeletionRanges ());
        }

        IntPtr id_getDeletionRanges;
        // Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/interface[@name='OrderedCollectionChangeSet']/method[@name='getDeletionRanges' and count(parameter)=0]"
        public unsafe global::IO.Realm.OrderedCollectionChangeSetRange[] GetDeletionRanges ()
        {
            if (id_getDeletionRanges == IntPtr.Zero)
                id_getDeletionRanges = JNIEnv.GetMethodID (class_ref, "getDeletionRanges", "()[Lio/realm/OrderedCollectionChangeSet$Range;");
            // Mirrors GetChangeRanges for the getDeletionRanges Java method, with its own cached
            // method ID.
            return (global::IO.Realm.OrderedCollectionChangeSetRange[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getDeletionRanges), JniHandleOwnership.TransferLocalRef, typeof (global::IO.Realm.OrderedCollectionChangeSetRange));
        }

        static Delegate cb_getDeletions;
        static IntPtr n_GetDeletions (IntPtr jnienv, IntPtr native__this)
        {
            global::IO.Realm.IOrderedCollectionChangeSet __this = global::Java.Lang.Object.GetObject<global::IO.Realm.IOrderedCollectionChangeSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.GetDeletions ());
        }

        IntPtr id_getDeletions;
        // Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/interface[@name='OrderedCollectionChangeSet']/method[@name='getDeletions' and count(parameter)=0]"
        public unsafe int[] GetDeletions ()
        {
            if (id_getDeletions == IntPtr.Zero)
                id_getDeletions = JNIEnv.GetMethodID (class_ref, "getDeletions", "()[I");
            return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getDeletions), JniHandleOwnership.TransferLocalRef, typeof (int));
        }

        static Delegate cb_getInsertionRanges;
        static IntPtr n_GetInsertionRanges (IntPtr jnienv, IntPtr native__this)
        {
            global::IO.Realm.IOrderedCollectionChangeSet __this = global::Java.Lang.Object.GetObject<global::IO.Realm.IOrderedCollectionChangeSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the insertion ranges from the managed implementation and returns them to Java
            // as an array handle.
            return JNIEnv.NewArray (__this.GetInsertionRanges ());
        }

        IntPtr id_getInsertionRanges;
        // Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/interface[@name='OrderedCollectionChangeSet']/method[@name='getInsertionRanges' and count(parameter)=0]"
        public unsafe global::IO.Realm.OrderedCollectionChangeSetRange[] GetInsertionRanges ()
        {
            if (id_getInsertionRanges == IntPtr.Zero)
                id_getInsertionRanges = JNIEnv.GetMethodID (class_ref, "getInsertionRanges", "()[Lio/realm/OrderedCollectionChangeSet$Range;");
            // Mirrors GetChangeRanges for getInsertionRanges.
            return (global::IO.Realm.OrderedCollectionChangeSetRange[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getInsertionRanges), JniHandleOwnership.TransferLocalRef, typeof (global::IO.Realm.OrderedCollectionChangeSetRange));
        }

        static Delegate cb_getInsertions;
        static IntPtr n_GetInsertions (IntPtr jnienv, IntPtr native__this)
        {
            global::IO.Realm.IOrderedCollectionChangeSet __this = global::Java.Lang.Object.GetObject<global::IO.Realm.IOrderedCollectionChangeSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.GetInsertions ());
        }

        IntPtr id_getInsertions;
        // Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/interface[@name='OrderedCollectionChangeSet']/method[@name='getInsertions' and count(parameter)=0]"
        public unsafe int[] GetInsertions ()
        {
            if (id_getInsertions == IntPtr.Zero)
                id_getInsertions = JNIEnv.GetMethodID (class_ref, "getInsertions", "()[I");
            // Mirrors GetChanges for getInsertions, converting the Java int array into a managed
            // int[].
            return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getInsertions), JniHandleOwnership.TransferLocalRef, typeof (int));
        }

#pragma warning disable 0169
        /// <summary>
        /// Creates the JNI-callable delegate for n_GetError on first request, keeps it in
        /// cb_getError, and returns that same delegate on later calls. The cast fixes the delegate
        /// type that CreateDelegate wraps.
        /// </summary>
        static Delegate GetGetErrorHandler ()
        {
            if (cb_getError == null)
                cb_getError = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetError);
            return cb_getError;
        }

        /// <summary>
        /// Same lazy caching for n_IsCompleteResult, whose delegate returns bool.
        /// </summary>
        static Delegate GetIsCompleteResultHandler ()
        {
            if (cb_isCompleteResult == null)
                cb_isCompleteResult = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCompleteResult);
            return cb_isCompleteResult;
        }

        /// <summary>
        /// The remaining handlers follow this pattern; each static cb_ field holds one delegate
        /// shared by all instances.
        /// </summary>
        static Delegate GetGetStateHandler ()
        {
            if (cb_getState == null)
                cb_getState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetState);
            return cb_getState;
        }

        static Delegate GetGetChangeRangesHandler ()
        {
            if (cb_getChangeRanges == null)
                cb_getChangeRanges = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChangeRanges);
            return cb_getChangeRanges;
        }

        static Delegate GetGetChangesHandler ()
        {
            if (cb_getChanges == null)
                cb_getChanges = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChanges);
            return cb_getChanges;
        }

        static Delegate GetGetDeletionRangesHandler ()
        {
            if (cb_getDeletionRanges == null)
                cb_getDeletionRanges = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeletionRanges);
            return cb_getDeletionRanges;
        }

        static Delegate GetGetDeletionsHandler ()
        {
            if (cb_getDeletions == null)
                cb_getDeletions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeletions);
            return cb_getDeletions;
        }

        static Delegate GetGetInsertionRangesHandler ()
        {
            if (cb_getInsertionRanges == null)
                cb_getInsertionRanges = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInsertionRanges);
            return cb_getInsertionRanges;
        }

        /// <summary>
        /// Handler for n_GetInsertions, created on first request and then reused.
        /// </summary>
        static Delegate GetGetInsertionsHandler ()
        {
            if (cb_getInsertions == null)
                cb_getInsertions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInsertions);
            return cb_getInsertions;
        }

#pragma warning restore 0169
    }
}
