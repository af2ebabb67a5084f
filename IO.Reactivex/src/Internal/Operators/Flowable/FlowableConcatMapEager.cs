/*
 * Lets managed code create and subscribe to a Java operator object through JNI. Its methods
 * forward to the Java object, and it keeps no state beyond its handle and the cached class and
 * method IDs. Construction creates the Java peer from five values: an upstream Flowable, a mapping
 * function, a maximum concurrency, a prefetch count and an error mode. After that, SubscribeActual
 * hands each subscriber to the Java side. The nested subscriber type implements both Subscriber
 * and Subscription and exposes InnerNext, InnerError and InnerComplete, each forwarded to the Java
 * method of the same name.
 */
using System;
using Android.Runtime;

namespace IO.Reactivex.Internal.Operators.Flowable {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableConcatMapEager']"
	[global::Android.Runtime.Register ("io/reactivex/internal/operators/flowable/FlowableConcatMapEager", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T", "R"})]
	public sealed class FlowableConcatMapEager : global::IO.Reactivex.Internal.Operators.Flowable.AbstractFlowableWithUpstream {
		// Cached JNI class reference, filled on the first read of class_ref so later reads skip
		// the lookup.
		static IntPtr java_class_handle;
		// Resolves the Java class by its internal name and stores it in java_class_handle; every
		// method ID lookup below depends on this reference.
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableConcatMapEager", ref java_class_handle);
			}
		}

		// Reports to the base wrapper the Java class this binding stands for: this class itself,
		// not AbstractFlowableWithUpstream.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		// The managed counterpart of ThresholdClass; both must name this same class.
		protected override global::System.Type ThresholdType {
			get { return typeof (FlowableConcatMapEager); }
		}


		// Wraps a Java object that already exists; transfer says how the wrapper takes over the
		// given reference, and no Java constructor runs.
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "Instantiated from native code.")]
		internal FlowableConcatMapEager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		// JNI method ID of the five-argument Java constructor, looked up on first use and shared
		// by all instances.
		static IntPtr id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_Function_IILio_reactivex_internal_util_ErrorMode_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableConcatMapEager']/constructor[@name='FlowableConcatMapEager' and count(parameter)=5 and parameter[1][@type='io.reactivex.Flowable'] and parameter[2][@type='io.reactivex.functions.Function'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='io.reactivex.internal.util.ErrorMode']]"
		[Register (".ctor", "(Lio/reactivex/Flowable;Lio/reactivex/functions/Function;IILio/reactivex/internal/util/ErrorMode;)V", "")]
		public unsafe FlowableConcatMapEager (global::IO.Reactivex.Flowable source, global::IO.Reactivex.Functions.IFunction mapper, int maxConcurrency, int prefetch, global::IO.Reactivex.Internal.Util.ErrorMode errorMode)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this wrapper, so no new
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Arguments go in signature order: Flowable, Function, int, int, ErrorMode. With
			// maxConcurrency 4 and prefetch 16, slots 2 and 3 hold 4 and 16 as plain ints,
			// matching the II in the signature. Swapping the two would pass each value to the
			// other's parameter, and JNI cannot catch that because both are int.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (source);
			__args [1] = new JValue (mapper);
			__args [2] = new JValue (maxConcurrency);
			__args [3] = new JValue (prefetch);
			__args [4] = new JValue (errorMode);
			if (GetType () != typeof (FlowableConcatMapEager)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lio/reactivex/Flowable;Lio/reactivex/functions/Function;IILio/reactivex/internal/util/ErrorMode;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lio/reactivex/Flowable;Lio/reactivex/functions/Function;IILio/reactivex/internal/util/ErrorMode;)V", __args);
				return;
			}

			// The <init> ID is fetched only while the static field is still zero; later
			// constructions reuse it.
			if (id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_Function_IILio_reactivex_internal_util_ErrorMode_ == IntPtr.Zero)
				id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_Function_IILio_reactivex_internal_util_ErrorMode_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lio/reactivex/Flowable;Lio/reactivex/functions/Function;IILio/reactivex/internal/util/ErrorMode;)V");
			// StartCreateInstance allocates the Java object and returns a local reference, which
			// SetHandle takes over through TransferLocalRef so the wrapper owns it from here on.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_Function_IILio_reactivex_internal_util_ErrorMode_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor, with the same argument array, on the object already bound
			// to Handle.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_Function_IILio_reactivex_internal_util_ErrorMode_, __args);

			// source, mapper and errorMode only placed their JNI handles in __args, so they are
			// kept reachable until both JNI calls finish; the two ints were copied by value and
			// need no KeepAlive.
			GC.KeepAlive (source);
			GC.KeepAlive (mapper);
			GC.KeepAlive (errorMode);
		}



		// Cached method ID for subscribeActual, shared across instances and set on the first call.
		static IntPtr id_subscribeActual_Lorg_reactivestreams_Subscriber_;
		[Register ("subscribeActual", "(Lorg/reactivestreams/Subscriber;)V", "")]
		public unsafe override void SubscribeActual (global::Org.Reactivestreams.ISubscriber s)
		{
			// After the one-time ID lookup, the call runs the Java subscribeActual with s as its
			// only argument, so the subscription work happens on the Java side.
			if (id_subscribeActual_Lorg_reactivestreams_Subscriber_ == IntPtr.Zero)
				id_subscribeActual_Lorg_reactivestreams_Subscriber_ = JNIEnv.GetMethodID (class_ref, "subscribeActual", "(Lorg/reactivestreams/Subscriber;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (s);
			JNIEnv.CallVoidMethod  (Handle, id_subscribeActual_Lorg_reactivestreams_Subscriber_, __args);
			// Keeps the managed wrapper of s reachable until the Java call has returned, so its
			// handle stays valid during the call.
			GC.KeepAlive (s);
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableConcatMapEager.ConcatMapEagerDelayErrorSubscriber']"
		[global::Android.Runtime.Register ("io/reactivex/internal/operators/flowable/FlowableConcatMapEager$ConcatMapEagerDelayErrorSubscriber", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T", "R"})]
		public sealed class ConcatMapEagerDelayErrorSubscriber : global::Java.Util.Concurrent.Atomic.AtomicInteger, global::IO.Reactivex.IFlowableSubscriber, global::Org.Reactivestreams.ISubscriber, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::IO.Reactivex.Internal.Subscribers.IInnerQueuedSubscriberSupport, global::Org.Reactivestreams.ISubscription {
			// The nested subscriber extends AtomicInteger and implements Subscriber, Subscription
			// and the inner-queued support interface. One Java object can therefore take upstream
			// signals, be requested and cancelled by the downstream, and receive callbacks from
			// inner subscribers. This field caches its class reference the same way the outer
			// class does.
			static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableConcatMapEager$ConcatMapEagerDelayErrorSubscriber", ref java_class_handle);
				}
			}

			// Binds this wrapper to the nested Java class rather than to AtomicInteger, which it
			// extends.
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ConcatMapEagerDelayErrorSubscriber); }
			}


			// This type has no constructor that creates a Java object, so instances only come from
			// wrapping an existing Java subscriber by handle.
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "Instantiated from native code.")]
			internal ConcatMapEagerDelayErrorSubscriber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}


			// Each method ID in this class is looked up on its method's first call and kept in its
			// own static field.
			static IntPtr id_cancel;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableConcatMapEager.ConcatMapEagerDelayErrorSubscriber']/method[@name='cancel' and count(parameter)=0]"
			[Register ("cancel", "()V", "")]
			public void Cancel ()
			{
					// Cancel takes no arguments, so only Handle and the cached ID go to JNI.
					if (id_cancel == IntPtr.Zero)
							id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
							JNIEnv.CallVoidMethod  (Handle, id_cancel);
			}


			static IntPtr id_drain;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableConcatMapEager.ConcatMapEagerDelayErrorSubscriber']/method[@name='drain' and count(parameter)=0]"
			[Register ("drain", "()V", "")]
			public void Drain ()
			{
					// Forwards to the Java drain with no arguments; whatever it does runs entirely
					// in Java.
					if (id_drain == IntPtr.Zero)
							id_drain = JNIEnv.GetMethodID (class_ref, "drain", "()V");
							JNIEnv.CallVoidMethod  (Handle, id_drain);
			}


			static IntPtr id_innerComplete_Lio_reactivex_internal_subscribers_InnerQueuedSubscriber_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableConcatMapEager.ConcatMapEagerDelayErrorSubscriber']/method[@name='innerComplete' and count(parameter)=1 and parameter[1][@type='io.reactivex.internal.subscribers.InnerQueuedSubscriber']]"
			[Register ("innerComplete", "(Lio/reactivex/internal/subscribers/InnerQueuedSubscriber;)V", "")]
			public unsafe void InnerComplete (global::IO.Reactivex.Internal.Subscribers.InnerQueuedSubscriber inner)
			{
					if (id_innerComplete_Lio_reactivex_internal_subscribers_InnerQueuedSubscriber_ == IntPtr.Zero)
							id_innerComplete_Lio_reactivex_internal_subscribers_InnerQueuedSubscriber_ = JNIEnv.GetMethodID (class_ref, "innerComplete", "(Lio/reactivex/internal/subscribers/InnerQueuedSubscriber;)V");
				// The inner subscriber's handle is the single argument, and its wrapper is kept
				// alive until the call returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (inner);
							JNIEnv.CallVoidMethod  (Handle, id_innerComplete_Lio_reactivex_internal_subscribers_InnerQueuedSubscriber_, __args);
				GC.KeepAlive (inner);
			}


			static IntPtr id_innerError_Lio_reactivex_internal_subscribers_InnerQueuedSubscriber_Ljava_lang_Throwable_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableConcatMapEager.ConcatMapEagerDelayErrorSubscriber']/method[@name='innerError' and count(parameter)=2 and parameter[1][@type='io.reactivex.internal.subscribers.InnerQueuedSubscriber'] and parameter[2][@type='java.lang.Throwable']]"
			[Register ("innerError", "(Lio/reactivex/internal/subscribers/InnerQueuedSubscriber;Ljava/lang/Throwable;)V", "")]
			public unsafe void InnerError (global::IO.Reactivex.Internal.Subscribers.InnerQueuedSubscriber inner, global::Java.Lang.Throwable e)
			{
					if (id_innerError_Lio_reactivex_internal_subscribers_InnerQueuedSubscriber_Ljava_lang_Throwable_ == IntPtr.Zero)
							id_innerError_Lio_reactivex_internal_subscribers_InnerQueuedSubscriber_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "innerError", "(Lio/reactivex/internal/subscribers/InnerQueuedSubscriber;Ljava/lang/Throwable;)V");
				// Two slots in signature order: first the inner subscriber that failed, then the
				// Throwable it reported.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (inner);
				__args [1] = new JValue (e);
							JNIEnv.CallVoidMethod  (Handle, id_innerError_Lio_reactivex_internal_subscribers_InnerQueuedSubscriber_Ljava_lang_Throwable_, __args);
				GC.KeepAlive (inner);
				GC.KeepAlive (e);
			}


			static IntPtr id_innerNext_Lio_reactivex_internal_subscribers_InnerQueuedSubscriber_Ljava_lang_Object_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableConcatMapEager.ConcatMapEagerDelayErrorSubscriber']/method[@name='innerNext' and count(parameter)=2 and parameter[1][@type='io.reactivex.internal.subscribers.InnerQueuedSubscriber'] and parameter[2][@type='T']]"
			[Register ("innerNext", "(Lio/reactivex/internal/subscribers/InnerQueuedSubscriber;Ljava/lang/Object;)V", "")]
			public unsafe void InnerNext (global::IO.Reactivex.Internal.Subscribers.InnerQueuedSubscriber inner, global::Java.Lang.Object value)
			{
					if (id_innerNext_Lio_reactivex_internal_subscribers_InnerQueuedSubscriber_Ljava_lang_Object_ == IntPtr.Zero)
							id_innerNext_Lio_reactivex_internal_subscribers_InnerQueuedSubscriber_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "innerNext", "(Lio/reactivex/internal/subscribers/InnerQueuedSubscriber;Ljava/lang/Object;)V");
				// value is typed as Object, so it is turned into a new local JNI reference, and
				// that reference rather than the wrapper is passed in slot 1.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (inner);
					__args [1] = new JValue (native_value);
							JNIEnv.CallVoidMethod  (Handle, id_innerNext_Lio_reactivex_internal_subscribers_InnerQueuedSubscriber_Ljava_lang_Object_, __args);
				} finally {
				// The finally deletes that local reference even when the Java call throws, so
				// repeated InnerNext calls do not pile up entries in the JNI local reference
				// table.
				JNIEnv.DeleteLocalRef (native_value);
				GC.KeepAlive (inner);
				GC.KeepAlive (value);
				}
			}


			static IntPtr id_onComplete;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableConcatMapEager.ConcatMapEagerDelayErrorSubscriber']/method[@name='onComplete' and count(parameter)=0]"
			[Register ("onComplete", "()V", "")]
			public void OnComplete ()
			{
					// Forwards the completion signal with no arguments.
					if (id_onComplete == IntPtr.Zero)
							id_onComplete = JNIEnv.GetMethodID (class_ref, "onComplete", "()V");
							JNIEnv.CallVoidMethod  (Handle, id_onComplete);
			}


			static IntPtr id_onError_Ljava_lang_Throwable_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableConcatMapEager.ConcatMapEagerDelayErrorSubscriber']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
			[Register ("onError", "(Ljava/lang/Throwable;)V", "")]
			public unsafe void OnError (global::Java.Lang.Throwable t)
			{
					if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
							id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Throwable;)V");
				// t is passed as a wrapper handle and kept alive until the Java onError returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (t);
							JNIEnv.CallVoidMethod  (Handle, id_onError_Ljava_lang_Throwable_, __args);
				GC.KeepAlive (t);
			}


			static IntPtr id_onNext_Ljava_lang_Object_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableConcatMapEager.ConcatMapEagerDelayErrorSubscriber']/method[@name='onNext' and count(parameter)=1 and parameter[1][@type='T']]"
			[Register ("onNext", "(Ljava/lang/Object;)V", "")]
			public unsafe void OnNext (global::Java.Lang.Object t)
			{
					if (id_onNext_Ljava_lang_Object_ == IntPtr.Zero)
							id_onNext_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onNext", "(Ljava/lang/Object;)V");
				// Follows the same pattern as InnerNext: a local reference is made for t and
				// released in the finally, so no reference outlives the call.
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
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableConcatMapEager.ConcatMapEagerDelayErrorSubscriber']/method[@name='onSubscribe' and count(parameter)=1 and parameter[1][@type='org.reactivestreams.Subscription']]"
			[Register ("onSubscribe", "(Lorg/reactivestreams/Subscription;)V", "")]
			public unsafe void OnSubscribe (global::Org.Reactivestreams.ISubscription s)
			{
					if (id_onSubscribe_Lorg_reactivestreams_Subscription_ == IntPtr.Zero)
							id_onSubscribe_Lorg_reactivestreams_Subscription_ = JNIEnv.GetMethodID (class_ref, "onSubscribe", "(Lorg/reactivestreams/Subscription;)V");
				// s is the subscription this subscriber is given; its handle is passed straight to
				// the Java onSubscribe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (s);
							JNIEnv.CallVoidMethod  (Handle, id_onSubscribe_Lorg_reactivestreams_Subscription_, __args);
				GC.KeepAlive (s);
			}


			static IntPtr id_request_J;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableConcatMapEager.ConcatMapEagerDelayErrorSubscriber']/method[@name='request' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("request", "(J)V", "")]
			public unsafe void Request (long n)
			{
					if (id_request_J == IntPtr.Zero)
							id_request_J = JNIEnv.GetMethodID (class_ref, "request", "(J)V");
				// n is stored in the JValue as a long, matching the J in the signature, so there
				// is no wrapper to keep alive afterward.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (n);
							JNIEnv.CallVoidMethod  (Handle, id_request_J, __args);
			}

		}
	}
}
