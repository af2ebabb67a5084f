/*
 * Wraps a Java object implementing io.realm.OrderedRealmCollectionChangeListener so managed code
 * can call its onChange. It also provides the JNI callback that routes a Java onChange call to a
 * managed implementation. Construction checks the handle's type and keeps a global reference to
 * its class for method lookups until Dispose. OnChange passes the first argument as a fresh local
 * reference, deleted afterwards, and passes the change set by its existing handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='io.realm']/interface[@name='OrderedRealmCollectionChangeListener']"
    [global::Android.Runtime.Register ("io/realm/OrderedRealmCollectionChangeListener", DoNotGenerateAcw=true)]
    internal class IOrderedRealmCollectionChangeListenerInvoker : global::Java.Lang.Object, IOrderedRealmCollectionChangeListener {
        static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/OrderedRealmCollectionChangeListener", typeof (IOrderedRealmCollectionChangeListenerInvoker));

        IntPtr class_ref;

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

        public static IOrderedRealmCollectionChangeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IOrderedRealmCollectionChangeListener> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Rejects a handle whose object does not implement the listener interface, before the
            // base constructor stores it.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "io.realm.OrderedRealmCollectionChangeListener"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IOrderedRealmCollectionChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The concrete class is kept as a global reference because local references end with
            // the current native call.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_onChange_Ljava_lang_Object_Lio_realm_OrderedCollectionChangeSet_;
        static void n_OnChange_Ljava_lang_Object_Lio_realm_OrderedCollectionChangeSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // JNI callback: each handle is wrapped with DoNotTransfer because the references
            // belong to the Java caller. p0 and p1 are then passed on unchanged to the managed
            // OnChange.
            global::IO.Realm.IOrderedRealmCollectionChangeListener __this = global::Java.Lang.Object.GetObject<global::IO.Realm.IOrderedRealmCollectionChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::IO.Realm.IOrderedCollectionChangeSet p1 = global::Java.Lang.Object.GetObject<global::IO.Realm.IOrderedCollectionChangeSet> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnChange (p0, p1);
        }

        /// <summary>
        /// Method ID for the two-argument onChange signature, cached per instance after the first
        /// call.
        /// </summary>
        IntPtr id_onChange_Ljava_lang_Object_Lio_realm_OrderedCollectionChangeSet_;
        // Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/interface[@name='OrderedRealmCollectionChangeListener']/method[@name='onChange' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='io.realm.OrderedCollectionChangeSet']]"
        public unsafe void OnChange (global::Java.Lang.Object p0, global::IO.Realm.IOrderedCollectionChangeSet p1)
        {
            if (id_onChange_Ljava_lang_Object_Lio_realm_OrderedCollectionChangeSet_ == IntPtr.Zero)
                id_onChange_Ljava_lang_Object_Lio_realm_OrderedCollectionChangeSet_ = JNIEnv.GetMethodID (class_ref, "onChange", "(Ljava/lang/Object;Lio/realm/OrderedCollectionChangeSet;)V");
            // Creates a new local reference for p0, which this method owns and must delete.
            IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
            try {
                // Two JNI argument slots on the stack, in the order of the Java signature: the
                // object, then the change set.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                // p1 is passed by the handle it already holds, so no reference is created or
                // deleted for it; a null p1 becomes IntPtr.Zero, a Java null.
                __args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                JNIEnv.CallVoidMethod (Handle, id_onChange_Ljava_lang_Object_Lio_realm_OrderedCollectionChangeSet_, __args);
            } finally {
                // Runs even if the Java call throws, so the local reference from ToLocalJniHandle
                // is released either way.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate around the callback on first request and returns the cached one
        /// afterwards.
        /// </summary>
        static Delegate GetOnChange_Ljava_lang_Object_Lio_realm_OrderedCollectionChangeSet_Handler ()
        {
            if (cb_onChange_Ljava_lang_Object_Lio_realm_OrderedCollectionChangeSet_ == null)
                cb_onChange_Ljava_lang_Object_Lio_realm_OrderedCollectionChangeSet_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnChange_Ljava_lang_Object_Lio_realm_OrderedCollectionChangeSet_);
            return cb_onChange_Ljava_lang_Object_Lio_realm_OrderedCollectionChangeSet_;
        }

#pragma warning restore 0169
    }
}
