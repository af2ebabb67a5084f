/*
 * Managed binding for a Java Flowable operator that is built from a source Flowable and a default
 * value, together with its nested subscriber type. Each method forwards its call over JNI to the
 * Java object behind Handle. The public constructor creates the Java operator. SubscribeActual
 * passes a subscriber to it. The nested subscriber's OnSubscribe, OnNext, OnError and OnComplete
 * each call the Java method of the same name. Class references and method IDs are looked up on
 * first use and kept in static fields, and these caches are the only fields shown here.
 */
using System;
using Android.Runtime;

namespace IO.Reactivex.Internal.Operators.Flowable
{
    [global::Android.Runtime.Register("io/reactivex/internal/operators/flowable/FlowableSingle", DoNotGenerateAcw = true)]
    [global::Java.Interop.JavaTypeParameters(new [] {"T"})]
    public sealed partial class FlowableSingle : global::IO.Reactivex.Internal.Operators.Flowable.AbstractFlowableWithUpstream
    {
        // Hides the base class's field of the same name, so this class caches its own Java class
        // reference. It stays zero until class_ref is first read.
        internal static new IntPtr java_class_handle;
        internal static new IntPtr class_ref {
            get {
                // FindClass fills java_class_handle on the first read and returns the cached
                // reference after that, so the lookup by class name happens once.
                return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableSingle", ref java_class_handle);
            }
        }

        // Reports the Java class this binding maps to, for the Java.Lang.Object base machinery.
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        // Pairs with ThresholdClass by naming the managed type that corresponds to that Java
        // class.
        protected override global::System.Type ThresholdType {
            get { return typeof (FlowableSingle); }
        }

        // Wraps a Java object that already exists. The transfer argument says whether this wrapper
        // takes over the reference it is given.
        internal FlowableSingle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Method ID of the two-argument Java constructor. It is resolved on the first construction
        // that needs it and reused afterwards.
        static IntPtr id_ctor_Lio_reactivex_Flowable_Ljava_lang_Object_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableSingle']/constructor[@name='FlowableSingle' and count(parameter)=2 and parameter[1][@type='io.reactivex.Flowable'] and parameter[2][@type='java.lang.Object']]"
        [global::Android.Runtime.Register (".ctor", "(Lio/reactivex/Flowable;Ljava/lang/Object;)V", "")]
        public unsafe FlowableSingle (global::IO.Reactivex.Flowable source, global::Java.Lang.Object defaultValue)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java peer is already attached to this instance, so
            // returning here keeps the constructor from creating a second Java object.
            if (Handle != IntPtr.Zero)
                return;

            // The default value crosses as a JNI local reference that this method creates. That is
            // why the finally block deletes it, whether construction succeeds or throws.
            IntPtr native_defaultValue = global::Android.Runtime.JNIEnv.ToLocalJniHandle (defaultValue);
            try {
                // The arguments sit in a stack buffer in the Java constructor's order: source
                // first, then the default value.
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
                __args [0] = new global::Android.Runtime.JValue (source);
                __args [1] = new global::Android.Runtime.JValue (native_defaultValue);
                if (GetType () != typeof (FlowableSingle)) {
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lio/reactivex/Flowable;Ljava/lang/Object;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lio/reactivex/Flowable;Ljava/lang/Object;)V", __args);
                } else {
                    // Lazy lookup of the <init> ID. If two threads race here, both store the same
                    // value, because JNI gives one ID per method of a class.
                    if (id_ctor_Lio_reactivex_Flowable_Ljava_lang_Object_ == IntPtr.Zero)
                        id_ctor_Lio_reactivex_Flowable_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lio/reactivex/Flowable;Ljava/lang/Object;)V");
                    // StartCreateInstance allocates the Java object, and SetHandle takes ownership
                    // of the returned local reference. FinishCreateInstance then runs the Java
                    // constructor with the same arguments, so Handle is already set if that
                    // constructor calls back into managed code.
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_reactivex_Flowable_Ljava_lang_Object_, __args),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_reactivex_Flowable_Ljava_lang_Object_, __args);
                }
            } finally {
                // Frees the temporary local reference made for the default value.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_defaultValue);
                // Keeps both managed wrappers reachable until the JNI calls have used their
                // handles. Otherwise a collection during the call could finalize them and release
                // their Java objects.
                global::System.GC.KeepAlive (source);
                global::System.GC.KeepAlive (defaultValue);
            }
        }

        // Cached ID of the Java subscribeActual method, filled on the first call.
        static IntPtr id_subscribeActual_Lorg_reactivestreams_Subscriber_;
        // Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableSingle']/method[@name='subscribeActual' and count(parameter)=1 and parameter[1][@type='org.reactivestreams.Subscriber&lt;? super T&gt;']]"
        [global::Android.Runtime.Register ("subscribeActual", "(Lorg/reactivestreams/Subscriber;)V", "")]
        public override unsafe void SubscribeActual (global::Org.Reactivestreams.ISubscriber s)
        {
            if (id_subscribeActual_Lorg_reactivestreams_Subscriber_ == IntPtr.Zero)
                id_subscribeActual_Lorg_reactivestreams_Subscriber_ = JNIEnv.GetMethodID (class_ref, "subscribeActual", "(Lorg/reactivestreams/Subscriber;)V");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            // The subscriber crosses as its Java handle. What is done with it is decided by the
            // Java implementation.
            __args [0] = new global::Android.Runtime.JValue (s);
            // CallVoidMethod dispatches on the Java object's runtime class, so a Java override of
            // subscribeActual is the one that runs.
            JNIEnv.CallVoidMethod  (Handle, id_subscribeActual_Lorg_reactivestreams_Subscriber_, __args);
            global::System.GC.KeepAlive (s);
        }

        [global::Android.Runtime.Register ("io/reactivex/internal/operators/flowable/FlowableSingle$SingleElementSubscriber", DoNotGenerateAcw = true)]
        [global::Java.Interop.JavaTypeParameters (new [] {"T"})]
        public sealed partial class SingleElementSubscriber : global::IO.Reactivex.Internal.Subscriptions.DeferredScalarSubscription,global::IO.Reactivex.IFlowableSubscriber {
            // The nested subscriber needs a separate class reference from the outer type, hence a
            // second hiding field.
            internal static new IntPtr java_class_handle;
            internal static new IntPtr class_ref {
                get {
                    // JNI names a nested Java class with a dollar sign between the outer and inner
                    // class names.
                    return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableSingle$SingleElementSubscriber", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (SingleElementSubscriber); }
            }

            // The one constructor shown is internal. Managed code gets these subscribers by
            // wrapping Java instances, not by creating them.
            internal SingleElementSubscriber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            static IntPtr id_onComplete;
            // Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableSingle.SingleElementSubscriber']/method[@name='onComplete' and count(parameter)=0]"
            [global::Android.Runtime.Register ("onComplete", "()V", "")]
            public void OnComplete ()
            {
                // Each signal method below resolves its ID once, then calls straight into the Java
                // subscriber.
                if (id_onComplete == IntPtr.Zero)
                    id_onComplete = JNIEnv.GetMethodID (class_ref, "onComplete", "()V");
                // No arguments are passed and no local reference is made, so nothing needs
                // releasing afterwards.
                JNIEnv.CallVoidMethod  (Handle, id_onComplete);
            }

            static IntPtr id_onError_Ljava_lang_Throwable_;
            // Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableSingle.SingleElementSubscriber']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
            [global::Android.Runtime.Register ("onError", "(Ljava/lang/Throwable;)V", "")]
            public unsafe void OnError (global::Java.Lang.Throwable t)
            {
                if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
                    id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Throwable;)V");
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
                __args [0] = new global::Android.Runtime.JValue (t);
                // The throwable is passed by its existing handle with no extra local reference, so
                // only KeepAlive follows.
                JNIEnv.CallVoidMethod  (Handle, id_onError_Ljava_lang_Throwable_, __args);
                global::System.GC.KeepAlive (t);
            }

            static IntPtr id_onNext_Ljava_lang_Object_;
            // Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableSingle.SingleElementSubscriber']/method[@name='onNext' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
            [global::Android.Runtime.Register ("onNext", "(Ljava/lang/Object;)V", "")]
            public unsafe void OnNext (global::Java.Lang.Object t)
            {
                if (id_onNext_Ljava_lang_Object_ == IntPtr.Zero)
                    id_onNext_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onNext", "(Ljava/lang/Object;)V");
                // Unlike OnError, the element is turned into a fresh local reference. The finally
                // block deletes it even if the Java call throws, so repeated OnNext calls do not
                // pile up local references.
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
            // Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableSingle.SingleElementSubscriber']/method[@name='onSubscribe' and count(parameter)=1 and parameter[1][@type='org.reactivestreams.Subscription']]"
            [global::Android.Runtime.Register ("onSubscribe", "(Lorg/reactivestreams/Subscription;)V", "")]
            public unsafe void OnSubscribe (global::Org.Reactivestreams.ISubscription s)
            {
                if (id_onSubscribe_Lorg_reactivestreams_Subscription_ == IntPtr.Zero)
                    id_onSubscribe_Lorg_reactivestreams_Subscription_ = JNIEnv.GetMethodID (class_ref, "onSubscribe", "(Lorg/reactivestreams/Subscription;)V");
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
                __args [0] = new global::Android.Runtime.JValue (s);
                // Hands the upstream subscription to the Java subscriber. In Reactive Streams this
                // is the first signal a subscriber receives.
                JNIEnv.CallVoidMethod  (Handle, id_onSubscribe_Lorg_reactivestreams_Subscription_, __args);
                global::System.GC.KeepAlive (s);
            }
        }
    }
}
