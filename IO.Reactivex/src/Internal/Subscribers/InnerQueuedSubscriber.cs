/*
 * Sealed managed peer for the Java class InnerQueuedSubscriber, which is at once an
 * AtomicReference, a FlowableSubscriber and a Subscription, so one wrapped object can be passed
 * wherever any of these three is expected.
 */
using System;
using Android.Runtime;

namespace IO.Reactivex.Internal.Subscribers {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.subscribers']/class[@name='InnerQueuedSubscriber']"
	[global::Android.Runtime.Register ("io/reactivex/internal/subscribers/InnerQueuedSubscriber", DoNotGenerateAcw=true)]
	public sealed partial class InnerQueuedSubscriber : global::Java.Util.Concurrent.Atomic.AtomicReference, global::IO.Reactivex.IFlowableSubscriber, global::Org.Reactivestreams.ISubscription {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/reactivex/internal/subscribers/InnerQueuedSubscriber", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InnerQueuedSubscriber); }
		}

		/// <summary>
		/// Internal constructor on a sealed class: outside this assembly no code can create or
		/// subclass one, and instances only wrap existing Java objects.
		/// </summary>
		internal InnerQueuedSubscriber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
