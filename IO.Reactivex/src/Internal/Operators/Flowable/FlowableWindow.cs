/*
 * Binds the Java operator class io.reactivex.internal.operators.flowable.FlowableWindow and three
 * of its nested subscriber classes to managed code, so each managed call is forwarded over JNI to
 * the Java object behind Handle. Each class finds its Java class through class_ref, whose
 * FindClass call stores the result in java_class_handle. Each method looks up its method ID on
 * first use and caches it in a static field. Arguments are packed into a stackalloc'd JValue
 * array, the call goes through JNIEnv, and object arguments are kept alive with GC.KeepAlive until
 * Java returns. No windowing logic runs in managed code: size, skip, bufferSize and every
 * subscriber signal reach Java unchanged.
 */
using System;
using Android.Runtime;

namespace IO.Reactivex.Internal.Operators.Flowable
{
	/// <summary>
	/// Managed peer of the Java operator. DoNotGenerateAcw means no Java callable wrapper is
	/// generated, so the Java class must already exist at run time and this type only wraps it.
	/// </summary>
	[global::Android.Runtime.Register("io/reactivex/internal/operators/flowable/FlowableWindow", DoNotGenerateAcw = true)]
	[global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
	public sealed class FlowableWindow : global::IO.Reactivex.Internal.Operators.Flowable.AbstractFlowableWithUpstream
	{
		// Cache for the Java class reference, zero until class_ref is first read; FindClass fills
		// it through the ref parameter, so later reads skip the lookup.
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref
		{
			get
			{
				return JNIEnv.FindClass("io/reactivex/internal/operators/flowable/FlowableWindow", ref java_class_handle);
			}
		}

		// Tells the binding base type which Java class and which managed type this wrapper stands
		// for; both must name FlowableWindow or the two sides would disagree.
		protected override IntPtr ThresholdClass
		{
			get
			{
				return class_ref;
			}
		}
		protected override System.Type ThresholdType
		{
			get
			{
				return typeof(FlowableWindow);
			}
		}

		// Wraps an existing Java object instead of creating one; no Java constructor runs, and
		// transfer tells the base how to treat the JNI reference it is given.
		internal FlowableWindow(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		// Method ID of the four-argument Java constructor, looked up on the first construction and
		// reused by every later one.
		static IntPtr id_ctor_Lio_reactivex_Flowable_JJI;
		// Creates a new Java FlowableWindow; the signature (Lio/reactivex/Flowable;JJI)V maps
		// source, size, skip and bufferSize to a Flowable, two longs and an int, in that order.
		[global::Android.Runtime.Register(".ctor", "(Lio/reactivex/Flowable;JJI)V", "")]
		public unsafe FlowableWindow(global::IO.Reactivex.Flowable source, long size, long skip, int bufferSize) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so a nonzero Handle here means a Java
			// object is already attached and construction stops instead of making another.
			if (Handle != IntPtr.Zero)
				return;
			// One slot per JNI argument; the slot order must match the signature string exactly.
			JValue* __args = stackalloc JValue[4];
			__args[0] = new JValue(source);
			__args[1] = new JValue(size);
			__args[2] = new JValue(skip);
			__args[3] = new JValue(bufferSize);
			// For a runtime type other than FlowableWindow the instance is created from that type
			// and the signature string rather than from the cached constructor ID, and the local
			// reference returned by the start call is handed to SetHandle before the finish call
			// runs the constructor.
			if (GetType() != typeof(FlowableWindow))
			{
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Lio/reactivex/Flowable;JJI)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "(Lio/reactivex/Flowable;JJI)V", __args);
				return;
			}
			// The constructor ID is resolved against class_ref only once and then served from the
			// static field.
			if (id_ctor_Lio_reactivex_Flowable_JJI == IntPtr.Zero)
				id_ctor_Lio_reactivex_Flowable_JJI = JNIEnv.GetMethodID(class_ref, "<init>", "(Lio/reactivex/Flowable;JJI)V");
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Lio_reactivex_Flowable_JJI, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lio_reactivex_Flowable_JJI, __args);
			// The JValue holds only source's raw handle, so this keeps the managed wrapper
			// reachable until the Java constructor has returned.
			GC.KeepAlive(source);
		}

		// Cached method ID for subscribeActual, zero until the first subscription.
		static IntPtr id_subscribeActual_Lorg_reactivestreams_Subscriber_;
		// Forwards subscription of s to the Java operator's subscribeActual; the override adds
		// nothing beyond the JNI call.
		[global::Android.Runtime.Register("subscribeActual", "(Lorg/reactivestreams/Subscriber;)V", "")]
		public override unsafe void SubscribeActual(global::Org.Reactivestreams.ISubscriber s)
		{
			if (id_subscribeActual_Lorg_reactivestreams_Subscriber_ == IntPtr.Zero)
				id_subscribeActual_Lorg_reactivestreams_Subscriber_ = JNIEnv.GetMethodID(class_ref, "subscribeActual", "(Lorg/reactivestreams/Subscriber;)V");
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(s);
			JNIEnv.CallVoidMethod(Handle, id_subscribeActual_Lorg_reactivestreams_Subscriber_, __args);
			// Keeps the subscriber wrapper alive until Java has taken the reference.
			GC.KeepAlive(s);
		}

		// Managed peer of the Java nested class WindowOverlapSubscriber; it derives from
		// AtomicInteger, implements the subscriber, subscription and runnable interfaces, and each
		// member is a thin JNI forwarder with its own cached method ID.
		[global::Android.Runtime.Register("io/reactivex/internal/operators/flowable/FlowableWindow$WindowOverlapSubscriber", DoNotGenerateAcw = true)]
		[global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
		public sealed class WindowOverlapSubscriber : global::Java.Util.Concurrent.Atomic.AtomicInteger, global::IO.Reactivex.IFlowableSubscriber, global::Org.Reactivestreams.ISubscriber, global::Java.Lang.IRunnable, global::Org.Reactivestreams.ISubscription
		{
			// Kept apart from the outer class's cache because the nested Java class is found under
			// its own binary name with the $ separator.
			internal static IntPtr java_class_handle;

			internal static IntPtr class_ref
			{
				get
				{
					return JNIEnv.FindClass("io/reactivex/internal/operators/flowable/FlowableWindow$WindowOverlapSubscriber", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass
			{
				get
				{
					return class_ref;
				}
			}
			protected override System.Type ThresholdType
			{
				get
				{
					return typeof(WindowOverlapSubscriber);
				}
			}

			// The only constructor, so managed instances of this class arise only by wrapping Java
			// objects that already exist.
			internal WindowOverlapSubscriber(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			static IntPtr id_cancel;
			[global::Android.Runtime.Register("cancel", "()V", "")]
			public void Cancel()
			{
				if (id_cancel == IntPtr.Zero)
					id_cancel = JNIEnv.GetMethodID(class_ref, "cancel", "()V");
				// Cancel takes no arguments, so the call uses the overload without a JValue array.
				JNIEnv.CallVoidMethod(Handle, id_cancel);
			}

			static IntPtr id_onComplete;
			[global::Android.Runtime.Register("onComplete", "()V", "")]
			public void OnComplete()
			{
				if (id_onComplete == IntPtr.Zero)
					id_onComplete = JNIEnv.GetMethodID(class_ref, "onComplete", "()V");
				JNIEnv.CallVoidMethod(Handle, id_onComplete);
			}

			static IntPtr id_onError_Ljava_lang_Throwable_;
			// Passes t straight into a JValue and keeps the Throwable wrapper alive until Java
			// returns.
			[global::Android.Runtime.Register("onError", "(Ljava/lang/Throwable;)V", "")]
			public unsafe void OnError(global::Java.Lang.Throwable t)
			{
				if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
					id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID(class_ref, "onError", "(Ljava/lang/Throwable;)V");
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(t);
				JNIEnv.CallVoidMethod(Handle, id_onError_Ljava_lang_Throwable_, __args);
				GC.KeepAlive(t);
			}

			static IntPtr id_onNext_Ljava_lang_Object_;
			[global::Android.Runtime.Register("onNext", "(Ljava/lang/Object;)V", "")]
			public unsafe void OnNext(global::Java.Lang.Object t)
			{
				if (id_onNext_Ljava_lang_Object_ == IntPtr.Zero)
					id_onNext_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "onNext", "(Ljava/lang/Object;)V");
				// Unlike OnError, the item is first turned into an explicit local JNI reference;
				// the finally block deletes it even when the Java call throws, so repeated onNext
				// calls do not build up local references.
				IntPtr native_t = JNIEnv.ToLocalJniHandle(t);
				try
				{
					JValue* __args = stackalloc JValue[1];
					__args[0] = new JValue(native_t);
					JNIEnv.CallVoidMethod(Handle, id_onNext_Ljava_lang_Object_, __args);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_t);
					GC.KeepAlive(t);
				}
			}

			// Hands the upstream subscription s to the Java subscriber; s stays alive through
			// GC.KeepAlive until the call returns.
			static IntPtr id_onSubscribe_Lorg_reactivestreams_Subscription_;
			[global::Android.Runtime.Register("onSubscribe", "(Lorg/reactivestreams/Subscription;)V", "")]
			public unsafe void OnSubscribe(global::Org.Reactivestreams.ISubscription s)
			{
				if (id_onSubscribe_Lorg_reactivestreams_Subscription_ == IntPtr.Zero)
					id_onSubscribe_Lorg_reactivestreams_Subscription_ = JNIEnv.GetMethodID(class_ref, "onSubscribe", "(Lorg/reactivestreams/Subscription;)V");
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(s);
				JNIEnv.CallVoidMethod(Handle, id_onSubscribe_Lorg_reactivestreams_Subscription_, __args);
				GC.KeepAlive(s);
			}

			static IntPtr id_request_J;
			[global::Android.Runtime.Register("request", "(J)V", "")]
			public unsafe void Request(long n)
			{
				if (id_request_J == IntPtr.Zero)
					id_request_J = JNIEnv.GetMethodID(class_ref, "request", "(J)V");
				// Only a primitive long is passed, so nothing needs GC.KeepAlive after the call.
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(n);
				JNIEnv.CallVoidMethod(Handle, id_request_J, __args);
			}

			static IntPtr id_run;
			[global::Android.Runtime.Register("run", "()V", "")]
			public void Run()
			{
				// Run takes no arguments and goes straight to the Java run method through its
				// cached ID.
				if (id_run == IntPtr.Zero)
					id_run = JNIEnv.GetMethodID(class_ref, "run", "()V");
				JNIEnv.CallVoidMethod(Handle, id_run);
			}
		}


		// Managed peer of the Java nested class WindowExactSubscriber, with the same base type,
		// interfaces and forwarding pattern as WindowOverlapSubscriber but its own class reference
		// and method IDs.
		[global::Android.Runtime.Register("io/reactivex/internal/operators/flowable/FlowableWindow$WindowExactSubscriber", DoNotGenerateAcw = true)]
		[global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
		public sealed class WindowExactSubscriber : global::Java.Util.Concurrent.Atomic.AtomicInteger, global::IO.Reactivex.IFlowableSubscriber, global::Org.Reactivestreams.ISubscriber, global::Java.Lang.IRunnable, global::Org.Reactivestreams.ISubscription
		{
			// Own class cache, filled from the WindowExactSubscriber binary name.
			internal static IntPtr java_class_handle;

			internal static IntPtr class_ref
			{
				get
				{
					return JNIEnv.FindClass("io/reactivex/internal/operators/flowable/FlowableWindow$WindowExactSubscriber", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass
			{
				get
				{
					return class_ref;
				}
			}
			protected override System.Type ThresholdType
			{
				get
				{
					return typeof(WindowExactSubscriber);
				}
			}

			// Wraps an existing Java WindowExactSubscriber; no public constructor is declared.
			internal WindowExactSubscriber(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			static IntPtr id_cancel;
			[global::Android.Runtime.Register("cancel", "()V", "")]
			public void Cancel()
			{
				if (id_cancel == IntPtr.Zero)
					id_cancel = JNIEnv.GetMethodID(class_ref, "cancel", "()V");
				JNIEnv.CallVoidMethod(Handle, id_cancel);
			}

			static IntPtr id_onComplete;
			[global::Android.Runtime.Register("onComplete", "()V", "")]
			public void OnComplete()
			{
				if (id_onComplete == IntPtr.Zero)
					id_onComplete = JNIEnv.GetMethodID(class_ref, "onComplete", "()V");
				JNIEnv.CallVoidMethod(Handle, id_onComplete);
			}

			static IntPtr id_onError_Ljava_lang_Throwable_;
			[global::Android.Runtime.Register("onError", "(Ljava/lang/Throwable;)V", "")]
			public unsafe void OnError(global::Java.Lang.Throwable t)
			{
				if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
					id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID(class_ref, "onError", "(Ljava/lang/Throwable;)V");
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(t);
				// The Throwable is passed as a JValue directly, without the explicit local
				// reference OnNext uses.
				JNIEnv.CallVoidMethod(Handle, id_onError_Ljava_lang_Throwable_, __args);
				GC.KeepAlive(t);
			}

			static IntPtr id_onNext_Ljava_lang_Object_;
			[global::Android.Runtime.Register("onNext", "(Ljava/lang/Object;)V", "")]
			public unsafe void OnNext(global::Java.Lang.Object t)
			{
				if (id_onNext_Ljava_lang_Object_ == IntPtr.Zero)
					id_onNext_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "onNext", "(Ljava/lang/Object;)V");
				// The local reference made here is released in the finally block whether or not
				// the Java onNext throws.
				IntPtr native_t = JNIEnv.ToLocalJniHandle(t);
				try
				{
					JValue* __args = stackalloc JValue[1];
					__args[0] = new JValue(native_t);
					JNIEnv.CallVoidMethod(Handle, id_onNext_Ljava_lang_Object_, __args);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_t);
					GC.KeepAlive(t);
				}
			}

			static IntPtr id_onSubscribe_Lorg_reactivestreams_Subscription_;
			[global::Android.Runtime.Register("onSubscribe", "(Lorg/reactivestreams/Subscription;)V", "")]
			public unsafe void OnSubscribe(global::Org.Reactivestreams.ISubscription s)
			{
				if (id_onSubscribe_Lorg_reactivestreams_Subscription_ == IntPtr.Zero)
					id_onSubscribe_Lorg_reactivestreams_Subscription_ = JNIEnv.GetMethodID(class_ref, "onSubscribe", "(Lorg/reactivestreams/Subscription;)V");
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(s);
				JNIEnv.CallVoidMethod(Handle, id_onSubscribe_Lorg_reactivestreams_Subscription_, __args);
				GC.KeepAlive(s);
			}

			static IntPtr id_request_J;
			[global::Android.Runtime.Register("request", "(J)V", "")]
			public unsafe void Request(long n)
			{
				if (id_request_J == IntPtr.Zero)
					id_request_J = JNIEnv.GetMethodID(class_ref, "request", "(J)V");
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(n);
				// The demand n crosses JNI unchanged as a jlong.
				JNIEnv.CallVoidMethod(Handle, id_request_J, __args);
			}

			static IntPtr id_run;
			[global::Android.Runtime.Register("run", "()V", "")]
			public void Run()
			{
				if (id_run == IntPtr.Zero)
					id_run = JNIEnv.GetMethodID(class_ref, "run", "()V");
				JNIEnv.CallVoidMethod(Handle, id_run);
			}
		}


		// Managed peer of the Java nested class WindowSkipSubscriber, following the same
		// forwarding pattern as the other two subscribers with its own class reference and cached
		// IDs.
		[global::Android.Runtime.Register("io/reactivex/internal/operators/flowable/FlowableWindow$WindowSkipSubscriber", DoNotGenerateAcw = true)]
		[global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
		public sealed class WindowSkipSubscriber : global::Java.Util.Concurrent.Atomic.AtomicInteger, global::IO.Reactivex.IFlowableSubscriber, global::Org.Reactivestreams.ISubscriber, global::Java.Lang.IRunnable, global::Org.Reactivestreams.ISubscription
		{
			internal static IntPtr java_class_handle;

			internal static IntPtr class_ref
			{
				get
				{
					// Looked up under the WindowSkipSubscriber binary name, so its IDs cannot be
					// mixed with those of the sibling classes.
					return JNIEnv.FindClass("io/reactivex/internal/operators/flowable/FlowableWindow$WindowSkipSubscriber", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass
			{
				get
				{
					return class_ref;
				}
			}
			protected override System.Type ThresholdType
			{
				get
				{
					return typeof(WindowSkipSubscriber);
				}
			}

			// Wraps an existing Java WindowSkipSubscriber; instances come only from Java
			// references.
			internal WindowSkipSubscriber(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			static IntPtr id_cancel;
			[global::Android.Runtime.Register("cancel", "()V", "")]
			public void Cancel()
			{
				if (id_cancel == IntPtr.Zero)
					id_cancel = JNIEnv.GetMethodID(class_ref, "cancel", "()V");
				JNIEnv.CallVoidMethod(Handle, id_cancel);
			}

			static IntPtr id_onComplete;
			[global::Android.Runtime.Register("onComplete", "()V", "")]
			public void OnComplete()
			{
				if (id_onComplete == IntPtr.Zero)
					id_onComplete = JNIEnv.GetMethodID(class_ref, "onComplete", "()V");
				JNIEnv.CallVoidMethod(Handle, id_onComplete);
			}

			static IntPtr id_onError_Ljava_lang_Throwable_;
			[global::Android.Runtime.Register("onError", "(Ljava/lang/Throwable;)V", "")]
			public unsafe void OnError(global::Java.Lang.Throwable t)
			{
				if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
					id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID(class_ref, "onError", "(Ljava/lang/Throwable;)V");
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(t);
				JNIEnv.CallVoidMethod(Handle, id_onError_Ljava_lang_Throwable_, __args);
				GC.KeepAlive(t);
			}

			static IntPtr id_onNext_Ljava_lang_Object_;
			[global::Android.Runtime.Register("onNext", "(Ljava/lang/Object;)V", "")]
			public unsafe void OnNext(global::Java.Lang.Object t)
			{
				if (id_onNext_Ljava_lang_Object_ == IntPtr.Zero)
					id_onNext_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "onNext", "(Ljava/lang/Object;)V");
				// Explicit local reference for the item, deleted in the finally block below.
				IntPtr native_t = JNIEnv.ToLocalJniHandle(t);
				try
				{
					JValue* __args = stackalloc JValue[1];
					__args[0] = new JValue(native_t);
					JNIEnv.CallVoidMethod(Handle, id_onNext_Ljava_lang_Object_, __args);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_t);
					GC.KeepAlive(t);
				}
			}

			static IntPtr id_onSubscribe_Lorg_reactivestreams_Subscription_;
			[global::Android.Runtime.Register("onSubscribe", "(Lorg/reactivestreams/Subscription;)V", "")]
			public unsafe void OnSubscribe(global::Org.Reactivestreams.ISubscription s)
			{
				if (id_onSubscribe_Lorg_reactivestreams_Subscription_ == IntPtr.Zero)
					id_onSubscribe_Lorg_reactivestreams_Subscription_ = JNIEnv.GetMethodID(class_ref, "onSubscribe", "(Lorg/reactivestreams/Subscription;)V");
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(s);
				JNIEnv.CallVoidMethod(Handle, id_onSubscribe_Lorg_reactivestreams_Subscription_, __args);
				GC.KeepAlive(s);
			}

			static IntPtr id_request_J;
			[global::Android.Runtime.Register("request", "(J)V", "")]
			public unsafe void Request(long n)
			{
				if (id_request_J == IntPtr.Zero)
					id_request_J = JNIEnv.GetMethodID(class_ref, "request", "(J)V");
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(n);
				// Request has no object argument, so no GC.KeepAlive follows the call.
				JNIEnv.CallVoidMethod(Handle, id_request_J, __args);
			}

			static IntPtr id_run;
			[global::Android.Runtime.Register("run", "()V", "")]
			public void Run()
			{
				// The run method ID is cached on first use like every other ID in this class.
				if (id_run == IntPtr.Zero)
					id_run = JNIEnv.GetMethodID(class_ref, "run", "()V");
				JNIEnv.CallVoidMethod(Handle, id_run);
			}
		}
	}
}
