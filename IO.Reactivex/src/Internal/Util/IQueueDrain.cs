using System;
using Android.Runtime;

namespace IO.Reactivex.Internal.Util
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.reactivex.internal.util']/interface[@name='QueueDrain']"
	[Register ("io/reactivex/internal/util/QueueDrain", "", "IO.Reactivex.Internal.Util.IQueueDrainInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T", "U"})]
	public interface IQueueDrain : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.util']/interface[@name='QueueDrain']/method[@name='accept' and count(parameter)=2 and parameter[1][@type='org.reactivestreams.Subscriber&lt;? super U&gt;'] and parameter[2][@type='U']]"
		[global::Android.Runtime.Register ("accept", "(Lorg/reactivestreams/Subscriber;Ljava/lang/Object;)Z", "GetAccept_Lorg_reactivestreams_Subscriber_Ljava_lang_Object_Handler:IO.Reactivex.Internal.Util.IQueueDrainInvoker, Naxam.RxJava2.Droid")]
		bool Accept (global::Org.Reactivestreams.ISubscriber p0, global::Java.Lang.Object p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.util']/interface[@name='QueueDrain']/method[@name='cancelled' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cancelled", "()Z", "GetCancelledHandler:IO.Reactivex.Internal.Util.IQueueDrainInvoker, Naxam.RxJava2.Droid")]
		bool Cancelled ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.util']/interface[@name='QueueDrain']/method[@name='done' and count(parameter)=0]"
		[global::Android.Runtime.Register ("done", "()Z", "GetDoneHandler:IO.Reactivex.Internal.Util.IQueueDrainInvoker, Naxam.RxJava2.Droid")]
		bool Done ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.util']/interface[@name='QueueDrain']/method[@name='enter' and count(parameter)=0]"
		[global::Android.Runtime.Register ("enter", "()Z", "GetEnterHandler:IO.Reactivex.Internal.Util.IQueueDrainInvoker, Naxam.RxJava2.Droid")]
		bool Enter ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.util']/interface[@name='QueueDrain']/method[@name='error' and count(parameter)=0]"
		[global::Android.Runtime.Register ("error", "()Ljava/lang/Throwable;", "GetErrorHandler:IO.Reactivex.Internal.Util.IQueueDrainInvoker, Naxam.RxJava2.Droid")]
		global::Java.Lang.Throwable Error ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.util']/interface[@name='QueueDrain']/method[@name='leave' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("leave", "(I)I", "GetLeave_IHandler:IO.Reactivex.Internal.Util.IQueueDrainInvoker, Naxam.RxJava2.Droid")]
		int Leave (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.util']/interface[@name='QueueDrain']/method[@name='produced' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("produced", "(J)J", "GetProduced_JHandler:IO.Reactivex.Internal.Util.IQueueDrainInvoker, Naxam.RxJava2.Droid")]
		long Produced (long p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.util']/interface[@name='QueueDrain']/method[@name='requested' and count(parameter)=0]"
		[global::Android.Runtime.Register ("requested", "()J", "GetRequestedHandler:IO.Reactivex.Internal.Util.IQueueDrainInvoker, Naxam.RxJava2.Droid")]
		long Requested ();
	}
}
