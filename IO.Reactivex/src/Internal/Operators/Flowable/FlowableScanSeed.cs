/*
 * Binds a Java operator class that takes a seed supplier, plus its nested subscriber class, to C#
 * through JNI, so managed code can build and drive those Java objects without running any operator
 * logic itself. The constructor passes a source Flowable, a Callable and a two-argument function
 * to the Java constructor, and SubscribeActual forwards a subscriber to the resulting instance.
 * ScanSeedSubscriber wraps an existing Java object that derives from AtomicInteger and forwards
 * every signal, request and cancel to it. JNI class references and method IDs are resolved on
 * first use and cached in static fields, so each lookup happens once per type.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace IO.Reactivex.Internal.Operators.Flowable
{
    // Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableScanSeed']"
    [Register("io/reactivex/internal/operators/flowable/FlowableScanSeed", DoNotGenerateAcw=true)]
    [global::Java.Interop.JavaTypeParametersAttribute(new global::System.String[]{"T", "R"})]
    public sealed class FlowableScanSeed : global::IO.Reactivex.Internal.Operators.Flowable.AbstractFlowableWithUpstream {
		// Holds the JNI class reference that FindClass resolves through the ref argument; after
		// the first lookup every instance reuses it, and the new modifier keeps it apart from the
		// base class cache.
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableScanSeed", ref java_class_handle);
			}
		}

		// Supplies the binding base with the Java class and managed type this wrapper represents.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FlowableScanSeed); }
		}

		// Attaches this wrapper to a Java object that already exists, with transfer saying who
		// owns the passed reference afterwards.
		internal FlowableScanSeed (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Method ID of the three-argument Java constructor, looked up on first construction and
		// reused after that.
		static IntPtr id_ctor_Lio_reactivex_Flowable_Ljava_util_concurrent_Callable_Lio_reactivex_functions_BiFunction_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableScanSeed']/constructor[@name='FlowableScanSeed' and count(parameter)=3 and parameter[1][@type='io.reactivex.Flowable'] and parameter[2][@type='java.util.concurrent.Callable'] and parameter[3][@type='io.reactivex.functions.BiFunction']]"
		[Register (".ctor", "(Lio/reactivex/Flowable;Ljava/util/concurrent/Callable;Lio/reactivex/functions/BiFunction;)V", "")]
		public unsafe FlowableScanSeed (global::IO.Reactivex.Flowable source, global::Java.Util.Concurrent.ICallable seedSupplier, global::IO.Reactivex.Functions.IBiFunction accumulator) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Leaves an already attached Java object in place instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// The three arguments are packed in the order of the JNI signature: source, seed
			// supplier, accumulator; swapping them would pass objects of the wrong Java type.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (source);
			__args [1] = new JValue (seedSupplier);
			__args [2] = new JValue (accumulator);
			if (GetType () != typeof (FlowableScanSeed)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lio/reactivex/Flowable;Ljava/util/concurrent/Callable;Lio/reactivex/functions/BiFunction;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lio/reactivex/Flowable;Ljava/util/concurrent/Callable;Lio/reactivex/functions/BiFunction;)V", __args);
				return;
			}

			// Resolves the constructor ID lazily; the descriptor must match the Java constructor
			// parameter list exactly.
			if (id_ctor_Lio_reactivex_Flowable_Ljava_util_concurrent_Callable_Lio_reactivex_functions_BiFunction_ == IntPtr.Zero)
				id_ctor_Lio_reactivex_Flowable_Ljava_util_concurrent_Callable_Lio_reactivex_functions_BiFunction_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lio/reactivex/Flowable;Ljava/util/concurrent/Callable;Lio/reactivex/functions/BiFunction;)V");
			// StartCreateInstance allocates the Java object, SetHandle binds it with
			// TransferLocalRef so this wrapper owns the reference, and FinishCreateInstance then
			// runs the constructor on that handle, so the order of these three calls cannot
			// change.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_reactivex_Flowable_Ljava_util_concurrent_Callable_Lio_reactivex_functions_BiFunction_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_reactivex_Flowable_Ljava_util_concurrent_Callable_Lio_reactivex_functions_BiFunction_, __args);
			// All three argument wrappers stay reachable until the JNI calls are done, so none of
			// them can be finalized while its handle is still in the JValue array.
			GC.KeepAlive (source);
			GC.KeepAlive (seedSupplier);
			GC.KeepAlive (accumulator);
		}

		// Method ID for subscribeActual, cached in a static field once found.
		static IntPtr id_subscribeActual_Lorg_reactivestreams_Subscriber_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableScanSeed']/method[@name='subscribeActual' and count(parameter)=1 and parameter[1][@type='org.reactivestreams.Subscriber']]"
		[Register ("subscribeActual", "(Lorg/reactivestreams/Subscriber;)V", "")]
		public override unsafe void SubscribeActual (global::Org.Reactivestreams.ISubscriber s)
		{
			if (id_subscribeActual_Lorg_reactivestreams_Subscriber_ == IntPtr.Zero)
				id_subscribeActual_Lorg_reactivestreams_Subscriber_ = JNIEnv.GetMethodID (class_ref, "subscribeActual", "(Lorg/reactivestreams/Subscriber;)V");
			// Forwards the subscriber to the Java instance through Handle; KeepAlive afterwards
			// keeps s alive for the length of the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (s);
			JNIEnv.CallVoidMethod  (Handle, id_subscribeActual_Lorg_reactivestreams_Subscriber_, __args);
			GC.KeepAlive (s);
		}
		
		// Nested wrapper whose Java class derives from AtomicInteger, so through this binding it
		// also exposes the AtomicInteger members besides the subscriber and subscription methods;
		// only the internal handle constructor is shown, so instances wrap existing Java objects.
		[Register("io/reactivex/internal/operators/flowable/FlowableScanSeed$ScanSeedSubscriber", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParametersAttribute(new global::System.String[]{"T", "R"})]
		public sealed class ScanSeedSubscriber : global::Java.Util.Concurrent.Atomic.AtomicInteger, global::IO.Reactivex.IFlowableSubscriber, global::Org.Reactivestreams.ISubscriber, global::Org.Reactivestreams.ISubscription {
				// The nested Java class needs its own class reference, so it keeps a cache
				// separate from the outer class.
				internal static new IntPtr java_class_handle;
				internal static new IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableScanSeed$ScanSeedSubscriber", ref java_class_handle);
					}
				}

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (FlowableScanSeed.ScanSeedSubscriber); }
				}

				internal ScanSeedSubscriber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
				// Every forwarding method here follows the same two steps: cache the method ID in
				// a static field on first use, then invoke the Java method on Handle.
				static IntPtr id_cancel;
				// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableScanSeed.ScanSeedSubscriber']/method[@name='cancel' and count(parameter)=0]"
				[Register ("cancel", "()V", "")]
				public void Cancel ()
				{
					if (id_cancel == IntPtr.Zero)
						id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
					JNIEnv.CallVoidMethod  (Handle, id_cancel);
				}

				static IntPtr id_onComplete;
				// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableScanSeed.ScanSeedSubscriber']/method[@name='onComplete' and count(parameter)=0]"
				[Register ("onComplete", "()V", "")]
				public void OnComplete ()
				{
					if (id_onComplete == IntPtr.Zero)
						id_onComplete = JNIEnv.GetMethodID (class_ref, "onComplete", "()V");
					// Takes no arguments, so there is no JValue array and nothing to keep alive.
					JNIEnv.CallVoidMethod  (Handle, id_onComplete);
				}

				static IntPtr id_onError_Ljava_lang_Throwable_;
				// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableScanSeed.ScanSeedSubscriber']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
				[Register ("onError", "(Ljava/lang/Throwable;)V", "")]
				public unsafe void OnError (global::Java.Lang.Throwable t)
				{
					if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
						id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Throwable;)V");
					// The error passes as its wrapper's Java handle, and KeepAlive keeps that
					// wrapper from being collected before the call ends.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (t);
					JNIEnv.CallVoidMethod  (Handle, id_onError_Ljava_lang_Throwable_, __args);
					GC.KeepAlive (t);
				}

				static IntPtr id_onNext_Ljava_lang_Object_;
				// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableScanSeed.ScanSeedSubscriber']/method[@name='onNext' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
				[Register ("onNext", "(Ljava/lang/Object;)V", "")]
				public unsafe void OnNext (global::Java.Lang.Object t)
				{
					if (id_onNext_Ljava_lang_Object_ == IntPtr.Zero)
						id_onNext_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onNext", "(Ljava/lang/Object;)V");
					// Makes a JNI local reference for t just for this call; the finally block
					// deletes it even if the Java call throws, so a long run of OnNext calls
					// cannot fill the local reference table, and KeepAlive holds t until then.
					IntPtr native_t = JNIEnv.ToLocalJniHandle (t);
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_t);
						JNIEnv.CallVoidMethod  (Handle, id_onNext_Ljava_lang_Object_, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_t);
						GC.KeepAlive (t);
					}
				}

				static IntPtr id_onSubscribe_Lorg_reactivestreams_Subscription_;
				// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableScanSeed.ScanSeedSubscriber']/method[@name='onSubscribe' and count(parameter)=1 and parameter[1][@type='org.reactivestreams.Subscription']]"
				[Register ("onSubscribe", "(Lorg/reactivestreams/Subscription;)V", "")]
				public unsafe void OnSubscribe (global::Org.Reactivestreams.ISubscription s)
				{
					if (id_onSubscribe_Lorg_reactivestreams_Subscription_ == IntPtr.Zero)
						id_onSubscribe_Lorg_reactivestreams_Subscription_ = JNIEnv.GetMethodID (class_ref, "onSubscribe", "(Lorg/reactivestreams/Subscription;)V");
					// The subscription reaches Java as its handle, so whatever object is passed
					// must be backed by a Java object that the Java side can call back.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (s);
					JNIEnv.CallVoidMethod  (Handle, id_onSubscribe_Lorg_reactivestreams_Subscription_, __args);
					GC.KeepAlive (s);
				}

				static IntPtr id_request_J;
				// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableScanSeed.ScanSeedSubscriber']/method[@name='request' and count(parameter)=1 and parameter[1][@type='long']]"
				[Register ("request", "(J)V", "")]
				public unsafe void Request (long n)
				{
					if (id_request_J == IntPtr.Zero)
						id_request_J = JNIEnv.GetMethodID (class_ref, "request", "(J)V");
					// n is a primitive copied into the JValue, so no object handle is involved and
					// no KeepAlive follows the call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (n);
					JNIEnv.CallVoidMethod  (Handle, id_request_J, __args);
				}
			}
		}
}
