using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace IO.Reactivex
{
    partial class Flowable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='subscribeActual' and count(parameter)=1 and parameter[1][@type='org.reactivestreams.Subscriber&lt;? super T&gt;']]"
        [Register("subscribeActual", "(Lorg/reactivestreams/Subscriber;)V", "GetSubscribeActual_Lorg_reactivestreams_Subscriber_Handler")]
        public abstract void SubscribeActual(global::Org.Reactivestreams.ISubscriber p0);

    }
}
