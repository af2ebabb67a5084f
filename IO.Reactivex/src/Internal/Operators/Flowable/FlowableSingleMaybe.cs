/*
 * Managed binding for a Java Maybe that is built from a source Flowable, together with the nested
 * subscriber type used with it. Each method forwards over JNI to the Java object behind Handle.
 * The constructor passes only the source to the Java constructor. SubscribeActual hands a
 * MaybeObserver to the Java operator. FuseToFlowable asks the Java side for a Flowable and wraps
 * the result. The nested subscriber forwards the Reactive Streams signals as well as IsDisposed
 * and Dispose. Class references and method IDs are cached in static fields after their first
 * lookup.
 */
using System;
using Android.Runtime;

namespace IO.Reactivex.Internal.Operators.Flowable
{
    [global::Android.Runtime.Register("io/reactivex/internal/operators/flowable/FlowableSingleMaybe", DoNotGenerateAcw = true)]
    [global::Java.Interop.JavaTypeParameters(new [] {"T"})]
    public sealed partial class FlowableSingleMaybe : global::IO.Reactivex.Maybe,global::IO.Reactivex.Internal.Fuseable.IFuseToFlowable {
        // Hides the inherited field, so this type keeps its own cached Java class reference.
        internal static new IntPtr java_class_handle;
        internal static new IntPtr class_ref {
            get {
                // The class is found by name on the first read only. Later reads return the
                // reference stored in java_class_handle.
                return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableSingleMaybe", ref java_class_handle);
            }
        }

        // Java class this binding stands for, as reported to the Java.Lang.Object base.
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        // Managed type paired with that Java class.
        protected override global::System.Type ThresholdType {
            get { return typeof (FlowableSingleMaybe); }
        }

        // Wraps an existing Java reference. The transfer argument decides whether the wrapper owns
        // it.
        internal FlowableSingleMaybe (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // ID of the one-argument Java constructor, looked up lazily.
        static IntPtr id_ctor_Lio_reactivex_Flowable_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableSingleMaybe']/constructor[@name='FlowableSingleMaybe' and count(parameter)=1 and parameter[1][@type='io.reactivex.Flowable']]"
        [global::Android.Runtime.Register (".ctor", "(Lio/reactivex/Flowable;)V", "")]
        public unsafe FlowableSingleMaybe (global::IO.Reactivex.Flowable source)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java peer is already attached, the constructor creates nothing further.
            if (Handle != IntPtr.Zero)
                return;

            // The single argument is an existing wrapper's handle and no local reference is
            // created for it, so there is nothing to delete afterwards.
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new global::Android.Runtime.JValue (source);
            if (GetType () != typeof (FlowableSingleMaybe)) {
                SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lio/reactivex/Flowable;)V", __args),
                    JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lio/reactivex/Flowable;)V", __args);
                return;
            }

            // First use resolves the constructor ID. Later constructions reuse it, and concurrent
            // first uses store the same value.
            if (id_ctor_Lio_reactivex_Flowable_ == IntPtr.Zero)
                id_ctor_Lio_reactivex_Flowable_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lio/reactivex/Flowable;)V");
            // Allocation and the constructor call are split: SetHandle records the new object,
            // taking over its local reference, before FinishCreateInstance runs the Java
            // constructor. This way callbacks from that constructor find Handle set.
            SetHandle (
                global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_reactivex_Flowable_, __args),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_reactivex_Flowable_, __args);
            // Keeps the source wrapper alive until the Java constructor has used its handle.
            global::System.GC.KeepAlive (source);
        }

        // Cached ID of fuseToFlowable.
        static IntPtr id_fuseToFlowable;
        // Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableSingleMaybe']/method[@name='fuseToFlowable' and count(parameter)=0]"
        [global::Android.Runtime.Register ("fuseToFlowable", "()Lio/reactivex/Flowable;", "")]
        public global::IO.Reactivex.Flowable FuseToFlowable ()
        {
            if (id_fuseToFlowable == IntPtr.Zero)
                id_fuseToFlowable = JNIEnv.GetMethodID (class_ref, "fuseToFlowable", "()Lio/reactivex/Flowable;");
            // CallObjectMethod returns a local reference. GetObject with TransferLocalRef makes
            // the returned wrapper responsible for it, so this method deletes nothing.
            return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable> (JNIEnv.CallObjectMethod (Handle, id_fuseToFlowable), JniHandleOwnership.TransferLocalRef);
        }

        // Cached ID of the MaybeObserver overload of subscribeActual.
        static IntPtr id_subscribeActual_Lio_reactivex_MaybeObserver_;
        // Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableSingleMaybe']/method[@name='subscribeActual' and count(parameter)=1 and parameter[1][@type='io.reactivex.MaybeObserver&lt;? super T&gt;']]"
        [global::Android.Runtime.Register ("subscribeActual", "(Lio/reactivex/MaybeObserver;)V", "")]
        public override unsafe void SubscribeActual (global::IO.Reactivex.IMaybeObserver s)
        {
            if (id_subscribeActual_Lio_reactivex_MaybeObserver_ == IntPtr.Zero)
                id_subscribeActual_Lio_reactivex_MaybeObserver_ = JNIEnv.GetMethodID (class_ref, "subscribeActual", "(Lio/reactivex/MaybeObserver;)V");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            // The observer crosses by its Java handle. Routing it to the source is left to the
            // Java implementation.
            __args [0] = new global::Android.Runtime.JValue (s);
            // Virtual JNI dispatch, so the Java class's own subscribeActual runs.
            JNIEnv.CallVoidMethod  (Handle, id_subscribeActual_Lio_reactivex_MaybeObserver_, __args);
            // Keeps the observer wrapper reachable until the Java call has returned.
            global::System.GC.KeepAlive (s);
        }

        [global::Android.Runtime.Register ("io/reactivex/internal/operators/flowable/FlowableSingleMaybe$SingleElementSubscriber", DoNotGenerateAcw = true)]
        [global::Java.Interop.JavaTypeParameters (new [] {"T"})]
        public sealed partial class SingleElementSubscriber : global::Java.Lang.Object,global::IO.Reactivex.IFlowableSubscriber,global::IO.Reactivex.Disposables.IDisposable {
            // The nested subscriber caches its own class reference, apart from the outer type's.
            internal static new IntPtr java_class_handle;
            internal static new IntPtr class_ref {
                get {
                    // Java's nested-class name uses a dollar sign after the outer class name.
                    return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableSingleMaybe$SingleElementSubscriber", ref java_class_handle);
                }
            }

            // Java class for this nested binding.
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (SingleElementSubscriber); }
            }

            // The one constructor shown is internal, so managed code only wraps Java-created
            // subscribers.
            internal SingleElementSubscriber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            // Cached ID of isDisposed. The getter's Register attribute names the handler used for
            // that Java method.
            static IntPtr id_isDisposed;
            public bool IsDisposed {
                // Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableSingleMaybe.SingleElementSubscriber']/method[@name='isDisposed' and count(parameter)=0]"
                [global::Android.Runtime.Register ("isDisposed", "()Z", "GetIsDisposedHandler")]
                get {
                    if (id_isDisposed == IntPtr.Zero)
                        id_isDisposed = JNIEnv.GetMethodID (class_ref, "isDisposed", "()Z");
                    // Each read asks the Java object. No disposed flag is kept on the managed
                    // side.
                    return JNIEnv.CallBooleanMethod (Handle, id_isDisposed);
                }
            }

            // Cached ID of the Java dispose method.
            static IntPtr id_dispose;
            // Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableSingleMaybe.SingleElementSubscriber']/method[@name='dispose' and count(parameter)=0]"
            [global::Android.Runtime.Register ("dispose", "()V", "")]
            public void Dispose ()
            {
                if (id_dispose == IntPtr.Zero)
                    id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
                // Calls only the Java dispose method. Nothing in this body releases the managed
                // wrapper's Handle.
                JNIEnv.CallVoidMethod  (Handle, id_dispose);
            }

            static IntPtr id_onComplete;
            // Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableSingleMaybe.SingleElementSubscriber']/method[@name='onComplete' and count(parameter)=0]"
            [global::Android.Runtime.Register ("onComplete", "()V", "")]
            public void OnComplete ()
            {
                // The onComplete ID is looked up once, then the call passes no arguments.
                if (id_onComplete == IntPtr.Zero)
                    id_onComplete = JNIEnv.GetMethodID (class_ref, "onComplete", "()V");
                JNIEnv.CallVoidMethod  (Handle, id_onComplete);
            }

            static IntPtr id_onError_Ljava_lang_Throwable_;
            // Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableSingleMaybe.SingleElementSubscriber']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
            [global::Android.Runtime.Register ("onError", "(Ljava/lang/Throwable;)V", "")]
            public unsafe void OnError (global::Java.Lang.Throwable t)
            {
                if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
                    id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Throwable;)V");
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
                __args [0] = new global::Android.Runtime.JValue (t);
                // The throwable goes by its existing handle, so KeepAlive afterwards is all the
                // cleanup needed.
                JNIEnv.CallVoidMethod  (Handle, id_onError_Ljava_lang_Throwable_, __args);
                global::System.GC.KeepAlive (t);
            }

            static IntPtr id_onNext_Ljava_lang_Object_;
            // Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableSingleMaybe.SingleElementSubscriber']/method[@name='onNext' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
            [global::Android.Runtime.Register ("onNext", "(Ljava/lang/Object;)V", "")]
            public unsafe void OnNext (global::Java.Lang.Object t)
            {
                if (id_onNext_Ljava_lang_Object_ == IntPtr.Zero)
                    id_onNext_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onNext", "(Ljava/lang/Object;)V");
                // The element gets its own local reference, which the finally block deletes even
                // if onNext throws on the Java side.
                IntPtr native_t = global::Android.Runtime.JNIEnv.ToLocalJniHandle (t);
                try {
                    global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
                    __args [0] = new global::Android.Runtime.JValue (native_t);
                    JNIEnv.CallVoidMethod  (Handle, id_onNext_Ljava_lang_Object_, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_t);
                    global::System.GC.KeepAlive (t);
                }
            }

            static IntPtr id_onSubscribe_Lorg_reactivestreams_Subscription_;
            // Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableSingleMaybe.SingleElementSubscriber']/method[@name='onSubscribe' and count(parameter)=1 and parameter[1][@type='org.reactivestreams.Subscription']]"
            [global::Android.Runtime.Register ("onSubscribe", "(Lorg/reactivestreams/Subscription;)V", "")]
            public unsafe void OnSubscribe (global::Org.Reactivestreams.ISubscription s)
            {
                if (id_onSubscribe_Lorg_reactivestreams_Subscription_ == IntPtr.Zero)
                    id_onSubscribe_Lorg_reactivestreams_Subscription_ = JNIEnv.GetMethodID (class_ref, "onSubscribe", "(Lorg/reactivestreams/Subscription;)V");
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
                __args [0] = new global::Android.Runtime.JValue (s);
                // Passes the upstream subscription on. Reactive Streams delivers this before any
                // other signal.
                JNIEnv.CallVoidMethod  (Handle, id_onSubscribe_Lorg_reactivestreams_Subscription_, __args);
                global::System.GC.KeepAlive (s);
            }
        }
    }
}
