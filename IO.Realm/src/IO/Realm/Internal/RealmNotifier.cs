/*
 * Binds the abstract Java class io/realm/internal/RealmNotifier, which keeps change listeners
 * grouped by an observer object, accepts callbacks run around notification sending and
 * transactions, posts runnables and can be closed. Managed code calls each Java method through
 * _members by name and JNI signature. When Java calls back into an object created from a managed
 * subclass, the static n_ methods find the managed wrapper and forward to its virtual member, so
 * managed overrides take effect. Post is abstract, so each concrete subclass must implement it,
 * and Java reaches that code through n_Post_Ljava_lang_Runnable_.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace IO.Realm.Internal {
    [Register ("io/realm/internal/RealmNotifier", DoNotGenerateAcw=true)]
    public abstract class RealmNotifier : global::Java.Lang.Object, global::Java.IO.ICloseable
    {
        /// <summary>
        /// Shared lookup table for the Java class; every constructor and method call below resolves
        /// its Java target through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/RealmNotifier", typeof (RealmNotifier));

        /// <summary>
        /// Cached callback delegates, one per Java method that can be overridden; each is built the
        /// first time its Get...Handler runs and is reused after that.
        /// </summary>
        static Delegate cb_getListenersListSize;
        static Delegate cb_addBeginSendingNotificationsCallback_Ljava_lang_Runnable_;
        static Delegate cb_addChangeListener_Ljava_lang_Object_Lio_realm_RealmChangeListener_;
        static Delegate cb_addFinishedSendingNotificationsCallback_Ljava_lang_Runnable_;
        static Delegate cb_addTransactionCallback_Ljava_lang_Runnable_;
        static Delegate cb_close;
        static Delegate cb_post_Ljava_lang_Runnable_;
        static Delegate cb_removeChangeListener_Ljava_lang_Object_Lio_realm_RealmChangeListener_;
        static Delegate cb_removeChangeListeners_Ljava_lang_Object_;

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java notifier that already exists; transfer says whether this wrapper owns the
        /// passed reference.
        /// </summary>
        protected RealmNotifier (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates the Java notifier for the given shared realm; it is protected, so only
        /// subclasses can call it.
        /// </summary>
        [Register (".ctor", "(Lio/realm/internal/OsSharedRealm;)V", "")]
        protected unsafe RealmNotifier (OsSharedRealm sharedRealm)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java side built this object, so constructing
            // again would create a second Java notifier.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null sharedRealm reaches the Java constructor as a null reference; otherwise
                // the wrapper's handle is borrowed, not copied.
                __args [0] = new JniArgumentValue ((sharedRealm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sharedRealm).Handle);
                // The runtime type lets a managed subclass get a Java class of its own; the handle
                // is set before FinishCreateInstance, which runs the Java constructor with the
                // same arguments.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/realm/internal/OsSharedRealm;)V", ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lio/realm/internal/OsSharedRealm;)V", this, __args);
            } finally {
                // Keeps the sharedRealm wrapper reachable until construction ends, so its handle
                // isn't released while Java still reads it.
                GC.KeepAlive (sharedRealm);
            }
        }

        static Delegate GetGetListenersListSizeHandler ()
        {
            if (cb_getListenersListSize == null)
                cb_getListenersListSize = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_I (n_GetListenersListSize));
            return cb_getListenersListSize;
        }

        /// <summary>
        /// Java calls this for a managed subclass; the reference is borrowed, so DoNotTransfer
        /// leaves ownership with Java.
        /// </summary>
        static int n_GetListenersListSize (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<RealmNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ListenersListSize;
        }

        public virtual unsafe int ListenersListSize {
            [Register ("getListenersListSize", "()I", "GetGetListenersListSizeHandler")]
            get {
                // Reads the listener count from Java as a Java int, signature ()I.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("getListenersListSize.()I", this, null);
            }
        }

        static Delegate GetAddBeginSendingNotificationsCallback_Ljava_lang_Runnable_Handler ()
        {
            if (cb_addBeginSendingNotificationsCallback_Ljava_lang_Runnable_ == null)
                cb_addBeginSendingNotificationsCallback_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_AddBeginSendingNotificationsCallback_Ljava_lang_Runnable_));
            return cb_addBeginSendingNotificationsCallback_Ljava_lang_Runnable_;
        }

        /// <summary>
        /// Java calls this for a managed subclass; the runnable is wrapped without taking over its
        /// reference before it is forwarded to the managed method.
        /// </summary>
        static void n_AddBeginSendingNotificationsCallback_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_runnable)
        {
            var __this = global::Java.Lang.Object.GetObject<RealmNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var runnable = global::Java.Lang.Object.GetObject<IRunnable> (native_runnable, JniHandleOwnership.DoNotTransfer);
            __this.AddBeginSendingNotificationsCallback (runnable);
        }

        [Register ("addBeginSendingNotificationsCallback", "(Ljava/lang/Runnable;)V", "GetAddBeginSendingNotificationsCallback_Ljava_lang_Runnable_Handler")]
        public virtual unsafe void AddBeginSendingNotificationsCallback (IRunnable runnable)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null runnable reaches Java as null; otherwise the wrapper's existing handle is
                // passed, so no local reference needs deleting afterwards.
                __args [0] = new JniArgumentValue ((runnable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) runnable).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("addBeginSendingNotificationsCallback.(Ljava/lang/Runnable;)V", this, __args);
            } finally {
                // Keeps the runnable wrapper alive through the call so that its handle stays
                // valid.
                GC.KeepAlive (runnable);
            }
        }

        static Delegate GetAddChangeListener_Ljava_lang_Object_Lio_realm_RealmChangeListener_Handler ()
        {
            if (cb_addChangeListener_Ljava_lang_Object_Lio_realm_RealmChangeListener_ == null)
                cb_addChangeListener_Ljava_lang_Object_Lio_realm_RealmChangeListener_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLL_V (n_AddChangeListener_Ljava_lang_Object_Lio_realm_RealmChangeListener_));
            return cb_addChangeListener_Ljava_lang_Object_Lio_realm_RealmChangeListener_;
        }

        /// <summary>
        /// Forwards Java's call to the managed AddChangeListener, borrowing both references and
        /// wrapping the observer as a plain Java object and the listener through its interface.
        /// </summary>
        static void n_AddChangeListener_Ljava_lang_Object_Lio_realm_RealmChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer, IntPtr native_realmChangeListener)
        {
            var __this = global::Java.Lang.Object.GetObject<RealmNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var observer = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_observer, JniHandleOwnership.DoNotTransfer);
            var realmChangeListener = global::Java.Lang.Object.GetObject<IRealmChangeListener> (native_realmChangeListener, JniHandleOwnership.DoNotTransfer);
            __this.AddChangeListener (observer, realmChangeListener);
        }

        /// <summary>
        /// The Java method is generic over T, and the binding erases T to Java.Lang.Object, so any
        /// observer type is accepted here.
        /// </summary>
        [Register ("addChangeListener", "(Ljava/lang/Object;Lio/realm/RealmChangeListener;)V", "GetAddChangeListener_Ljava_lang_Object_Lio_realm_RealmChangeListener_Handler")]
        [JavaTypeParameters (new string [] {"T"})]
        public virtual unsafe void AddChangeListener (global::Java.Lang.Object observer, IRealmChangeListener realmChangeListener)
        {
            // Unlike the listener, the observer gets a new local reference of its own, which is
            // why only that one is deleted in the finally block.
            IntPtr native_observer = JNIEnv.ToLocalJniHandle (observer);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_observer);
                __args [1] = new JniArgumentValue ((realmChangeListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) realmChangeListener).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("addChangeListener.(Ljava/lang/Object;Lio/realm/RealmChangeListener;)V", this, __args);
            } finally {
                // The local reference is deleted even if Java throws, and both wrappers stay alive
                // until after the call.
                JNIEnv.DeleteLocalRef (native_observer);
                GC.KeepAlive (observer);
                GC.KeepAlive (realmChangeListener);
            }
        }

        static Delegate GetAddFinishedSendingNotificationsCallback_Ljava_lang_Runnable_Handler ()
        {
            if (cb_addFinishedSendingNotificationsCallback_Ljava_lang_Runnable_ == null)
                cb_addFinishedSendingNotificationsCallback_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_AddFinishedSendingNotificationsCallback_Ljava_lang_Runnable_));
            return cb_addFinishedSendingNotificationsCallback_Ljava_lang_Runnable_;
        }

        /// <summary>
        /// Same forwarding as the begin-sending callback, but it reaches the managed
        /// AddFinishedSendingNotificationsCallback.
        /// </summary>
        static void n_AddFinishedSendingNotificationsCallback_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_runnable)
        {
            var __this = global::Java.Lang.Object.GetObject<RealmNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var runnable = global::Java.Lang.Object.GetObject<IRunnable> (native_runnable, JniHandleOwnership.DoNotTransfer);
            __this.AddFinishedSendingNotificationsCallback (runnable);
        }

        /// <summary>
        /// Registers a runnable with the Java notifier; as with the other callback adders, it
        /// passes the runnable's handle as it is and keeps the wrapper alive until the call ends.
        /// </summary>
        [Register ("addFinishedSendingNotificationsCallback", "(Ljava/lang/Runnable;)V", "GetAddFinishedSendingNotificationsCallback_Ljava_lang_Runnable_Handler")]
        public virtual unsafe void AddFinishedSendingNotificationsCallback (IRunnable runnable)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((runnable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) runnable).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("addFinishedSendingNotificationsCallback.(Ljava/lang/Runnable;)V", this, __args);
            } finally {
                GC.KeepAlive (runnable);
            }
        }

        static Delegate GetAddTransactionCallback_Ljava_lang_Runnable_Handler ()
        {
            if (cb_addTransactionCallback_Ljava_lang_Runnable_ == null)
                cb_addTransactionCallback_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_AddTransactionCallback_Ljava_lang_Runnable_));
            return cb_addTransactionCallback_Ljava_lang_Runnable_;
        }

        /// <summary>
        /// Forwards Java's addTransactionCallback to the managed method, so a subclass override
        /// receives the runnable.
        /// </summary>
        static void n_AddTransactionCallback_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_runnable)
        {
            var __this = global::Java.Lang.Object.GetObject<RealmNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var runnable = global::Java.Lang.Object.GetObject<IRunnable> (native_runnable, JniHandleOwnership.DoNotTransfer);
            __this.AddTransactionCallback (runnable);
        }

        /// <summary>
        /// Passes the runnable's borrowed handle to the Java addTransactionCallback; a null
        /// runnable reaches Java as null.
        /// </summary>
        [Register ("addTransactionCallback", "(Ljava/lang/Runnable;)V", "GetAddTransactionCallback_Ljava_lang_Runnable_Handler")]
        public virtual unsafe void AddTransactionCallback (IRunnable runnable)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((runnable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) runnable).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("addTransactionCallback.(Ljava/lang/Runnable;)V", this, __args);
            } finally {
                GC.KeepAlive (runnable);
            }
        }

        static Delegate GetCloseHandler ()
        {
            if (cb_close == null)
                cb_close = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_V (n_Close));
            return cb_close;
        }

        /// <summary>
        /// Lets Java's close() reach a managed override of Close, including when Java calls it
        /// through its Closeable interface.
        /// </summary>
        static void n_Close (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<RealmNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Close ();
        }

        [Register ("close", "()V", "GetCloseHandler")]
        public virtual unsafe void Close ()
        {
            // Calls the Java close method with no arguments.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("close.()V", this, null);
        }

        static Delegate GetPost_Ljava_lang_Runnable_Handler ()
        {
            if (cb_post_Ljava_lang_Runnable_ == null)
                cb_post_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_Z (n_Post_Ljava_lang_Runnable_));
            return cb_post_Ljava_lang_Runnable_;
        }

        /// <summary>
        /// The only way Java reaches a managed Post, since Post has no bound Java body; the bool
        /// the subclass returns goes back to Java as its boolean result.
        /// </summary>
        static bool n_Post_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<RealmNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<IRunnable> (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.Post (p0);
        }

        /// <summary>
        /// Each concrete subclass must implement this; its Register attribute connects Java's
        /// post(Runnable) to the handler above.
        /// </summary>
        [Register ("post", "(Ljava/lang/Runnable;)Z", "GetPost_Ljava_lang_Runnable_Handler")]
        public abstract bool Post (IRunnable p0);

        static Delegate GetRemoveChangeListener_Ljava_lang_Object_Lio_realm_RealmChangeListener_Handler ()
        {
            if (cb_removeChangeListener_Ljava_lang_Object_Lio_realm_RealmChangeListener_ == null)
                cb_removeChangeListener_Ljava_lang_Object_Lio_realm_RealmChangeListener_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLL_V (n_RemoveChangeListener_Ljava_lang_Object_Lio_realm_RealmChangeListener_));
            return cb_removeChangeListener_Ljava_lang_Object_Lio_realm_RealmChangeListener_;
        }

        /// <summary>
        /// Forwards Java's removeChangeListener to the managed override, borrowing both references.
        /// </summary>
        static void n_RemoveChangeListener_Ljava_lang_Object_Lio_realm_RealmChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer, IntPtr native_realmChangeListener)
        {
            var __this = global::Java.Lang.Object.GetObject<RealmNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var observer = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_observer, JniHandleOwnership.DoNotTransfer);
            var realmChangeListener = global::Java.Lang.Object.GetObject<IRealmChangeListener> (native_realmChangeListener, JniHandleOwnership.DoNotTransfer);
            __this.RemoveChangeListener (observer, realmChangeListener);
        }

        [Register ("removeChangeListener", "(Ljava/lang/Object;Lio/realm/RealmChangeListener;)V", "GetRemoveChangeListener_Ljava_lang_Object_Lio_realm_RealmChangeListener_Handler")]
        [JavaTypeParameters (new string [] {"E"})]
        public virtual unsafe void RemoveChangeListener (global::Java.Lang.Object observer, IRealmChangeListener realmChangeListener)
        {
            // The observer gets its own local reference, which is freed in finally, while the
            // listener's handle is only borrowed.
            IntPtr native_observer = JNIEnv.ToLocalJniHandle (observer);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_observer);
                __args [1] = new JniArgumentValue ((realmChangeListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) realmChangeListener).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("removeChangeListener.(Ljava/lang/Object;Lio/realm/RealmChangeListener;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_observer);
                GC.KeepAlive (observer);
                GC.KeepAlive (realmChangeListener);
            }
        }

        static Delegate GetRemoveChangeListeners_Ljava_lang_Object_Handler ()
        {
            if (cb_removeChangeListeners_Ljava_lang_Object_ == null)
                cb_removeChangeListeners_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_RemoveChangeListeners_Ljava_lang_Object_));
            return cb_removeChangeListeners_Ljava_lang_Object_;
        }

        /// <summary>
        /// Forwards Java's removeChangeListeners with the observer wrapped as a plain Java object.
        /// </summary>
        static void n_RemoveChangeListeners_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
        {
            var __this = global::Java.Lang.Object.GetObject<RealmNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var observer = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_observer, JniHandleOwnership.DoNotTransfer);
            __this.RemoveChangeListeners (observer);
        }

        /// <summary>
        /// Passes only the observer, unlike RemoveChangeListener, which also names a listener; the
        /// Java method is generic over E, which is erased to Java.Lang.Object.
        /// </summary>
        [Register ("removeChangeListeners", "(Ljava/lang/Object;)V", "GetRemoveChangeListeners_Ljava_lang_Object_Handler")]
        [JavaTypeParameters (new string [] {"E"})]
        public virtual unsafe void RemoveChangeListeners (global::Java.Lang.Object observer)
        {
            IntPtr native_observer = JNIEnv.ToLocalJniHandle (observer);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_observer);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("removeChangeListeners.(Ljava/lang/Object;)V", this, __args);
            } finally {
                // Deleting the local reference in finally frees it even when the Java call fails.
                JNIEnv.DeleteLocalRef (native_observer);
                GC.KeepAlive (observer);
            }
        }
    }
}
