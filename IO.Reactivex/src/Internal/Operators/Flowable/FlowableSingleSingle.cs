/*
 * Managed binding for a Java Single that is built from a source Flowable and a default value,
 * together with its nested subscriber. Each method forwards to the Java object behind Handle
 * through JNI. Construction passes both values to the Java constructor. SubscribeActual hands a
 * SingleObserver to the Java operator. FuseToFlowable returns the Java side's Flowable wrapped as
 * a managed object. The nested subscriber forwards the Reactive Streams signals as well as
 * IsDisposed and Dispose. JNI class references and method IDs are looked up lazily and kept in
 * static fields, and calls keep their managed arguments alive until the JNI call returns.
 */
using System;
using Android.Runtime;

namespace IO.Reactivex.Internal.Operators.Flowable
{
    [global::Android.Runtime.Register("io/reactivex/internal/operators/flowable/FlowableSingleSingle", DoNotGenerateAcw = true)]
    [global::Java.Interop.JavaTypeParameters(new [] {"T"})]
    public sealed partial class FlowableSingleSingle : global::IO.Reactivex.Single,global::IO.Reactivex.Internal.Fuseable.IFuseToFlowable {
        // A field hidden from the base type, so this binding caches its own Java class reference.
        internal static new IntPtr java_class_handle;
        internal static new IntPtr class_ref {
            get {
                // Looks the class up by name on the first read, then returns the reference stored
                // in java_class_handle.
                return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableSingleSingle", ref java_class_handle);
            }
        }

        // The Java class this binding maps to, reported to the Java.Lang.Object base.
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        // Names the managed type that matches ThresholdClass.
        protected override global::System.Type ThresholdType {
            get { return typeof (FlowableSingleSingle); }
        }

        // Wraps an already existing Java object. The transfer argument tells whether ownership of
        // the reference moves to this wrapper.
        internal FlowableSingleSingle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // ID of the Java constructor that takes a Flowable and an Object. It is filled on first
        // need.
        static IntPtr id_ctor_Lio_reactivex_Flowable_Ljava_lang_Object_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableSingleSingle']/constructor[@name='FlowableSingleSingle' and count(parameter)=2 and parameter[1][@type='io.reactivex.Flowable'] and parameter[2][@type='java.lang.Object']]"
        [global::Android.Runtime.Register (".ctor", "(Lio/reactivex/Flowable;Ljava/lang/Object;)V", "")]
        public unsafe FlowableSingleSingle (global::IO.Reactivex.Flowable source, global::Java.Lang.Object defaultValue)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A Handle that is already set means a Java peer exists, so no second Java object is
            // made.
            if (Handle != IntPtr.Zero)
                return;

            // A local reference is created for the default value. The finally block deletes it on
            // both success and failure.
            IntPtr native_defaultValue = global::Android.Runtime.JNIEnv.ToLocalJniHandle (defaultValue);
            try {
                // The arguments are packed on the stack in the Java constructor's order: source,
                // then default value.
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
                __args [0] = new global::Android.Runtime.JValue (source);
                __args [1] = new global::Android.Runtime.JValue (native_defaultValue);
                if (GetType () != typeof (FlowableSingleSingle)) {
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lio/reactivex/Flowable;Ljava/lang/Object;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lio/reactivex/Flowable;Ljava/lang/Object;)V", __args);
                } else {
                    // The constructor ID is resolved once. A race between threads stores the same
                    // value twice, which is harmless.
                    if (id_ctor_Lio_reactivex_Flowable_Ljava_lang_Object_ == IntPtr.Zero)
                        id_ctor_Lio_reactivex_Flowable_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lio/reactivex/Flowable;Ljava/lang/Object;)V");
                    // The Java object is allocated first and its local reference handed to
                    // SetHandle. The constructor runs afterwards in FinishCreateInstance, so
                    // Handle is valid during any callback the constructor makes.
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_reactivex_Flowable_Ljava_lang_Object_, __args),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_reactivex_Flowable_Ljava_lang_Object_, __args);
                }
            } finally {
                // Releases the temporary reference to the default value.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_defaultValue);
                // The wrappers must stay reachable until JNI has used their handles. Otherwise
                // finalization during the call could release their Java objects.
                global::System.GC.KeepAlive (source);
                global::System.GC.KeepAlive (defaultValue);
            }
        }

        // Cached ID of fuseToFlowable, looked up on the first call.
        static IntPtr id_fuseToFlowable;
        // Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableSingleSingle']/method[@name='fuseToFlowable' and count(parameter)=0]"
        [global::Android.Runtime.Register ("fuseToFlowable", "()Lio/reactivex/Flowable;", "")]
        public global::IO.Reactivex.Flowable FuseToFlowable ()
        {
            if (id_fuseToFlowable == IntPtr.Zero)
                id_fuseToFlowable = JNIEnv.GetMethodID (class_ref, "fuseToFlowable", "()Lio/reactivex/Flowable;");
            // The local reference returned by CallObjectMethod is handed to GetObject with
            // TransferLocalRef, so the resulting wrapper takes responsibility for it.
            return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable> (JNIEnv.CallObjectMethod (Handle, id_fuseToFlowable), JniHandleOwnership.TransferLocalRef);
        }

        // Cached ID of the SingleObserver overload of subscribeActual.
        static IntPtr id_subscribeActual_Lio_reactivex_SingleObserver_;
        // Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableSingleSingle']/method[@name='subscribeActual' and count(parameter)=1 and parameter[1][@type='io.reactivex.SingleObserver&lt;? super T&gt;']]"
        [global::Android.Runtime.Register ("subscribeActual", "(Lio/reactivex/SingleObserver;)V", "")]
        protected override unsafe void SubscribeActual (global::IO.Reactivex.ISingleObserver s)
        {
            if (id_subscribeActual_Lio_reactivex_SingleObserver_ == IntPtr.Zero)
                id_subscribeActual_Lio_reactivex_SingleObserver_ = JNIEnv.GetMethodID (class_ref, "subscribeActual", "(Lio/reactivex/SingleObserver;)V");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            // The observer is passed as its Java handle. How it is attached to the source is up to
            // the Java implementation.
            __args [0] = new global::Android.Runtime.JValue (s);
            // JNI virtual dispatch runs the subscribeActual of the Java object's actual class.
            JNIEnv.CallVoidMethod  (Handle, id_subscribeActual_Lio_reactivex_SingleObserver_, __args);
            // Holds the observer wrapper alive until the Java call returns.
            global::System.GC.KeepAlive (s);
        }

        [global::Android.Runtime.Register ("io/reactivex/internal/operators/flowable/FlowableSingleSingle$SingleElementSubscriber", DoNotGenerateAcw = true)]
        [global::Java.Interop.JavaTypeParameters (new [] {"T"})]
        public sealed partial class SingleElementSubscriber : global::Java.Lang.Object,global::IO.Reactivex.IFlowableSubscriber,global::IO.Reactivex.Disposables.IDisposable {
            // The nested subscriber keeps its own cached class reference, separate from the outer
            // type.
            internal static new IntPtr java_class_handle;
            internal static new IntPtr class_ref {
                get {
                    // The nested Java class is named with a dollar sign after the outer class
                    // name.
                    return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableSingleSingle$SingleElementSubscriber", ref java_class_handle);
                }
            }

            // The Java class this nested binding represents.
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            // The managed type paired with that Java class.
            protected override global::System.Type ThresholdType {
                get { return typeof (SingleElementSubscriber); }
            }

            // The one constructor shown is internal. Subscribers reach managed code by wrapping
            // Java instances.
            internal SingleElementSubscriber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            // Cached ID of isDisposed, resolved on the first read.
            static IntPtr id_isDisposed;
            public bool IsDisposed {
                // Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableSingleSingle.SingleElementSubscriber']/method[@name='isDisposed' and count(parameter)=0]"
                [global::Android.Runtime.Register ("isDisposed", "()Z", "GetIsDisposedHandler")]
                get {
                    if (id_isDisposed == IntPtr.Zero)
                        id_isDisposed = JNIEnv.GetMethodID (class_ref, "isDisposed", "()Z");
                    // Returns the Java object's answer on every read. No disposed state is stored
                    // in managed code.
                    return JNIEnv.CallBooleanMethod (Handle, id_isDisposed);
                }
            }

            // Cached ID of the Java dispose method.
            static IntPtr id_dispose;
            // Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableSingleSingle.SingleElementSubscriber']/method[@name='dispose' and count(parameter)=0]"
            [global::Android.Runtime.Register ("dispose", "()V", "")]
            public void Dispose ()
            {
                if (id_dispose == IntPtr.Zero)
                    id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
                // Only the Java dispose method is called. The managed wrapper's Handle is not
                // released by this body.
                JNIEnv.CallVoidMethod  (Handle, id_dispose);
            }

            static IntPtr id_onComplete;
            // Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableSingleSingle.SingleElementSubscriber']/method[@name='onComplete' and count(parameter)=0]"
            [global::Android.Runtime.Register ("onComplete", "()V", "")]
            public void OnComplete ()
            {
                // The ID is looked up once. The call takes no arguments and creates no references
                // to free.
                if (id_onComplete == IntPtr.Zero)
                    id_onComplete = JNIEnv.GetMethodID (class_ref, "onComplete", "()V");
                JNIEnv.CallVoidMethod  (Handle, id_onComplete);
            }

            static IntPtr id_onError_Ljava_lang_Throwable_;
            // Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableSingleSingle.SingleElementSubscriber']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
            [global::Android.Runtime.Register ("onError", "(Ljava/lang/Throwable;)V", "")]
            public unsafe void OnError (global::Java.Lang.Throwable t)
            {
                if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
                    id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Throwable;)V");
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
                __args [0] = new global::Android.Runtime.JValue (t);
                // The throwable is passed by its existing handle, with no extra local reference to
                // delete.
                JNIEnv.CallVoidMethod  (Handle, id_onError_Ljava_lang_Throwable_, __args);
                global::System.GC.KeepAlive (t);
            }

            static IntPtr id_onNext_Ljava_lang_Object_;
            // Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableSingleSingle.SingleElementSubscriber']/method[@name='onNext' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
            [global::Android.Runtime.Register ("onNext", "(Ljava/lang/Object;)V", "")]
            public unsafe void OnNext (global::Java.Lang.Object t)
            {
                if (id_onNext_Ljava_lang_Object_ == IntPtr.Zero)
                    id_onNext_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onNext", "(Ljava/lang/Object;)V");
                // The element is given a fresh local reference, which the finally block frees even
                // when the Java onNext throws.
                IntPtr native_t = global::Android.Runtime.JNIEnv.ToLocalJniHandle (t);
                try {
                    global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
                    __args [0] = new global::Android.Runtime.JValue (native_t);
                    JNIEnv.CallVoidMethod  (Handle, id_onNext_Ljava_lang_Object_, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_t);
                    // Keeps the element's wrapper alive until the Java call has used its handle.
                    global::System.GC.KeepAlive (t);
                }
            }

            static IntPtr id_onSubscribe_Lorg_reactivestreams_Subscription_;
            // Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableSingleSingle.SingleElementSubscriber']/method[@name='onSubscribe' and count(parameter)=1 and parameter[1][@type='org.reactivestreams.Subscription']]"
            [global::Android.Runtime.Register ("onSubscribe", "(Lorg/reactivestreams/Subscription;)V", "")]
            public unsafe void OnSubscribe (global::Org.Reactivestreams.ISubscription s)
            {
                if (id_onSubscribe_Lorg_reactivestreams_Subscription_ == IntPtr.Zero)
                    id_onSubscribe_Lorg_reactivestreams_Subscription_ = JNIEnv.GetMethodID (class_ref, "onSubscribe", "(Lorg/reactivestreams/Subscription;)V");
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
                __args [0] = new global::Android.Runtime.JValue (s);
                // Forwards the upstream subscription. Under Reactive Streams this is the first
                // signal a subscriber gets.
                JNIEnv.CallVoidMethod  (Handle, id_onSubscribe_Lorg_reactivestreams_Subscription_, __args);
                global::System.GC.KeepAlive (s);
            }
        }
    }
}
