/*
 * Wraps a Java flowable operator built from a source Flowable, a TimeUnit and a Scheduler, and
 * forwards subscribeActual to it. The constructor either binds to a Java object already attached
 * or creates one. It uses a cached constructor ID for this exact class, or the managed type and
 * signature for subclasses. The nested subscriber wrapper forwards the subscriber and subscription
 * calls to the Java inner class. Each forwarded call resolves its method ID once, caches it, then
 * invokes the method on Handle. Managed state is limited to those cached JNI handles.
 */
using System;

using Android.Runtime;

namespace IO.Reactivex.Internal.Operators.Flowable {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableTimeInterval']"
	[global::Android.Runtime.Register ("io/reactivex/internal/operators/flowable/FlowableTimeInterval", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public sealed class FlowableTimeInterval : global::IO.Reactivex.Internal.Operators.Flowable.AbstractFlowableWithUpstream {

		// Per-class Java class cache; 'new' keeps it apart from the base wrapper's own cache.
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableTimeInterval", ref java_class_handle);
			}
		}

		// Tells the base Java.Lang.Object which Java class this wrapper corresponds to;
		// ThresholdType below gives the matching managed type.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FlowableTimeInterval); }
		}

		// Used when a Java reference already exists; transfer decides whether the wrapper owns it.
		internal FlowableTimeInterval (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Zero until the first direct construction resolves the three-argument constructor.
		static IntPtr id_ctor_Lio_reactivex_Flowable_Ljava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_;
		[global::Android.Runtime.Register (".ctor", "(Lio/reactivex/Flowable;Ljava/util/concurrent/TimeUnit;Lio/reactivex/Scheduler;)V", "")]
		public unsafe FlowableTimeInterval (global::IO.Reactivex.Flowable source, global::Java.Util.Concurrent.TimeUnit unit, global::IO.Reactivex.Scheduler scheduler)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this instance.
			if (Handle != IntPtr.Zero)
				return;

			// Three arguments in signature order: source, unit, scheduler; all are references.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (source);
			__args [1] = new JValue (unit);
			__args [2] = new JValue (scheduler);
			// For a subclass, creation goes by managed type and signature rather than by this
			// class's constructor ID.
			if (GetType () != typeof (FlowableTimeInterval)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lio/reactivex/Flowable;Ljava/util/concurrent/TimeUnit;Lio/reactivex/Scheduler;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lio/reactivex/Flowable;Ljava/util/concurrent/TimeUnit;Lio/reactivex/Scheduler;)V", __args);
				return;
			}

			// The constructor ID is resolved once and then reused for every direct construction.
			if (id_ctor_Lio_reactivex_Flowable_Ljava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_ == IntPtr.Zero)
				id_ctor_Lio_reactivex_Flowable_Ljava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lio/reactivex/Flowable;Ljava/util/concurrent/TimeUnit;Lio/reactivex/Scheduler;)V");
			// The local reference returned by StartCreateInstance is transferred to this wrapper,
			// and the Java constructor then runs on it in FinishCreateInstance.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_reactivex_Flowable_Ljava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_reactivex_Flowable_Ljava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_, __args);
			// Each reference argument is kept reachable until the Java constructor has used the
			// raw handles in __args.
			GC.KeepAlive (source);
			GC.KeepAlive (unit);
			GC.KeepAlive (scheduler);
		}

		static IntPtr id_subscribeActual_Lorg_reactivestreams_Subscriber_;
		[global::Android.Runtime.Register ("subscribeActual", "(Lorg/reactivestreams/Subscriber;)V", "")]
		public override unsafe void SubscribeActual (global::Org.Reactivestreams.ISubscriber s)
		{
			// Resolved lazily on the first subscription and reused afterwards.
			if (id_subscribeActual_Lorg_reactivestreams_Subscriber_ == IntPtr.Zero)
				id_subscribeActual_Lorg_reactivestreams_Subscriber_ = JNIEnv.GetMethodID (class_ref, "subscribeActual", "(Lorg/reactivestreams/Subscriber;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (s);
			// Invokes the Java method on this object; s stays alive until the call has returned.
			JNIEnv.CallVoidMethod  (Handle, id_subscribeActual_Lorg_reactivestreams_Subscriber_, __args);
			GC.KeepAlive (s);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableTimeInterval.TimeIntervalSubscriber']"
		[global::Android.Runtime.Register ("io/reactivex/internal/operators/flowable/FlowableTimeInterval$TimeIntervalSubscriber", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public sealed class TimeIntervalSubscriber : global::Java.Lang.Object, global::IO.Reactivex.IFlowableSubscriber, global::Org.Reactivestreams.ISubscriber, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Org.Reactivestreams.ISubscription {

			// Inner-class cache, looked up by its '$' binary name and independent of the outer
			// class handle.
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableTimeInterval$TimeIntervalSubscriber", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (TimeIntervalSubscriber); }
			}

			// Wraps an existing Java subscriber instance; there is no public constructor for this
			// type.
			internal TimeIntervalSubscriber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_cancel;
			[global::Android.Runtime.Register ("cancel", "()V", "")]
			public void Cancel ()
			{
				if (id_cancel == IntPtr.Zero)
					id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
				// Forwards cancel; it takes no arguments, so no marshalling is needed.
				JNIEnv.CallVoidMethod  (Handle, id_cancel);
			}

			static IntPtr id_onComplete;
			[global::Android.Runtime.Register ("onComplete", "()V", "")]
			public void OnComplete ()
			{
				if (id_onComplete == IntPtr.Zero)
					id_onComplete = JNIEnv.GetMethodID (class_ref, "onComplete", "()V");
				// Forwards completion with no arguments.
				JNIEnv.CallVoidMethod  (Handle, id_onComplete);
			}

			static IntPtr id_onError_Ljava_lang_Throwable_;
			[global::Android.Runtime.Register ("onError", "(Ljava/lang/Throwable;)V", "")]
			public unsafe void OnError (global::Java.Lang.Throwable t)
			{
				if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
					id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Throwable;)V");
				// The throwable goes straight into a JValue and is kept alive until the Java call
				// returns.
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
				// onNext accepts any Java.Lang.Object, so a local JNI reference is made for this
				// call only.
				IntPtr native_t = JNIEnv.ToLocalJniHandle (t);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_t);
					JNIEnv.CallVoidMethod  (Handle, id_onNext_Ljava_lang_Object_, __args);
				} finally {
					// Released in finally so every item's local reference is freed whether or not
					// the Java call throws.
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
				// The subscription wrapper is passed through and kept reachable for the duration
				// of the call.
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
				// Passes the request count by value as a JNI long.
				JNIEnv.CallVoidMethod  (Handle, id_request_J, __args);
			}

		}
	}
}
