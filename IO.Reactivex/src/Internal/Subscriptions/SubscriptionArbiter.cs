/*
 * Managed peer for the Java class SubscriptionArbiter, an AtomicInteger that also implements the
 * reactive-streams Subscription, exposing only its class lookup and the wrapping constructor.
 */
using System;
using Android.Runtime;

namespace IO.Reactivex.Internal.Subscriptions {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.subscriptions']/class[@name='SubscriptionArbiter']"
	[global::Android.Runtime.Register ("io/reactivex/internal/subscriptions/SubscriptionArbiter", DoNotGenerateAcw=true)]
	public partial class SubscriptionArbiter : global::Java.Util.Concurrent.Atomic.AtomicInteger, global::Org.Reactivestreams.ISubscription {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The first read resolves the class through JNI and caches it in
				// java_class_handle, and later reads return the cached handle.
				return JNIEnv.FindClass ("io/reactivex/internal/subscriptions/SubscriptionArbiter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SubscriptionArbiter); }
		}

		protected SubscriptionArbiter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
