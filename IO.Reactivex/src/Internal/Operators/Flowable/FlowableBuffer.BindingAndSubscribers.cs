/*
 * Binds the Java class io.reactivex.internal.operators.flowable.FlowableBuffer and three of its
 * nested subscriber classes to managed code through JNI. The managed types keep no state of their
 * own beyond cached JNI class handles and method IDs. Each member packs its arguments into JValue
 * slots, calls the matching Java method through a cached method ID, and keeps managed argument
 * wrappers alive until the call returns. The outer constructor builds the Java instance from a
 * source Flowable, two ints and a Callable, and SubscribeActual hands a subscriber to that
 * instance. The nested classes expose the Java subscribers' Reactive Streams methods, and each
 * call goes straight to the Java method of the same name.
 */
using System;
using Android.Runtime;

namespace IO.Reactivex.Internal.Operators.Flowable
{
    [global::Android.Runtime.Register("io/reactivex/internal/operators/flowable/FlowableBuffer", DoNotGenerateAcw = true)]
    [global::Java.Interop.JavaTypeParameters(new[] {"T","C extends java.util.Collection<? super T>"})]
    public sealed partial class FlowableBuffer : global::IO.Reactivex.Internal.Operators.Flowable.AbstractFlowableWithUpstream
    {
        // Cache slot for the JNI class reference. It stays zero until class_ref is first read;
        // FindClass then stores the looked-up handle here, and later reads reuse it.
        static IntPtr java_class_handle;
        // Resolved through FindClass on each access, which only does the name lookup while
        // java_class_handle is still zero. Every outer method ID below is looked up against this
        // class.
        internal static IntPtr class_ref => JNIEnv.FindClass("io/reactivex/internal/operators/flowable/FlowableBuffer", ref java_class_handle);

        // Tells the Java.Lang.Object base which Java class this wrapper corresponds to, paired
        // with ThresholdType, which names FlowableBuffer as the managed side.
        protected override IntPtr ThresholdClass => class_ref;

        // Wraps an existing Java object instead of creating one. The transfer argument says
        // whether the wrapper takes over the given reference or leaves it with the caller.
        internal FlowableBuffer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Method ID of the four-argument Java constructor, looked up on the first construction and
        // reused afterward.
        static IntPtr id_ctor_Lio_reactivex_Flowable_IILjava_util_concurrent_Callable_;
        // Creates a new Java FlowableBuffer and attaches it to this wrapper. The base call starts
        // with no handle, so the body decides how the Java object gets built. The JNI signature
        // string must match source, size, skip and bufferSupplier in that order.
        [global::Android.Runtime.Register(".ctor", "(Lio/reactivex/Flowable;IILjava/util/concurrent/Callable;)V", "")]
        public unsafe FlowableBuffer(global::IO.Reactivex.Flowable source, int size, int skip, global::Java.Util.Concurrent.ICallable bufferSupplier) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java object is already attached, so the constructor leaves
            // that binding as it is and does nothing more.
            if (Handle != IntPtr.Zero)
                return;

            // Four JValue slots on the stack, filled in the order of the JNI signature: object,
            // int, int, Callable. The ints are copied by value, and the objects contribute their
            // JNI handles.
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[4];
            __args[0] = new global::Android.Runtime.JValue(source);
            __args[1] = new global::Android.Runtime.JValue(size);
            __args[2] = new global::Android.Runtime.JValue(skip);
            __args[3] = new global::Android.Runtime.JValue(bufferSupplier);
            if (GetType() != typeof(FlowableBuffer))
            {
                SetHandle(global::Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "(Lio/reactivex/Flowable;IILjava/util/concurrent/Callable;)V", __args), JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "(Lio/reactivex/Flowable;IILjava/util/concurrent/Callable;)V", __args);
                return;
            }

            // Zero means the constructor ID has not been looked up yet. Once it is set, every
            // later instance reuses it.
            if (id_ctor_Lio_reactivex_Flowable_IILjava_util_concurrent_Callable_ == IntPtr.Zero)
                id_ctor_Lio_reactivex_Flowable_IILjava_util_concurrent_Callable_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lio/reactivex/Flowable;IILjava/util/concurrent/Callable;)V");
            // Construction takes two JNI steps. StartCreateInstance allocates the object and
            // yields a local reference that SetHandle takes over. FinishCreateInstance then runs
            // the Java constructor on it with the same arguments.
            SetHandle(global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor_Lio_reactivex_Flowable_IILjava_util_concurrent_Callable_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lio_reactivex_Flowable_IILjava_util_concurrent_Callable_, __args);
            // The JValue slots hold only raw handles. These calls keep the managed source and
            // bufferSupplier wrappers from being collected, and their Java references from being
            // released, before the constructor call above has finished.
            GC.KeepAlive(source);
            GC.KeepAlive(bufferSupplier);
        }

        static IntPtr id_subscribeActual_Lorg_reactivestreams_Subscriber_;
        // Passes the subscriber to the Java subscribeActual method of this instance. The managed
        // override adds no logic of its own, so all buffering behaviour runs on the Java side.
        [global::Android.Runtime.Register("subscribeActual", "(Lorg/reactivestreams/Subscriber;)V", "")]
        public override unsafe void SubscribeActual(global::Org.Reactivestreams.ISubscriber s)
        {
            if (id_subscribeActual_Lorg_reactivestreams_Subscriber_ == IntPtr.Zero)
                id_subscribeActual_Lorg_reactivestreams_Subscriber_ = JNIEnv.GetMethodID(class_ref, "subscribeActual", "(Lorg/reactivestreams/Subscriber;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(s);
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_subscribeActual_Lorg_reactivestreams_Subscriber_, __args);
            // Keeps the subscriber wrapper reachable until the JNI call returns, because the
            // argument slot stores only its handle.
            GC.KeepAlive(s);
        }

        // Wraps the Java nested class PublisherBufferExactSubscriber, which acts both as a
        // subscriber receiving items and as a subscription. Its only constructor is the internal
        // handle constructor, so instances come from existing Java objects rather than being built
        // in managed code.
        [global::Android.Runtime.Register("io/reactivex/internal/operators/flowable/FlowableBuffer$PublisherBufferExactSubscriber", DoNotGenerateAcw = true)]
        [global::Java.Interop.JavaTypeParameters(new[] {"T","C extends java.util.Collection<? super T>"})]
        public sealed class PublisherBufferExactSubscriber : global::Java.Lang.Object, global::Org.Reactivestreams.ISubscriber, global::Org.Reactivestreams.ISubscription, global::IO.Reactivex.IFlowableSubscriber
        {
            // Separate class-handle cache for the nested Java class, independent of the outer
            // FlowableBuffer cache.
            static IntPtr java_class_handle;
            internal static IntPtr class_ref => JNIEnv.FindClass("io/reactivex/internal/operators/flowable/FlowableBuffer$PublisherBufferExactSubscriber", ref java_class_handle);

            protected override IntPtr ThresholdClass => class_ref;

            // ThresholdClass and ThresholdType together tie this sealed wrapper to the nested Java
            // class.
            protected override Type ThresholdType => typeof(PublisherBufferExactSubscriber);

            internal PublisherBufferExactSubscriber(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            // Each method keeps its own static method-ID field, filled on its first call. Zero
            // marks an ID that has not been resolved yet.
            static IntPtr id_cancel;
            [global::Android.Runtime.Register("cancel", "()V", "")]
            public void Cancel()
            {
                if (id_cancel == IntPtr.Zero)
                    id_cancel = JNIEnv.GetMethodID(class_ref, "cancel", "()V");
                // Cancel and OnComplete take no arguments, so the call needs no argument array and
                // no KeepAlive.
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_cancel);
            }

            static IntPtr id_onComplete;
            [global::Android.Runtime.Register("onComplete", "()V", "")]
            public void OnComplete()
            {
                if (id_onComplete == IntPtr.Zero)
                    id_onComplete = JNIEnv.GetMethodID(class_ref, "onComplete", "()V");
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onComplete);
            }

            static IntPtr id_onError_Ljava_lang_Throwable_;
            [global::Android.Runtime.Register("onError", "(Ljava/lang/Throwable;)V", "")]
            public unsafe void OnError(global::Java.Lang.Throwable t)
            {
                if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
                    id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID(class_ref, "onError", "(Ljava/lang/Throwable;)V");
                // The throwable is passed by its existing handle without making a new local
                // reference. The KeepAlive below holds the wrapper until the call returns.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(t);
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onError_Ljava_lang_Throwable_, __args);
                GC.KeepAlive(t);
            }

            static IntPtr id_onNext_Ljava_lang_Object_;
            [global::Android.Runtime.Register("onNext", "(Ljava/lang/Object;)V", "")]
            public unsafe void OnNext(Java.Lang.Object t)
            {
                if (id_onNext_Ljava_lang_Object_ == IntPtr.Zero)
                    id_onNext_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "onNext", "(Ljava/lang/Object;)V");
                // onNext can run once for every emitted item. The local reference is therefore
                // created here and deleted in finally, which keeps the JNI local reference table
                // from filling up over a long stream.
                IntPtr native_t = JNIEnv.ToLocalJniHandle(t);

                try
                {
                    JValue* __args = stackalloc JValue[1];
                    __args[0] = new JValue(native_t);
                    JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onNext_Ljava_lang_Object_, __args);
                }
                finally
                {
                    // Runs even when the Java call throws, so each OnNext call releases the local
                    // reference it created.
                    JNIEnv.DeleteLocalRef(native_t);
                    GC.KeepAlive(t);
                }
            }

            static IntPtr id_onSubscribe_Lorg_reactivestreams_Subscription_;
            [global::Android.Runtime.Register("onSubscribe", "(Lorg/reactivestreams/Subscription;)V", "")]
            public unsafe void OnSubscribe(global::Org.Reactivestreams.ISubscription s)
            {
                if (id_onSubscribe_Lorg_reactivestreams_Subscription_ == IntPtr.Zero)
                    id_onSubscribe_Lorg_reactivestreams_Subscription_ = JNIEnv.GetMethodID(class_ref, "onSubscribe", "(Lorg/reactivestreams/Subscription;)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(s);
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onSubscribe_Lorg_reactivestreams_Subscription_, __args);
                GC.KeepAlive(s);
            }

            static IntPtr id_request_J;
            [global::Android.Runtime.Register("request", "(J)V", "")]
            public unsafe void Request(long n)
            {
                // Request passes n as a Java long (signature J). It is a primitive, so no
                // KeepAlive is needed.
                if (id_request_J == IntPtr.Zero)
                    id_request_J = JNIEnv.GetMethodID(class_ref, "request", "(J)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(n);
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_request_J, __args);
            }
        }

        // Wraps the Java PublisherBufferOverlappingSubscriber. Its managed base is AtomicLong, so
        // the atomic long members inherited from that wrapper act on this same Java object. It
        // also exposes a boolean supplier alongside the subscriber and subscription methods.
        [global::Android.Runtime.Register("io/reactivex/internal/operators/flowable/FlowableBuffer$PublisherBufferOverlappingSubscriber", DoNotGenerateAcw = true)]
        [global::Java.Interop.JavaTypeParameters(new[] {"T","C extends java.util.Collection<? super T>"})]
        public sealed class PublisherBufferOverlappingSubscriber : global::Java.Util.Concurrent.Atomic.AtomicLong, global::IO.Reactivex.Functions.IBooleanSupplier, global::IO.Reactivex.IFlowableSubscriber, global::Org.Reactivestreams.ISubscription
        {
            static IntPtr java_class_handle;
            internal static IntPtr class_ref => JNIEnv.FindClass("io/reactivex/internal/operators/flowable/FlowableBuffer$PublisherBufferOverlappingSubscriber", ref java_class_handle);

            protected override IntPtr ThresholdClass => class_ref;

            // ThresholdType names this nested wrapper, so the base treats it separately from the
            // outer FlowableBuffer.
            protected override Type ThresholdType => typeof(PublisherBufferOverlappingSubscriber);

            internal PublisherBufferOverlappingSubscriber(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            static IntPtr id_getAsBoolean;
            public bool AsBoolean
            {
                // Each read calls the Java getAsBoolean method again. The result is not cached on
                // the managed side.
                [global::Android.Runtime.Register("getAsBoolean", "()Z", "GetGetAsBooleanHandler")]
                get
                {
                    if (id_getAsBoolean == IntPtr.Zero)
                        id_getAsBoolean = JNIEnv.GetMethodID(class_ref, "getAsBoolean", "()Z");
                    return JNIEnv.CallBooleanMethod((((global::Java.Lang.Object)this).Handle), id_getAsBoolean);
                }
            }

            static IntPtr id_cancel;
            [global::Android.Runtime.Register("cancel", "()V", "")]
            public void Cancel()
            {
                if (id_cancel == IntPtr.Zero)
                    id_cancel = JNIEnv.GetMethodID(class_ref, "cancel", "()V");
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_cancel);
            }

            static IntPtr id_onComplete;
            [global::Android.Runtime.Register("onComplete", "()V", "")]
            public void OnComplete()
            {
                if (id_onComplete == IntPtr.Zero)
                    id_onComplete = JNIEnv.GetMethodID(class_ref, "onComplete", "()V");
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onComplete);
            }

            static IntPtr id_onError_Ljava_lang_Throwable_;
            [global::Android.Runtime.Register("onError", "(Ljava/lang/Throwable;)V", "")]
            public unsafe void OnError(global::Java.Lang.Throwable t)
            {
                if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
                    id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID(class_ref, "onError", "(Ljava/lang/Throwable;)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(t);
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onError_Ljava_lang_Throwable_, __args);
                GC.KeepAlive(t);
            }

            static IntPtr id_onNext_Ljava_lang_Object_;
            [global::Android.Runtime.Register("onNext", "(Ljava/lang/Object;)V", "")]
            public unsafe void OnNext(Java.Lang.Object t)
            {
                if (id_onNext_Ljava_lang_Object_ == IntPtr.Zero)
                    id_onNext_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "onNext", "(Ljava/lang/Object;)V");
                // Same local-reference handling as the exact subscriber: one reference is created
                // and deleted for each item.
                IntPtr native_t = JNIEnv.ToLocalJniHandle(t);

                try
                {
                    JValue* __args = stackalloc JValue[1];
                    __args[0] = new JValue(native_t);
                    JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onNext_Ljava_lang_Object_, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_t);
                    GC.KeepAlive(t);
                }
            }

            static IntPtr id_onSubscribe_Lorg_reactivestreams_Subscription_;
            [global::Android.Runtime.Register("onSubscribe", "(Lorg/reactivestreams/Subscription;)V", "")]
            public unsafe void OnSubscribe(global::Org.Reactivestreams.ISubscription s)
            {
                if (id_onSubscribe_Lorg_reactivestreams_Subscription_ == IntPtr.Zero)
                    id_onSubscribe_Lorg_reactivestreams_Subscription_ = JNIEnv.GetMethodID(class_ref, "onSubscribe", "(Lorg/reactivestreams/Subscription;)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(s);
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onSubscribe_Lorg_reactivestreams_Subscription_, __args);
                GC.KeepAlive(s);
            }

            static IntPtr id_request_J;
            [global::Android.Runtime.Register("request", "(J)V", "")]
            public unsafe void Request(long n)
            {
                if (id_request_J == IntPtr.Zero)
                    id_request_J = JNIEnv.GetMethodID(class_ref, "request", "(J)V");
                // n is placed in a JValue as a long. The overlapping subscriber's request goes
                // through its own cached method ID.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(n);
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_request_J, __args);
            }
        }

        // Wraps the Java PublisherBufferSkipSubscriber. Because AtomicInteger is its base, the
        // inherited atomic integer members operate on the same Java object. Its method set matches
        // the exact subscriber, and each method has a separate method-ID cache bound to this
        // class.
        [global::Android.Runtime.Register("io/reactivex/internal/operators/flowable/FlowableBuffer$PublisherBufferSkipSubscriber", DoNotGenerateAcw = true)]
        [global::Java.Interop.JavaTypeParameters(new[] {"T","C extends java.util.Collection<? super T>"})]
        public sealed class PublisherBufferSkipSubscriber : global::Java.Util.Concurrent.Atomic.AtomicInteger, global::Org.Reactivestreams.ISubscription, global::Org.Reactivestreams.ISubscriber, global::IO.Reactivex.IFlowableSubscriber
        {
            static IntPtr java_class_handle;
            // Lookup for the skip subscriber's own Java class. Method IDs from the other nested
            // classes are not used against it.
            internal static IntPtr class_ref => JNIEnv.FindClass("io/reactivex/internal/operators/flowable/FlowableBuffer$PublisherBufferSkipSubscriber", ref java_class_handle);

            protected override IntPtr ThresholdClass => class_ref;

            protected override Type ThresholdType => typeof(PublisherBufferSkipSubscriber);

            internal PublisherBufferSkipSubscriber(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            static IntPtr id_cancel;
            [global::Android.Runtime.Register("cancel", "()V", "")]
            public void Cancel()
            {
                if (id_cancel == IntPtr.Zero)
                    id_cancel = JNIEnv.GetMethodID(class_ref, "cancel", "()V");
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_cancel);
            }

            static IntPtr id_onComplete;
            [global::Android.Runtime.Register("onComplete", "()V", "")]
            public void OnComplete()
            {
                if (id_onComplete == IntPtr.Zero)
                    id_onComplete = JNIEnv.GetMethodID(class_ref, "onComplete", "()V");
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onComplete);
            }

            static IntPtr id_onError_Ljava_lang_Throwable_;
            [global::Android.Runtime.Register("onError", "(Ljava/lang/Throwable;)V", "")]
            public unsafe void OnError(global::Java.Lang.Throwable t)
            {
                if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
                    id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID(class_ref, "onError", "(Ljava/lang/Throwable;)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(t);
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onError_Ljava_lang_Throwable_, __args);
                GC.KeepAlive(t);
            }

            static IntPtr id_onNext_Ljava_lang_Object_;
            [global::Android.Runtime.Register("onNext", "(Ljava/lang/Object;)V", "")]
            public unsafe void OnNext(Java.Lang.Object t)
            {
                if (id_onNext_Ljava_lang_Object_ == IntPtr.Zero)
                    id_onNext_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "onNext", "(Ljava/lang/Object;)V");
                // Again one local reference per item, released in finally whether or not the Java
                // onNext throws.
                IntPtr native_t = JNIEnv.ToLocalJniHandle(t);

                try
                {
                    JValue* __args = stackalloc JValue[1];
                    __args[0] = new JValue(native_t);
                    JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onNext_Ljava_lang_Object_, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_t);
                    GC.KeepAlive(t);
                }
            }

            static IntPtr id_onSubscribe_Lorg_reactivestreams_Subscription_;
            [global::Android.Runtime.Register("onSubscribe", "(Lorg/reactivestreams/Subscription;)V", "")]
            public unsafe void OnSubscribe(global::Org.Reactivestreams.ISubscription s)
            {
                if (id_onSubscribe_Lorg_reactivestreams_Subscription_ == IntPtr.Zero)
                    id_onSubscribe_Lorg_reactivestreams_Subscription_ = JNIEnv.GetMethodID(class_ref, "onSubscribe", "(Lorg/reactivestreams/Subscription;)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(s);
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onSubscribe_Lorg_reactivestreams_Subscription_, __args);
                GC.KeepAlive(s);
            }

            static IntPtr id_request_J;
            [global::Android.Runtime.Register("request", "(J)V", "")]
            public unsafe void Request(long n)
            {
                if (id_request_J == IntPtr.Zero)
                    id_request_J = JNIEnv.GetMethodID(class_ref, "request", "(J)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(n);
                // The Java request method receives n unchanged, with no range check before the
                // call.
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_request_J, __args);
            }
        }
    }
}
