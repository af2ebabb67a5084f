/*
 * Abstract managed peer for a Java subscription that is both an AtomicInteger and a
 * QueueSubscription. Subclasses must supply the queue operations (poll, clear, emptiness), the
 * request and cancel calls, and fusion negotiation, each bound to its Java method by name and JNI
 * signature.
 */
using System;
using Android.Runtime;

namespace IO.Reactivex.Internal.Subscriptions {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.subscriptions']/class[@name='BasicIntQueueSubscription']"
	[global::Android.Runtime.Register ("io/reactivex/internal/subscriptions/BasicIntQueueSubscription", DoNotGenerateAcw=true)]
	public abstract partial class BasicIntQueueSubscription : global::Java.Util.Concurrent.Atomic.AtomicInteger, global::IO.Reactivex.Internal.Fuseable.IQueueSubscription {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/reactivex/internal/subscriptions/BasicIntQueueSubscription", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BasicIntQueueSubscription); }
		}

		protected BasicIntQueueSubscription (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public abstract bool IsEmpty {
			// "()Z" marks a Java method with no arguments that returns boolean, read here as a
			// property getter.
			[Register ("isEmpty", "()Z", "")] get;
		}

		[Register ("cancel", "()V", "")]
		public abstract void Cancel ();

		[Register ("clear", "()V", "")]
		public abstract void Clear ();

		[Register ("poll", "()Ljava/lang/Object;", "")]
		public abstract global::Java.Lang.Object Poll ();

		/// <summary>
		/// "(J)V" takes one Java long, so p0 carries the full 64-bit request amount.
		/// </summary>
		[Register ("request", "(J)V", "")]
		public abstract void Request (long p0);

		/// <summary>
		/// "(I)I" takes one int and returns one int.
		/// </summary>
		[Register ("requestFusion", "(I)I", "")]
		public abstract int RequestFusion (int p0);

	}
}
