using System;
using Android.Runtime;

namespace IO.Reactivex.Internal.Util
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.reactivex.internal.util']/interface[@name='ObservableQueueDrain']"
	[Register ("io/reactivex/internal/util/ObservableQueueDrain", "", "IO.Reactivex.Internal.Util.IObservableQueueDrainInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T", "U"})]
	public interface IObservableQueueDrain : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.util']/interface[@name='ObservableQueueDrain']/method[@name='accept' and count(parameter)=2 and parameter[1][@type='io.reactivex.Observer&lt;? super U&gt;'] and parameter[2][@type='U']]"
		[global::Android.Runtime.Register ("accept", "(Lio/reactivex/Observer;Ljava/lang/Object;)V", "GetAccept_Lio_reactivex_Observer_Ljava_lang_Object_Handler:IO.Reactivex.Internal.Util.IObservableQueueDrainInvoker, Naxam.RxJava2.Droid")]
		void Accept (global::IO.Reactivex.IObserver p0, global::Java.Lang.Object p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.util']/interface[@name='ObservableQueueDrain']/method[@name='cancelled' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cancelled", "()Z", "GetCancelledHandler:IO.Reactivex.Internal.Util.IObservableQueueDrainInvoker, Naxam.RxJava2.Droid")]
		bool Cancelled ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.util']/interface[@name='ObservableQueueDrain']/method[@name='done' and count(parameter)=0]"
		[global::Android.Runtime.Register ("done", "()Z", "GetDoneHandler:IO.Reactivex.Internal.Util.IObservableQueueDrainInvoker, Naxam.RxJava2.Droid")]
		bool Done ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.util']/interface[@name='ObservableQueueDrain']/method[@name='enter' and count(parameter)=0]"
		[global::Android.Runtime.Register ("enter", "()Z", "GetEnterHandler:IO.Reactivex.Internal.Util.IObservableQueueDrainInvoker, Naxam.RxJava2.Droid")]
		bool Enter ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.util']/interface[@name='ObservableQueueDrain']/method[@name='error' and count(parameter)=0]"
		[global::Android.Runtime.Register ("error", "()Ljava/lang/Throwable;", "GetErrorHandler:IO.Reactivex.Internal.Util.IObservableQueueDrainInvoker, Naxam.RxJava2.Droid")]
		global::Java.Lang.Throwable Error ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.util']/interface[@name='ObservableQueueDrain']/method[@name='leave' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("leave", "(I)I", "GetLeave_IHandler:IO.Reactivex.Internal.Util.IObservableQueueDrainInvoker, Naxam.RxJava2.Droid")]
		int Leave (int p0);
	}
}
