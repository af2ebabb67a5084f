/*
 * Lets managed code drive a Java flowable operator and its nested subscriber, with every member
 * forwarded through JNI to the Java object in Handle. The only public constructor wraps an
 * upstream Flowable, and SubscribeActual hands a subscriber to the Java instance. The nested
 * subscriber is based on AtomicLong and forwards the Reactive Streams subscriber and subscription
 * calls. Each Java method ID is looked up once, cached in a static field next to its method, and
 * reused on later calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Reactivex.Internal.Operators.Flowable {
	/// <summary>
	/// <para>This operator is an implementation detail and is not part of the public API. 
	/// </para>
	/// </summary>
	/// <java-name>io/reactivex/internal/operators/flowable/FlowableOnBackpressureError</java-name>
	[global::Android.Runtime.Register ("io/reactivex/internal/operators/flowable/FlowableOnBackpressureError", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public sealed partial class FlowableOnBackpressureError : global::IO.Reactivex.Internal.Operators.Flowable.AbstractFlowableWithUpstream {
		// Static cache for the Java class reference, which FindClass fills on the first read of
		// class_ref.
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableOnBackpressureError", ref java_class_handle);
			}
		}

		// The base uses this class and type pair to decide whether a call targets this exact
		// binding or a managed subclass of it.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FlowableOnBackpressureError); }
		}

		// Wraps a Java object that already exists; transfer controls who owns the incoming JNI
		// reference.
		internal FlowableOnBackpressureError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// io/reactivex/Flowable;
		/// </java-name>
		[Register (".ctor", "(Lio/reactivex/Flowable;)V", "")]
		public unsafe FlowableOnBackpressureError (global::IO.Reactivex.Flowable source)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already-set Handle means the peer exists, so constructing another would orphan or
			// replace it.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (source);
			// A managed subclass needs a Java object created for its own runtime type, so that
			// path uses GetType() and the signature string instead of the cached ID.
			if (GetType () != typeof (FlowableOnBackpressureError)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lio/reactivex/Flowable;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lio/reactivex/Flowable;)V", __args);
				return;
			}

			// Looks up the Java constructor once and caches it, then allocates, binds and
			// constructs the object in that order.
			if (id_ctor_Lio_reactivex_Flowable_ == IntPtr.Zero)
				id_ctor_Lio_reactivex_Flowable_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lio/reactivex/Flowable;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_reactivex_Flowable_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_reactivex_Flowable_, __args);
			// Guards source from collection until the native constructor has returned.
			GC.KeepAlive (source);
		}

		static IntPtr id_ctor_Lio_reactivex_Flowable_;

		/// <java-name>
		/// subscribeActual
		/// </java-name>
		[Register ("subscribeActual", "(Lorg/reactivestreams/Subscriber;)V", "")]
		public override unsafe void SubscribeActual (global::Org.Reactivestreams.ISubscriber s)
		{
			if (id_subscribeActual_Lorg_reactivestreams_Subscriber_ == IntPtr.Zero)
				id_subscribeActual_Lorg_reactivestreams_Subscriber_ = JNIEnv.GetMethodID (class_ref, "subscribeActual", "(Lorg/reactivestreams/Subscriber;)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (s);
			// Forwards the subscriber to the Java subscribeActual and keeps the managed wrapper
			// alive until the call returns.
			JNIEnv.CallVoidMethod (Handle, id_subscribeActual_Lorg_reactivestreams_Subscriber_, __args);
			GC.KeepAlive (s);
		}

		static IntPtr id_subscribeActual_Lorg_reactivestreams_Subscriber_;

		/// <java-name>
		/// io/reactivex/internal/operators/flowable/FlowableOnBackpressureError$BackpressureErrorSubscriber
		/// </java-name>
		[global::Android.Runtime.Register ("io/reactivex/internal/operators/flowable/FlowableOnBackpressureError$BackpressureErrorSubscriber", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public sealed partial class BackpressureErrorSubscriber : global::Java.Util.Concurrent.Atomic.AtomicLong, global::IO.Reactivex.IFlowableSubscriber, global::Org.Reactivestreams.ISubscriber, global::Org.Reactivestreams.ISubscription {
			// Separate cache for the nested Java class; `new` hides the class_ref inherited from
			// the AtomicLong binding.
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableOnBackpressureError$BackpressureErrorSubscriber", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (BackpressureErrorSubscriber); }
			}

			// Used when Java hands back an existing subscriber object that only needs a managed
			// wrapper.
			internal BackpressureErrorSubscriber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <java-name>
			/// cancel
			/// </java-name>
			[Register ("cancel", "()V", "")]
			public void Cancel ()
			{
				if (id_cancel == IntPtr.Zero)
					id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
				JNIEnv.CallVoidMethod (Handle, id_cancel);
			}

			static IntPtr id_cancel;

			/// <java-name>
			/// onComplete
			/// </java-name>
			[Register ("onComplete", "()V", "")]
			public void OnComplete ()
			{
				if (id_onComplete == IntPtr.Zero)
					id_onComplete = JNIEnv.GetMethodID (class_ref, "onComplete", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onComplete);
			}

			static IntPtr id_onComplete;

			/// <java-name>
			/// onError
			/// </java-name>
			[Register ("onError", "(Ljava/lang/Throwable;)V", "")]
			public unsafe void OnError (global::Java.Lang.Throwable t)
			{
				if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
					id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Throwable;)V");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (t);
				// t is passed as a JNI reference taken from the wrapper itself, so nothing is
				// deleted afterwards; KeepAlive only holds the wrapper until the call ends.
				JNIEnv.CallVoidMethod (Handle, id_onError_Ljava_lang_Throwable_, __args);
				GC.KeepAlive (t);
			}

			static IntPtr id_onError_Ljava_lang_Throwable_;

			/// <java-name>
			/// onNext
			/// </java-name>
			[Register ("onNext", "(Ljava/lang/Object;)V", "")]
			public unsafe void OnNext (global::Java.Lang.Object t)
			{
				if (id_onNext_Ljava_lang_Object_ == IntPtr.Zero)
					id_onNext_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onNext", "(Ljava/lang/Object;)V");
				// Unlike OnError, OnNext creates its own local reference for t, so the finally
				// block must delete it after each item.
				IntPtr native_t = JNIEnv.ToLocalJniHandle (t);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_t);
					JNIEnv.CallVoidMethod (Handle, id_onNext_Ljava_lang_Object_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_t);
					GC.KeepAlive (t);
				}
			}

			static IntPtr id_onNext_Ljava_lang_Object_;

			/// <java-name>
			/// onSubscribe
			/// </java-name>
			[Register ("onSubscribe", "(Lorg/reactivestreams/Subscription;)V", "")]
			public unsafe void OnSubscribe (global::Org.Reactivestreams.ISubscription s)
			{
				if (id_onSubscribe_Lorg_reactivestreams_Subscription_ == IntPtr.Zero)
					id_onSubscribe_Lorg_reactivestreams_Subscription_ = JNIEnv.GetMethodID (class_ref, "onSubscribe", "(Lorg/reactivestreams/Subscription;)V");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (s);
				JNIEnv.CallVoidMethod (Handle, id_onSubscribe_Lorg_reactivestreams_Subscription_, __args);
				GC.KeepAlive (s);
			}

			static IntPtr id_onSubscribe_Lorg_reactivestreams_Subscription_;

			/// <java-name>
			/// request
			/// </java-name>
			[Register ("request", "(J)V", "")]
			public unsafe void Request (long n)
			{
				if (id_request_J == IntPtr.Zero)
					id_request_J = JNIEnv.GetMethodID (class_ref, "request", "(J)V");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (n);
				// n crosses JNI as a Java long by value, and the cached request ID is reused on
				// every call.
				JNIEnv.CallVoidMethod (Handle, id_request_J, __args);
			}

			static IntPtr id_request_J;
		}
	}
}
