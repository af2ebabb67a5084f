/*
 * Binds a Java generator-based Flowable and its nested subscription class so that .NET code can
 * drive them through JNI. Each wrapper holds a handle to a Java object. Each bound method looks up
 * its Java method ID once, caches it in a static field, packs its arguments into a stack-allocated
 * JValue array and invokes the Java method on that handle. The constructor builds the Java object
 * from a state supplier, a generator and a state-disposal consumer, and SubscribeActual hands a
 * subscriber to it. GeneratorSubscription forwards cancellation, requests and
 * onNext/onError/onComplete events to its Java counterpart, which extends AtomicLong.
 */
using System;
using Android.Runtime;
namespace IO.Reactivex.Internal.Operators.Flowable{
	/// <summary>
	/// <para><see cref="io.reactivex.internal.operators.flowable.FlowableGenerate" />, <see cref="io.reactivex.internal.operators.flowable.FlowableGenerate" />, and <see cref="io.reactivex.internal.operators.flowable.FlowableGenerate.GeneratorSubscription" /> are defined in the Java source file "io/reactivex/internal/operators/flowable/FlowableGenerate.java"</para><para>summary: Represents a push-only source that calls a generator function to generate events
/// one after another.
/// </para>
/// </summary>
	[global::Android.Runtime.Register ("io/reactivex/internal/operators/flowable/FlowableGenerate", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T", "S"})]
	public sealed class FlowableGenerate : global::IO.Reactivex.Flowable {
		// Cached JNI class reference, zero until class_ref first runs FindClass, which fills it
		// through the ref argument so later reads reuse it.
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableGenerate", ref java_class_handle);
			}
		}

		// ThresholdClass and ThresholdType report this binding's Java class and .NET type to the
		// base wrapper infrastructure.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FlowableGenerate); }
		}

		// Wraps an existing Java object; transfer states whether this wrapper takes ownership of
		// the given reference.
		internal FlowableGenerate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/util/concurrent/Callable;Lio/reactivex/functions/BiFunction;Lio/reactivex/functions/Consumer;)V", "")]
		public unsafe FlowableGenerate (global::Java.Util.Concurrent.ICallable stateSupplier, global::IO.Reactivex.Functions.IBiFunction generator, global::IO.Reactivex.Functions.IConsumer disposeState) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is passed a zero handle, so a non-zero handle here means a Java
			// instance is already attached and no second one must be created.
			if (Handle != IntPtr.Zero)
				return;

			// Argument order must match the JNI signature: Callable first, then BiFunction, then
			// Consumer.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (stateSupplier);
			__args [1] = new JValue (generator);
			__args [2] = new JValue (disposeState);
			if (GetType () != typeof (FlowableGenerate)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/concurrent/Callable;Lio/reactivex/functions/BiFunction;Lio/reactivex/functions/Consumer;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/concurrent/Callable;Lio/reactivex/functions/BiFunction;Lio/reactivex/functions/Consumer;)V", __args);
				return;
			}

			// Method ID lookup happens only on the first construction; later constructions reuse
			// the cached value.
			if (id_ctor_Ljava_util_concurrent_Callable_Lio_reactivex_functions_BiFunction_Lio_reactivex_functions_Consumer_ == IntPtr.Zero)
				id_ctor_Ljava_util_concurrent_Callable_Lio_reactivex_functions_BiFunction_Lio_reactivex_functions_Consumer_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/concurrent/Callable;Lio/reactivex/functions/BiFunction;Lio/reactivex/functions/Consumer;)V");
			// StartCreateInstance allocates the Java object and FinishCreateInstance runs its
			// constructor; the local reference returned is handed to this wrapper.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_concurrent_Callable_Lio_reactivex_functions_BiFunction_Lio_reactivex_functions_Consumer_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_concurrent_Callable_Lio_reactivex_functions_BiFunction_Lio_reactivex_functions_Consumer_, __args);
			// Keeps the managed arguments reachable until the JNI calls that use their handles
			// have returned.
			GC.KeepAlive (stateSupplier);
			GC.KeepAlive (generator);
			GC.KeepAlive (disposeState);
		}

		// Static method-ID caches, zero until first use, shared by all instances of this class.
		static IntPtr id_ctor_Ljava_util_concurrent_Callable_Lio_reactivex_functions_BiFunction_Lio_reactivex_functions_Consumer_;
		static IntPtr id_subscribeActual_Lorg_reactivestreams_Subscriber_;

		[global::Android.Runtime.Register ("subscribeActual", "(Lorg/reactivestreams/Subscriber;)V", "")]
		public override unsafe void SubscribeActual (global::Org.Reactivestreams.ISubscriber s)
		{
			// Same lazy lookup pattern as the constructor; the ID is resolved against this class's
			// Java class reference.
			if (id_subscribeActual_Lorg_reactivestreams_Subscriber_ == IntPtr.Zero)
				id_subscribeActual_Lorg_reactivestreams_Subscriber_ = JNIEnv.GetMethodID (class_ref, "subscribeActual", "(Lorg/reactivestreams/Subscriber;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (s);
			// Forwards the subscriber to the Java object, which does the actual subscription work.
			JNIEnv.CallVoidMethod (Handle, id_subscribeActual_Lorg_reactivestreams_Subscriber_, __args);
			GC.KeepAlive (s);
		}

		/// <summary>
		/// <para><see cref="io.reactivex.internal.operators.flowable.FlowableGenerate.GeneratorSubscription" />.</para><para><para><see cref="io.reactivex.internal.operators.flowable.FlowableGenerate.GeneratorSubscription" />, <see cref="io.reactivex.internal.operators.flowable.FlowableGenerate" />, and <see cref="io.reactivex.internal.operators.flowable.FlowableGenerate.GeneratorSubscription" /> are defined in the Java source file "io/reactivex/internal/operators/flowable/FlowableGenerate.java"</para></para>
		/// </summary>
		[global::Android.Runtime.Register ("io/reactivex/internal/operators/flowable/FlowableGenerate$GeneratorSubscription", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T", "S"})]
		public sealed class GeneratorSubscription : global::Java.Util.Concurrent.Atomic.AtomicLong, global::IO.Reactivex.Internal.Operators.Flowable.IEmitter, global::Org.Reactivestreams.ISubscription {
			// Separate class cache for the nested Java class, named with the dollar-sign
			// inner-class form.
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableGenerate$GeneratorSubscription", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (GeneratorSubscription); }
			}

			// Wraps an existing Java subscription object; only handle-based construction is
			// exposed for this class.
			internal GeneratorSubscription (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_cancel;
			[global::Android.Runtime.Register ("cancel", "()V", "")]
			public void Cancel ()
			{
				// Cancel takes no arguments, so no JValue array is built before the call.
				if (id_cancel == IntPtr.Zero)
					id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
				JNIEnv.CallVoidMethod (Handle, id_cancel);
			}

			static IntPtr id_onComplete;
			[global::Android.Runtime.Register ("onComplete", "()V", "")]
			public void OnComplete ()
			{
				// OnComplete is also argument-free and is forwarded directly to the Java object.
				if (id_onComplete == IntPtr.Zero)
					id_onComplete = JNIEnv.GetMethodID (class_ref, "onComplete", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onComplete);
			}

			static IntPtr id_onError_Ljava_lang_Throwable_;
			[global::Android.Runtime.Register ("onError", "(Ljava/lang/Throwable;)V", "")]
			public unsafe void OnError (global::Java.Lang.Throwable t)
			{
				// OnError passes the throwable as a single JValue and keeps the managed wrapper
				// alive until the call returns.
				if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
					id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Throwable;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (t);
				JNIEnv.CallVoidMethod (Handle, id_onError_Ljava_lang_Throwable_, __args);
				GC.KeepAlive (t);
			}

			static IntPtr id_onNext_Ljava_lang_Object_;
			[global::Android.Runtime.Register ("onNext", "(Ljava/lang/Object;)V", "")]
			public unsafe void OnNext (global::Java.Lang.Object t)
			{
				if (id_onNext_Ljava_lang_Object_ == IntPtr.Zero)
					id_onNext_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onNext", "(Ljava/lang/Object;)V");
				// The item is converted to an explicit local JNI reference rather than passed as a
				// wrapper, so that reference must be released afterwards.
				IntPtr native_t = JNIEnv.ToLocalJniHandle (t);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_t);
					JNIEnv.CallVoidMethod (Handle, id_onNext_Ljava_lang_Object_, __args);
				} finally {
					// Deletes the local reference in finally so it is released even when the Java
					// call throws, preventing local references from piling up across many items.
					JNIEnv.DeleteLocalRef (native_t);
					GC.KeepAlive (t);
				}
			}

			static IntPtr id_request_J;
			[global::Android.Runtime.Register ("request", "(J)V", "")]
			public unsafe void Request (long n)
			{
				if (id_request_J == IntPtr.Zero)
					id_request_J = JNIEnv.GetMethodID (class_ref, "request", "(J)V");
				JValue* __args = stackalloc JValue [1];
				// n is passed as a Java long; as a primitive it needs no KeepAlive after the call.
				__args [0] = new JValue (n);
				JNIEnv.CallVoidMethod (Handle, id_request_J, __args);
			}

		}

	}
}
