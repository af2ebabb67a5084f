/*
 * Wraps a Java flowable operator built from a source Flowable, a timeout length with its TimeUnit,
 * and a Scheduler, and hands subscription over to that Java object. Class handles and method IDs
 * follow one JNI pattern: resolve on first use, cache in a static field, then call through Handle.
 * The nested subscriber wrapper extends Java's AtomicLong and implements IRunnable as well as the
 * subscriber and subscription interfaces. The Java object it stands for can therefore receive
 * signals, accept request and cancel, and be run as a task. Every operation is carried out on the
 * Java side.
 */
using System;

using Android.Runtime;

namespace IO.Reactivex.Internal.Operators.Flowable {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableThrottleFirstTimed']"
	[global::Android.Runtime.Register ("io/reactivex/internal/operators/flowable/FlowableThrottleFirstTimed", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public sealed class FlowableThrottleFirstTimed : global::IO.Reactivex.Internal.Operators.Flowable.AbstractFlowableWithUpstream {

		// 'new' hides the inherited field so this class keeps its own cached Java class, filled
		// the first time class_ref is read.
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableThrottleFirstTimed", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FlowableThrottleFirstTimed); }
		}

		// Binds to an existing Java object; transfer says who owns the passed JNI reference
		// afterwards.
		internal FlowableThrottleFirstTimed (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Holds the constructor ID for the four-argument signature once the first direct
		// construction has looked it up.
		static IntPtr id_ctor_Lio_reactivex_Flowable_JLjava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_;
		[global::Android.Runtime.Register (".ctor", "(Lio/reactivex/Flowable;JLjava/util/concurrent/TimeUnit;Lio/reactivex/Scheduler;)V", "")]
		public unsafe FlowableThrottleFirstTimed (global::IO.Reactivex.Flowable source, long timeout, global::Java.Util.Concurrent.TimeUnit unit, global::IO.Reactivex.Scheduler scheduler)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so the instance is never
			// created twice.
			if (Handle != IntPtr.Zero)
				return;

			// Four arguments in signature order: source, timeout as a JNI long (the J in the
			// signature), unit, scheduler.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (source);
			__args [1] = new JValue (timeout);
			__args [2] = new JValue (unit);
			__args [3] = new JValue (scheduler);
			// Subclasses are created by managed type plus signature, since the cached ID is valid
			// for this exact Java class only.
			if (GetType () != typeof (FlowableThrottleFirstTimed)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lio/reactivex/Flowable;JLjava/util/concurrent/TimeUnit;Lio/reactivex/Scheduler;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// The handle is already set from StartCreateInstance when the constructor call
				// finishes the object here.
				JNIEnv.FinishCreateInstance (Handle, "(Lio/reactivex/Flowable;JLjava/util/concurrent/TimeUnit;Lio/reactivex/Scheduler;)V", __args);
				return;
			}

			// Looked up once and cached; the signature string must match the argument array packed
			// above.
			if (id_ctor_Lio_reactivex_Flowable_JLjava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_ == IntPtr.Zero)
				id_ctor_Lio_reactivex_Flowable_JLjava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lio/reactivex/Flowable;JLjava/util/concurrent/TimeUnit;Lio/reactivex/Scheduler;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_reactivex_Flowable_JLjava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_reactivex_Flowable_JLjava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_, __args);
			// Only the three reference arguments need KeepAlive; timeout was copied into its
			// JValue as a plain long.
			GC.KeepAlive (source);
			GC.KeepAlive (unit);
			GC.KeepAlive (scheduler);
		}

		static IntPtr id_subscribeActual_Lorg_reactivestreams_Subscriber_;
		[global::Android.Runtime.Register ("subscribeActual", "(Lorg/reactivestreams/Subscriber;)V", "")]
		public override unsafe void SubscribeActual (global::Org.Reactivestreams.ISubscriber s)
		{
			// The subscribeActual ID is cached on first use, then the subscriber is passed to the
			// Java method and kept alive across the call.
			if (id_subscribeActual_Lorg_reactivestreams_Subscriber_ == IntPtr.Zero)
				id_subscribeActual_Lorg_reactivestreams_Subscriber_ = JNIEnv.GetMethodID (class_ref, "subscribeActual", "(Lorg/reactivestreams/Subscriber;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (s);
			JNIEnv.CallVoidMethod  (Handle, id_subscribeActual_Lorg_reactivestreams_Subscriber_, __args);
			GC.KeepAlive (s);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableThrottleFirstTimed.DebounceTimedSubscriber']"
		[global::Android.Runtime.Register ("io/reactivex/internal/operators/flowable/FlowableThrottleFirstTimed$DebounceTimedSubscriber", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public sealed class DebounceTimedSubscriber : global::Java.Util.Concurrent.Atomic.AtomicLong, global::IO.Reactivex.IFlowableSubscriber, global::Org.Reactivestreams.ISubscriber, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Lang.IRunnable, global::Org.Reactivestreams.ISubscription {

			// Cache for the inner class, resolved by its '$'-joined binary name and kept apart
			// from the outer class's handle.
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableThrottleFirstTimed$DebounceTimedSubscriber", ref java_class_handle);
				}
			}

			// Gives the base type the Java class and managed type this wrapper maps to.
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DebounceTimedSubscriber); }
			}

			// Wraps an existing Java instance; there is no public constructor, so instances come
			// only from existing Java references.
			internal DebounceTimedSubscriber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_cancel;
			[global::Android.Runtime.Register ("cancel", "()V", "")]
			public void Cancel ()
			{
				if (id_cancel == IntPtr.Zero)
					id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
				// Forwards cancel with no arguments.
				JNIEnv.CallVoidMethod  (Handle, id_cancel);
			}

			static IntPtr id_onComplete;
			[global::Android.Runtime.Register ("onComplete", "()V", "")]
			public void OnComplete ()
			{
				if (id_onComplete == IntPtr.Zero)
					id_onComplete = JNIEnv.GetMethodID (class_ref, "onComplete", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onComplete);
			}

			static IntPtr id_onError_Ljava_lang_Throwable_;
			[global::Android.Runtime.Register ("onError", "(Ljava/lang/Throwable;)V", "")]
			public unsafe void OnError (global::Java.Lang.Throwable t)
			{
				if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
					id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Throwable;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (t);
				JNIEnv.CallVoidMethod  (Handle, id_onError_Ljava_lang_Throwable_, __args);
				GC.KeepAlive (t);
			}

			static IntPtr id_onNext_Ljava_lang_Object_;
			[global::Android.Runtime.Register ("onNext", "(Ljava/lang/Object;)V", "")]
			public unsafe void OnNext (global::Java.Lang.Object t)
			{
				if (id_onNext_Ljava_lang_Object_ == IntPtr.Zero)
					id_onNext_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onNext", "(Ljava/lang/Object;)V");
				// Converts the item to a local JNI reference that this method must release itself.
				IntPtr native_t = JNIEnv.ToLocalJniHandle (t);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_t);
					JNIEnv.CallVoidMethod  (Handle, id_onNext_Ljava_lang_Object_, __args);
				} finally {
					// The finally block frees the local reference even if onNext throws, so a long
					// stream of items cannot fill the local reference table.
					JNIEnv.DeleteLocalRef (native_t);
					GC.KeepAlive (t);
				}
			}

			static IntPtr id_onSubscribe_Lorg_reactivestreams_Subscription_;
			[global::Android.Runtime.Register ("onSubscribe", "(Lorg/reactivestreams/Subscription;)V", "")]
			public unsafe void OnSubscribe (global::Org.Reactivestreams.ISubscription s)
			{
				if (id_onSubscribe_Lorg_reactivestreams_Subscription_ == IntPtr.Zero)
					id_onSubscribe_Lorg_reactivestreams_Subscription_ = JNIEnv.GetMethodID (class_ref, "onSubscribe", "(Lorg/reactivestreams/Subscription;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (s);
				JNIEnv.CallVoidMethod  (Handle, id_onSubscribe_Lorg_reactivestreams_Subscription_, __args);
				GC.KeepAlive (s);
			}

			static IntPtr id_request_J;
			[global::Android.Runtime.Register ("request", "(J)V", "")]
			public unsafe void Request (long n)
			{
				if (id_request_J == IntPtr.Zero)
					id_request_J = JNIEnv.GetMethodID (class_ref, "request", "(J)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (n);
				// The requested count is a long passed by value, so no object needs keeping alive.
				JNIEnv.CallVoidMethod  (Handle, id_request_J, __args);
			}

			// Exposes Java's run() through IRunnable, so the object can be handed to any API that
			// takes a Java.Lang.IRunnable.
			static IntPtr id_run;
			[global::Android.Runtime.Register ("run", "()V", "")]
			public void Run ()
			{
				if (id_run == IntPtr.Zero)
					id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_run);
			}

		}
	}
}
