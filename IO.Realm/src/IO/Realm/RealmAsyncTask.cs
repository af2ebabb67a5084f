/*
 * Wraps a Java object implementing io.realm.RealmAsyncTask so managed code can ask whether it is
 * cancelled and can cancel it. Each call goes through a JNI method ID looked up once on the
 * object's class. The constructor validates the handle and stores that class as a global
 * reference, which Dispose deletes. The static n_ methods and their cached delegates carry the
 * same two calls from Java to a managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='io.realm']/interface[@name='RealmAsyncTask']"
    [global::Android.Runtime.Register ("io/realm/RealmAsyncTask", DoNotGenerateAcw=true)]
    internal class IRealmAsyncTaskInvoker : global::Java.Lang.Object, IRealmAsyncTask {
        static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/RealmAsyncTask", typeof (IRealmAsyncTaskInvoker));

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

        public static IRealmAsyncTask GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IRealmAsyncTask> (handle, transfer);
        }

        /// <summary>
        /// Throws InvalidCastException, naming the object's Java class, when the handle does not
        /// implement io.realm.RealmAsyncTask; otherwise it passes the handle unchanged to the base
        /// constructor.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "io.realm.RealmAsyncTask"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Zeroing after the delete keeps a second Dispose from deleting the global reference
            // again.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IRealmAsyncTaskInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The class is taken from the wrapped object, so method IDs resolve against its
            // concrete Java class.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_isCancelled;
        /// <summary>
        /// JNI callback returning the managed implementation's IsCancelled; the reference to the
        /// Java caller's object is not taken over.
        /// </summary>
        static bool n_IsCancelled (IntPtr jnienv, IntPtr native__this)
        {
            global::IO.Realm.IRealmAsyncTask __this = global::Java.Lang.Object.GetObject<global::IO.Realm.IRealmAsyncTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsCancelled;
        }

        IntPtr id_isCancelled;
        // Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/interface[@name='RealmAsyncTask']/method[@name='isCancelled' and count(parameter)=0]"
        public unsafe bool IsCancelled {
            get {
                // Looked up on first read and kept for the life of this wrapper.
                if (id_isCancelled == IntPtr.Zero)
                    id_isCancelled = JNIEnv.GetMethodID (class_ref, "isCancelled", "()Z");
                return JNIEnv.CallBooleanMethod (Handle, id_isCancelled);
            }
        }

        static Delegate cb_cancel;
        static void n_Cancel (IntPtr jnienv, IntPtr native__this)
        {
            // Resolves the managed object behind the Java reference and forwards the cancel
            // request to it.
            global::IO.Realm.IRealmAsyncTask __this = global::Java.Lang.Object.GetObject<global::IO.Realm.IRealmAsyncTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Cancel ();
        }

        IntPtr id_cancel;
        // Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/interface[@name='RealmAsyncTask']/method[@name='cancel' and count(parameter)=0]"
        public unsafe void Cancel ()
        {
            if (id_cancel == IntPtr.Zero)
                id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
            // The call has no arguments and no result, so no references need releasing afterwards.
            JNIEnv.CallVoidMethod (Handle, id_cancel);
        }

#pragma warning disable 0169
        /// <summary>
        /// Both handler methods create their delegate once and keep it in a static field shared
        /// across instances.
        /// </summary>
        static Delegate GetIsCancelledHandler ()
        {
            if (cb_isCancelled == null)
                cb_isCancelled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCancelled);
            return cb_isCancelled;
        }

        static Delegate GetCancelHandler ()
        {
            if (cb_cancel == null)
                cb_cancel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Cancel);
            return cb_cancel;
        }
#pragma warning restore 0169
    }
}
