/*
 * Lets managed code build and drive a Java FlowableWithLatestFrom operator and its inner
 * WithLatestFromSubscriber by forwarding every call across JNI to the Java object behind Handle.
 * Each forwarding method looks up its Java method ID on first use and caches it in a static field.
 * It then packs the arguments into a JValue array, invokes the method on Handle, and calls
 * GC.KeepAlive on managed arguments until the call returns. The usual order is to construct the
 * operator with a source, a combiner and an other publisher, then call SubscribeActual with a
 * subscriber. The Java object carries out the combining itself; these wrappers only marshal
 * arguments and results.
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
	[Register("io/reactivex/internal/operators/flowable/FlowableWithLatestFrom", DoNotGenerateAcw=true)]
	[JavaTypeParameters (new string[]{"T","U","R"})]
	public sealed class FlowableWithLatestFrom : AbstractFlowableWithUpstream
	{
		// Filled by FindClass on first use and shared by every instance, so the class lookup
		// happens once per process.
		internal static IntPtr java_class_handle;
		// Zero means the constructor has not been resolved yet; the first construction looks it up
		// and later ones reuse it.
		static IntPtr id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_BiFunction_Lorg_reactivestreams_Publisher_;
		static IntPtr id_subscribeActual_Lorg_reactivestreams_Subscriber_;

		internal static IntPtr class_ref {
			get {
				// FindClass takes the cached handle by ref, so the first call looks the class up
				// and stores it, and later calls return the stored value.
				return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableWithLatestFrom", ref java_class_handle);
			}
		}

		// Reports the Java class this wrapper is bound to; ThresholdType below gives the matching
		// managed type.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (FlowableWithLatestFrom); }
		}

		// Wraps an already existing Java object; transfer decides whether this wrapper takes over
		// the reference or leaves it with the caller.
		internal FlowableWithLatestFrom (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register(".ctor", "(Lio/reactivex/Flowable;Lio/reactivex/functions/BiFunction;Lorg/reactivestreams/Publisher;)V", "")]
		public FlowableWithLatestFrom(IO.Reactivex.Flowable source, IO.Reactivex.Functions.IBiFunction combiner, IPublisher other) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this object is already tied to a Java instance, so no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The order must match the Java constructor signature: source, combiner, then other.
			JValue[] parms = { new JValue(source), new JValue(combiner), new JValue(other) };

			if (GetType() != typeof(FlowableWithLatestFrom))
			{
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Lio/reactivex/Flowable;Lio/reactivex/functions/BiFunction;Lorg/reactivestreams/Publisher;)V", parms), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "(Lio/reactivex/Flowable;Lio/reactivex/functions/BiFunction;Lorg/reactivestreams/Publisher;)V", parms);
				return;
			}

			if (id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_BiFunction_Lorg_reactivestreams_Publisher_==IntPtr.Zero)
				id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_BiFunction_Lorg_reactivestreams_Publisher_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lio/reactivex/Flowable;Lio/reactivex/functions/BiFunction;Lorg/reactivestreams/Publisher;)V");
			// StartCreateInstance allocates the Java object and returns a local reference, and
			// TransferLocalRef makes this wrapper its owner. FinishCreateInstance then runs the
			// constructor with parms.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_BiFunction_Lorg_reactivestreams_Publisher_, parms), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_BiFunction_Lorg_reactivestreams_Publisher_, parms);
			// Keeps the three managed wrappers reachable until here, so their Java handles stay
			// valid for the whole constructor call.
			GC.KeepAlive (source);
			GC.KeepAlive (combiner);
			GC.KeepAlive (other);
		}

		[Register("subscribeActual", "(Lorg/reactivestreams/Subscriber;)V", "")]
		public override void SubscribeActual(ISubscriber s)
		{
			if (id_subscribeActual_Lorg_reactivestreams_Subscriber_==IntPtr.Zero)
				id_subscribeActual_Lorg_reactivestreams_Subscriber_ = JNIEnv.GetMethodID (class_ref, "subscribeActual", "(Lorg/reactivestreams/Subscriber;)V");
			JValue[] args = new JValue[1];
			args [0] = new JValue (s);
			// The Java subscribeActual receives s and performs the subscription; nothing is
			// returned to managed code.
			JNIEnv.CallVoidMethod (Handle, id_subscribeActual_Lorg_reactivestreams_Subscriber_, args);
			GC.KeepAlive (s);
		}

		// Wraps the Java inner subscriber. Because it derives from AtomicReference and implements
		// both the subscriber and the ISubscription interfaces, one object can receive signals and
		// also accept Request and Cancel.
		[Register("io/reactivex/internal/operators/flowable/FlowableWithLatestFrom$WithLatestFromSubscriber", DoNotGenerateAcw=true)]
		[JavaTypeParameters (new string[]{"T","U","R"})]
		public sealed class WithLatestFromSubscriber : AtomicReference,IO.Reactivex.Internal.Fuseable.IConditionalSubscriber, IFlowableSubscriber, ISubscriber, ISubscription, IDisposable, IJavaObject
		{
			internal static IntPtr java_class_handle;
			static IntPtr id_cancel;
			static IntPtr id_onComplete;
			static IntPtr id_onError_Ljava_lang_Throwable_;
			static IntPtr id_onNext_Ljava_lang_Object_;
			static IntPtr id_onSubscribe_Lorg_reactivestreams_Subscription_;
			static IntPtr id_otherError_Ljava_lang_Throwable_;
			static IntPtr id_request_J;
			static IntPtr id_setOther_Lorg_reactivestreams_Subscription_;
			static IntPtr id_tryOnNext_Ljava_lang_Object_;

			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableWithLatestFrom$WithLatestFromSubscriber", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override System.Type ThresholdType {
				get { return typeof (FlowableWithLatestFrom.WithLatestFromSubscriber); }
			}

			internal WithLatestFromSubscriber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register("cancel", "()V", "")]
			public void Cancel()
			{
				if (id_cancel==IntPtr.Zero)
					id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
				// Cancel takes no arguments, so there is no JValue array and nothing to keep
				// alive.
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
				// A local JNI reference is made for t. The finally block deletes it even if the
				// Java call throws, so repeated OnNext calls do not pile up local references.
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

			[Register("otherError", "(Ljava/lang/Throwable;)V", "")]
			public void OtherError(Throwable e)
			{
				if (id_otherError_Ljava_lang_Throwable_==IntPtr.Zero)
					id_otherError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "otherError", "(Ljava/lang/Throwable;)V");
				JValue[] args = new JValue[1];
				args [0] = new JValue (e);
				// The Throwable goes to the Java otherError as is; KeepAlive holds e until the
				// call has returned.
				JNIEnv.CallVoidMethod (Handle, id_otherError_Ljava_lang_Throwable_, args);
				GC.KeepAlive (e);
			}

			[Register("request", "(J)V", "")]
			public void Request(long n)
			{
				if (id_request_J==IntPtr.Zero)
					id_request_J = JNIEnv.GetMethodID (class_ref, "request", "(J)V");
				JValue[] args = new JValue[1];
				args [0] = new JValue (n);
				// n is a primitive copied into the JValue, so unlike the object-taking methods no
				// KeepAlive is needed.
				JNIEnv.CallVoidMethod (Handle, id_request_J, args);
			}

			[Register("setOther", "(Lorg/reactivestreams/Subscription;)Z", "")]
			public bool SetOther(ISubscription o)
			{
				if (id_setOther_Lorg_reactivestreams_Subscription_==IntPtr.Zero)
					id_setOther_Lorg_reactivestreams_Subscription_ = JNIEnv.GetMethodID (class_ref, "setOther", "(Lorg/reactivestreams/Subscription;)Z");
				JValue[] args = new JValue[1];
				args [0] = new JValue (o);
				// The boolean from the Java setOther is returned unchanged; o is kept alive until
				// the call is done.
				var __ret = JNIEnv.CallBooleanMethod (Handle, id_setOther_Lorg_reactivestreams_Subscription_, args);
				GC.KeepAlive (o);
				return __ret;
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
					// The result is read before the finally block runs, so deleting the local
					// reference cannot affect the returned value.
					var __ret = JNIEnv.CallBooleanMethod (Handle, id_tryOnNext_Ljava_lang_Object_, args);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_t);
					GC.KeepAlive (t);
				}
			}
		}
	}
}
