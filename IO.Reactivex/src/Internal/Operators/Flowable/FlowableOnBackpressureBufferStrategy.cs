/*
 * Wraps a Java flowable operator class and its nested subscriber class so managed code can use
 * them, and forwards every call across JNI to the Java object held in Handle. The public
 * constructor builds the Java instance from an upstream Flowable, a long buffer size, an action
 * and an overflow strategy. SubscribeActual then hands a subscriber to that instance. The nested
 * subscriber exposes the Reactive Streams subscriber and subscription calls; each one looks up its
 * Java method ID on first use, caches it in a static field, and invokes it on the wrapped object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Reactivex.Internal.Operators.Flowable {
	/// <summary>
	/// <para>This operator is an implementation detail and is not part of the public API. 
	/// </para>
	/// </summary>
	/// <java-name>io/reactivex/internal/operators/flowable/FlowableOnBackpressureBufferStrategy</java-name>
	[global::Android.Runtime.Register ("io/reactivex/internal/operators/flowable/FlowableOnBackpressureBufferStrategy", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public sealed partial class FlowableOnBackpressureBufferStrategy : global::IO.Reactivex.Internal.Operators.Flowable.AbstractFlowableWithUpstream {
		// Holds the JNI class reference for this Java class. FindClass fills it through the ref
		// argument on first use, so later reads of class_ref skip the lookup; `new` hides the base
		// type's field so this wrapper caches its own class.
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableOnBackpressureBufferStrategy", ref java_class_handle);
			}
		}

		// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		// managed type this wrapper binds, so the base can tell a call on this exact type from one
		// on a managed subclass.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FlowableOnBackpressureBufferStrategy); }
		}

		// Wraps an existing Java reference instead of creating a Java object; transfer states
		// whether this wrapper takes over that JNI reference.
		internal FlowableOnBackpressureBufferStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// io/reactivex/Flowable;JLio/reactivex/functions/Action;Lio/reactivex/BackpressureOverflowStrategy;
		/// </java-name>
		[Register (".ctor", "(Lio/reactivex/Flowable;JLio/reactivex/functions/Action;Lio/reactivex/BackpressureOverflowStrategy;)V", "")]
		public unsafe FlowableOnBackpressureBufferStrategy (global::IO.Reactivex.Flowable source, long bufferSize, global::IO.Reactivex.Functions.IAction onOverflow, global::IO.Reactivex.BackpressureOverflowStrategy strategy)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer already exists for this object, so the
			// constructor stops here rather than create and attach a second one.
			if (Handle != IntPtr.Zero)
				return;

			// The arguments are packed in the order of the JNI descriptor: Flowable, long (J),
			// Action, strategy. Reordering them would break the match with the signature string.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (source);
			__args [1] = new JValue (bufferSize);
			__args [2] = new JValue (onOverflow);
			__args [3] = new JValue (strategy);
			// When a managed subclass is being built, the Java object is created from the runtime
			// type and the signature string, so this class's cached constructor ID is not used for
			// it.
			if (GetType () != typeof (FlowableOnBackpressureBufferStrategy)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lio/reactivex/Flowable;JLio/reactivex/functions/Action;Lio/reactivex/BackpressureOverflowStrategy;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lio/reactivex/Flowable;JLio/reactivex/functions/Action;Lio/reactivex/BackpressureOverflowStrategy;)V", __args);
				return;
			}

			// The constructor ID is resolved once and kept in the static field below for later
			// constructions.
			if (id_ctor_Lio_reactivex_Flowable_JLio_reactivex_functions_Action_Lio_reactivex_BackpressureOverflowStrategy_ == IntPtr.Zero)
				id_ctor_Lio_reactivex_Flowable_JLio_reactivex_functions_Action_Lio_reactivex_BackpressureOverflowStrategy_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lio/reactivex/Flowable;JLio/reactivex/functions/Action;Lio/reactivex/BackpressureOverflowStrategy;)V");
			// StartCreateInstance allocates the Java object and FinishCreateInstance runs its
			// constructor. SetHandle takes ownership of the returned local reference between the
			// two calls, so the peer is bound before the Java constructor runs.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_reactivex_Flowable_JLio_reactivex_functions_Action_Lio_reactivex_BackpressureOverflowStrategy_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_reactivex_Flowable_JLio_reactivex_functions_Action_Lio_reactivex_BackpressureOverflowStrategy_, __args);
			// Keeps the managed argument wrappers reachable until the JNI constructor call has
			// returned, so the GC cannot collect them while Java still reads their references.
			// bufferSize is a primitive and needs no such guard.
			GC.KeepAlive (source);
			GC.KeepAlive (onOverflow);
			GC.KeepAlive (strategy);
		}

		static IntPtr id_ctor_Lio_reactivex_Flowable_JLio_reactivex_functions_Action_Lio_reactivex_BackpressureOverflowStrategy_;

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
			// Passes s to subscribeActual as a JNI reference. What happens to the subscriber is
			// decided by the Java implementation.
			JNIEnv.CallVoidMethod (Handle, id_subscribeActual_Lorg_reactivestreams_Subscriber_, __args);
			GC.KeepAlive (s);
		}

		static IntPtr id_subscribeActual_Lorg_reactivestreams_Subscriber_;

		/// <java-name>
		/// io/reactivex/internal/operators/flowable/FlowableOnBackpressureBufferStrategy$OnBackpressureBufferStrategySubscriber
		/// </java-name>
		[global::Android.Runtime.Register ("io/reactivex/internal/operators/flowable/FlowableOnBackpressureBufferStrategy$OnBackpressureBufferStrategySubscriber", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public sealed partial class OnBackpressureBufferStrategySubscriber : global::Java.Util.Concurrent.Atomic.AtomicInteger, global::IO.Reactivex.IFlowableSubscriber, global::Org.Reactivestreams.ISubscriber, global::Org.Reactivestreams.ISubscription {
			// The nested subscriber is a separate Java class, so it keeps its own class cache;
			// `new` on class_ref hides the one inherited through AtomicInteger.
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableOnBackpressureBufferStrategy$OnBackpressureBufferStrategySubscriber", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (OnBackpressureBufferStrategySubscriber); }
			}

			internal OnBackpressureBufferStrategySubscriber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <java-name>
			/// cancel
			/// </java-name>
			[Register ("cancel", "()V", "")]
			public void Cancel ()
			{
				if (id_cancel == IntPtr.Zero)
					id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
				// Cancel takes no arguments, so the cached ID is invoked without a JValue array.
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
				// OnNext creates the local JNI reference for t itself, so it must delete it in
				// finally even when the call throws. Without that, every item would leave a local
				// reference behind.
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
				// n crosses JNI by value as a Java long, so no KeepAlive is needed here.
				JNIEnv.CallVoidMethod (Handle, id_request_J, __args);
			}

			static IntPtr id_request_J;
		}
	}
}
