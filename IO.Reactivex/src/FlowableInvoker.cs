/*
 * Wraps Java Flowable objects that have no managed subclass, so that the abstract SubscribeActual
 * can be called; the call is forwarded over JNI to the Java object's own implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace IO.Reactivex
{
    /// <summary>
    /// DoNotGenerateAcw marks this as a wrapper around existing Java objects, so no Java class is
    /// produced for it.
    /// </summary>
    [Register("io/reactivex/Flowable", DoNotGenerateAcw = true)]
    internal class FlowableInvoker : Flowable
    {
        static IntPtr id_subscribeActual_Lorg_reactivestreams_Subscriber_;

        public FlowableInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override System.Type ThresholdType
        {
            get { return typeof(FlowableInvoker); }
        }

        [Register("subscribeActual", "(Lorg/reactivestreams/Subscriber;)V", "GetSubscribeActual_Lorg_reactivestreams_Subscriber_Handler")]
        public override unsafe void SubscribeActual(global::Org.Reactivestreams.ISubscriber p0)
        {
            if (id_subscribeActual_Lorg_reactivestreams_Subscriber_ == IntPtr.Zero)
                id_subscribeActual_Lorg_reactivestreams_Subscriber_ = JNIEnv.GetMethodID(class_ref, "subscribeActual", "(Lorg/reactivestreams/Subscriber;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_subscribeActual_Lorg_reactivestreams_Subscriber_, __args);
            // Keeps p0 reachable until the Java call returns, so its peer is not collected in the
            // middle of the call.
            GC.KeepAlive(p0);
        }

    }
}
