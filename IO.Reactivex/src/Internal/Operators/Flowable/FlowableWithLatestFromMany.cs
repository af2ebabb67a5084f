/*
 * Lets managed code build and drive a Java FlowableWithLatestFromMany operator and its two inner
 * subscriber types by forwarding calls over JNI to the Java object behind Handle. The operator can
 * be built from an Iterable of publishers or from a managed IPublisher array, and each form has
 * its own cached constructor ID. Each method resolves its Java method ID once into a static field,
 * marshals arguments into JValues, invokes on Handle and keeps managed arguments alive until the
 * call returns. After construction, SubscribeActual hands a subscriber to the Java operator.
 * WithLatestFromSubscriber receives the main signals, and WithLatestInnerSubscriber receives
 * signals of one other publisher.
 */
using System;

using Android.Runtime;

using Java.Interop;
using Java.Lang;
using Java.Util.Concurrent;
using Java.Util.Concurrent.Atomic;

using Org.Reactivestreams;

namespace IO.Reactivex.Internal.Operators.Flowable
{
	[Register("io/reactivex/internal/operators/flowable/FlowableWithLatestFromMany", DoNotGenerateAcw=true)]
	[JavaTypeParameters (new string[]{"T","R"})]
	public sealed class FlowableWithLatestFromMany : AbstractFlowableWithUpstream
	{
		// Filled by FindClass on first use and shared across instances, so the class is looked up
		// only once.
		internal static IntPtr java_class_handle;
		// The two constructors have different JNI signatures, Iterable versus Publisher array. A
		// method ID from one cannot be used for the other, so each gets its own cache field.
		static IntPtr id_ctor_Lio_reactivex_Flowable_Ljava_lang_Iterable_Lio_reactivex_functions_Function_;
		static IntPtr id_ctor_Lio_reactivex_Flowable_arrayLorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_;
		static IntPtr id_subscribeActual_Lorg_reactivestreams_Subscriber_;

		internal static IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass store the class handle on the first call
				// and return it afterwards.
				return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableWithLatestFromMany", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (FlowableWithLatestFromMany); }
		}

		// Wraps an existing Java object without creating a new one; transfer states who owns the
		// passed reference.
		internal FlowableWithLatestFromMany (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register(".ctor", "(Lio/reactivex/Flowable;Ljava/lang/Iterable;Lio/reactivex/functions/Function;)V", "")]
		public FlowableWithLatestFromMany(IO.Reactivex.Flowable source, IIterable otherIterable, IO.Reactivex.Functions.IFunction combiner) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java instance is already attached, so construction never
			// produces a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The order must follow the Java signature: source, otherIterable, then combiner.
			JValue[] parms = { new JValue(source), new JValue(otherIterable), new JValue(combiner) };

			if (GetType() != typeof(FlowableWithLatestFromMany))
			{
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Lio/reactivex/Flowable;Ljava/lang/Iterable;Lio/reactivex/functions/Function;)V", parms), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "(Lio/reactivex/Flowable;Ljava/lang/Iterable;Lio/reactivex/functions/Function;)V", parms);
				return;
			}

			if (id_ctor_Lio_reactivex_Flowable_Ljava_lang_Iterable_Lio_reactivex_functions_Function_==IntPtr.Zero)
				id_ctor_Lio_reactivex_Flowable_Ljava_lang_Iterable_Lio_reactivex_functions_Function_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lio/reactivex/Flowable;Ljava/lang/Iterable;Lio/reactivex/functions/Function;)V");
			// StartCreateInstance allocates the object and hands its local reference to this
			// wrapper; FinishCreateInstance then runs the Iterable constructor with parms.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_reactivex_Flowable_Ljava_lang_Iterable_Lio_reactivex_functions_Function_, parms), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_reactivex_Flowable_Ljava_lang_Iterable_Lio_reactivex_functions_Function_, parms);
			// Keeps the managed arguments reachable until the JNI calls above have finished with
			// their handles.
			GC.KeepAlive (source);
			GC.KeepAlive (otherIterable);
			GC.KeepAlive (combiner);
		}

		[Register(".ctor", "(Lio/reactivex/Flowable;[Lorg/reactivestreams/Publisher;Lio/reactivex/functions/Function;)V", "")]
		public FlowableWithLatestFromMany(IO.Reactivex.Flowable source, IPublisher[] otherArray, IO.Reactivex.Functions.IFunction combiner) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// NewArray builds a Java array holding the handles of the publishers in otherArray.
			// The finally block below releases its local reference.
			IntPtr native_otherArray = JNIEnv.NewArray (otherArray);
			try {
				// The Java array is passed in place of the managed array, so the constructor
				// receives a Java Publisher[] in the middle slot.
				JValue[] parms = { new JValue(source), new JValue(native_otherArray), new JValue(combiner) };

				if (GetType() != typeof(FlowableWithLatestFromMany))
				{
					SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Lio/reactivex/Flowable;[Lorg/reactivestreams/Publisher;Lio/reactivex/functions/Function;)V", parms), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(Handle, "(Lio/reactivex/Flowable;[Lorg/reactivestreams/Publisher;Lio/reactivex/functions/Function;)V", parms);
					return;
				}
				if (id_ctor_Lio_reactivex_Flowable_arrayLorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_ == IntPtr.Zero)
					id_ctor_Lio_reactivex_Flowable_arrayLorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lio/reactivex/Flowable;[Lorg/reactivestreams/Publisher;Lio/reactivex/functions/Function;)V");
				// This uses the array constructor ID, not the Iterable one, because the signature
				// here ends in a Publisher array parameter.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_reactivex_Flowable_arrayLorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_, parms), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_reactivex_Flowable_arrayLorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_, parms);
			} finally {
				// The cleanup runs only for a non-null otherArray. It runs whether construction
				// succeeded or threw: for example, if the Java constructor fails, the array
				// reference is still deleted before the exception continues.
				if (otherArray != null) {
					// Copies the Java array's contents back into otherArray, so the managed array
					// matches what the Java side holds after the call.
					JNIEnv.CopyArray (native_otherArray, otherArray);
					JNIEnv.DeleteLocalRef (native_otherArray);
					GC.KeepAlive (source);
					GC.KeepAlive (otherArray);
					GC.KeepAlive (combiner);
				}
			}
		}

		[Register("subscribeActual", "(Lorg/reactivestreams/Subscriber;)V", "")]
		public override void SubscribeActual(ISubscriber s)
		{
			if (id_subscribeActual_Lorg_reactivestreams_Subscriber_==IntPtr.Zero)
				id_subscribeActual_Lorg_reactivestreams_Subscriber_ = JNIEnv.GetMethodID (class_ref, "subscribeActual", "(Lorg/reactivestreams/Subscriber;)V");
			JValue[] args = new JValue[1];
			args [0] = new JValue (s);
			// Invokes the Java subscribeActual with s; KeepAlive then holds s until the call has
			// returned.
			JNIEnv.CallVoidMethod (Handle, id_subscribeActual_Lorg_reactivestreams_Subscriber_, args);
			GC.KeepAlive (s);
		}

		// Wraps the Java main-source subscriber, which derives from AtomicInteger. Besides the
		// ISubscriber signals it offers Request and Cancel through ISubscription and TryOnNext
		// through the conditional subscriber interface.
		[Register("io/reactivex/internal/operators/flowable/FlowableWithLatestFromMany$WithLatestFromSubscriber", DoNotGenerateAcw=true)]
		[JavaTypeParameters (new string[]{"T","R"})]
		public sealed class WithLatestFromSubscriber : AtomicInteger,IO.Reactivex.Internal.Fuseable.IConditionalSubscriber, IFlowableSubscriber, ISubscriber, ISubscription, IDisposable, IJavaObject
		{
			internal static IntPtr java_class_handle;
			static IntPtr id_cancel;
			static IntPtr id_onComplete;
			static IntPtr id_onError_Ljava_lang_Throwable_;
			static IntPtr id_onNext_Ljava_lang_Object_;
			static IntPtr id_onSubscribe_Lorg_reactivestreams_Subscription_;
			static IntPtr id_request_J;
			static IntPtr id_tryOnNext_Ljava_lang_Object_;

			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableWithLatestFromMany$WithLatestFromSubscriber", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override System.Type ThresholdType {
				get { return typeof (FlowableWithLatestFromMany.WithLatestFromSubscriber); }
			}

			internal WithLatestFromSubscriber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register("cancel", "()V", "")]
			public void Cancel()
			{
				if (id_cancel==IntPtr.Zero)
					id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
				// Cancel takes no arguments, so the call needs no JValue array.
				JNIEnv.CallVoidMethod (Handle, id_cancel);
			}

			[Register("onComplete", "()V", "")]
			public void OnComplete()
			{
				if (id_onComplete==IntPtr.Zero)
					id_onComplete = JNIEnv.GetMethodID (class_ref, "onComplete", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onComplete);
			}

			[Register("onError", "(Ljava/lang/Throwable;)V", "")]
			public void OnError(Throwable t)
			{
				if (id_onError_Ljava_lang_Throwable_==IntPtr.Zero)
					id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Throwable;)V");
				JValue[] args = new JValue[1];
				args [0] = new JValue (t);
				JNIEnv.CallVoidMethod (Handle, id_onError_Ljava_lang_Throwable_, args);
				GC.KeepAlive (t);
			}

			[Register("onNext", "(Ljava/lang/Object;)V", "")]
			public void OnNext(Java.Lang.Object t)
			{
				if (id_onNext_Ljava_lang_Object_==IntPtr.Zero)
					id_onNext_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onNext", "(Ljava/lang/Object;)V");
				// A local reference is made for t and deleted in finally. This happens even when
				// the Java onNext throws, so the local reference table does not grow with each
				// item.
				IntPtr native_t = JNIEnv.ToLocalJniHandle (t);
				try {
					JValue[] args = new JValue[1];
					args [0] = new JValue (native_t);
					JNIEnv.CallVoidMethod (Handle, id_onNext_Ljava_lang_Object_, args);
				} finally {
					JNIEnv.DeleteLocalRef (native_t);
					GC.KeepAlive (t);
				}
			}

			[Register("onSubscribe", "(Lorg/reactivestreams/Subscription;)V", "")]
			public void OnSubscribe(ISubscription s)
			{
				if (id_onSubscribe_Lorg_reactivestreams_Subscription_==IntPtr.Zero)
					id_onSubscribe_Lorg_reactivestreams_Subscription_ = JNIEnv.GetMethodID (class_ref, "onSubscribe", "(Lorg/reactivestreams/Subscription;)V");
				JValue[] args = new JValue[1];
				args [0] = new JValue (s);
				JNIEnv.CallVoidMethod (Handle, id_onSubscribe_Lorg_reactivestreams_Subscription_, args);
				GC.KeepAlive (s);
			}

			[Register("request", "(J)V", "")]
			public void Request(long n)
			{
				if (id_request_J==IntPtr.Zero)
					id_request_J = JNIEnv.GetMethodID (class_ref, "request", "(J)V");
				JValue[] args = new JValue[1];
				args [0] = new JValue (n);
				// n is a primitive long copied into the JValue, so no managed object needs to be
				// kept alive.
				JNIEnv.CallVoidMethod (Handle, id_request_J, args);
			}

			[Register("tryOnNext", "(Ljava/lang/Object;)Z", "")]
			public bool TryOnNext(Java.Lang.Object t)
			{
				if (id_tryOnNext_Ljava_lang_Object_==IntPtr.Zero)
					id_tryOnNext_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "tryOnNext", "(Ljava/lang/Object;)Z");
				IntPtr native_t = JNIEnv.ToLocalJniHandle (t);
				try {
					JValue[] args = new JValue[1];
					args [0] = new JValue (native_t);
					// The boolean is captured before finally deletes the local reference, so
					// cleanup cannot change the returned value.
					var __ret = JNIEnv.CallBooleanMethod (Handle, id_tryOnNext_Ljava_lang_Object_, args);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_t);
					GC.KeepAlive (t);
				}
			}
		}

		// Wraps the Java subscriber that listens to one other publisher. It derives from
		// AtomicReference and implements only the subscriber interfaces, so it has no Request,
		// Cancel or TryOnNext.
		[Register("io/reactivex/internal/operators/flowable/FlowableWithLatestFromMany$WithLatestInnerSubscriber", DoNotGenerateAcw=true)]
		public sealed class WithLatestInnerSubscriber : AtomicReference,IFlowableSubscriber, ISubscriber, IJavaObject, IDisposable
		{
			internal static IntPtr java_class_handle;
			static IntPtr id_onComplete;
			static IntPtr id_onError_Ljava_lang_Throwable_;
			static IntPtr id_onNext_Ljava_lang_Object_;
			static IntPtr id_onSubscribe_Lorg_reactivestreams_Subscription_;

			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableWithLatestFromMany$WithLatestInnerSubscriber", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override System.Type ThresholdType {
				get { return typeof (FlowableWithLatestFromMany.WithLatestInnerSubscriber); }
			}

			internal WithLatestInnerSubscriber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register("onComplete", "()V", "")]
			public void OnComplete()
			{
				if (id_onComplete==IntPtr.Zero)
					id_onComplete = JNIEnv.GetMethodID (class_ref, "onComplete", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onComplete);
			}

			[Register("onError", "(Ljava/lang/Throwable;)V", "")]
			public void OnError(Throwable t)
			{
				if (id_onError_Ljava_lang_Throwable_==IntPtr.Zero)
					id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Throwable;)V");
				JValue[] args = new JValue[1];
				args [0] = new JValue (t);
				JNIEnv.CallVoidMethod (Handle, id_onError_Ljava_lang_Throwable_, args);
				GC.KeepAlive (t);
			}

			[Register("onNext", "(Ljava/lang/Object;)V", "")]
			public void OnNext(Java.Lang.Object t)
			{
				if (id_onNext_Ljava_lang_Object_==IntPtr.Zero)
					id_onNext_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onNext", "(Ljava/lang/Object;)V");
				// Unlike the main subscriber's OnNext, t goes into the JValue directly without a
				// separate local reference, so there is nothing to delete afterwards; KeepAlive
				// holds t until the call returns.
				JValue[] args = new JValue[1];
				args [0] = new JValue (t);
				JNIEnv.CallVoidMethod (Handle, id_onNext_Ljava_lang_Object_, args);
				GC.KeepAlive (t);
			}

			[Register("onSubscribe", "(Lorg/reactivestreams/Subscription;)V", "")]
			public void OnSubscribe(ISubscription s)
			{
				if (id_onSubscribe_Lorg_reactivestreams_Subscription_==IntPtr.Zero)
					id_onSubscribe_Lorg_reactivestreams_Subscription_ = JNIEnv.GetMethodID (class_ref, "onSubscribe", "(Lorg/reactivestreams/Subscription;)V");
				JValue[] args = new JValue[1];
				args [0] = new JValue (s);
				// Forwards the subscription for this other publisher to the Java onSubscribe; s is
				// kept alive until the call completes.
				JNIEnv.CallVoidMethod (Handle, id_onSubscribe_Lorg_reactivestreams_Subscription_, args);
				GC.KeepAlive (s);
			}
		}
	}
}
