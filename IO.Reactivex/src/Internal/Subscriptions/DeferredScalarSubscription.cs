/*
 * Managed peer for the Java class DeferredScalarSubscription. It derives straight from
 * AtomicInteger and implements QueueSubscription itself, so it can be handed to code that expects
 * a queue subscription.
 */
using System;
using Android.Runtime;

namespace IO.Reactivex.Internal.Subscriptions {

	// Its Java base BasicIntQueueSubscription is skipped: the subclasses here override none of its members.
	// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.subscriptions']/class[@name='DeferredScalarSubscription']"
	[global::Android.Runtime.Register ("io/reactivex/internal/subscriptions/DeferredScalarSubscription", DoNotGenerateAcw=true)]
	public partial class DeferredScalarSubscription : global::Java.Util.Concurrent.Atomic.AtomicInteger, global::IO.Reactivex.Internal.Fuseable.IQueueSubscription {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/reactivex/internal/subscriptions/DeferredScalarSubscription", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DeferredScalarSubscription); }
		}

		/// <summary>
		/// The constructor is protected and the class is not sealed, so managed subclasses may wrap
		/// existing Java objects through it.
		/// </summary>
		protected DeferredScalarSubscription (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
