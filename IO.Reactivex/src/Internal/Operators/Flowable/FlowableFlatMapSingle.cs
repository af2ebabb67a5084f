/*
 * Wraps a Java operator class, and its nested subscriber class, so that managed code can construct
 * and call them over JNI. The class mirrors the Maybe-based operator: it extends
 * AbstractFlowableWithUpstream and takes a Flowable source, a Function mapper, a delayError flag
 * and maxConcurrency. The Java object is created once in the constructor, and its handle is what
 * every later call targets. Method IDs are resolved lazily and kept in static fields, one per
 * method. The nested subscriber is only reachable by wrapping an existing Java instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Reactivex.Internal.Operators.Flowable {
	/// <summary>
	/// <para>Java name: io/reactivex/internal/operators/flowable/FlowableFlatMapSingle</para>
	/// </summary>
	/// <java-name>
	/// io/reactivex/internal/operators/flowable/FlowableFlatMapSingle
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute ("io/reactivex/internal/operators/flowable/FlowableFlatMapSingle", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T", "R"})]
	public sealed class FlowableFlatMapSingle : global::IO.Reactivex.Internal.Operators.Flowable.AbstractFlowableWithUpstream {
		// Starts at zero and is set by class_ref's first FindClass, so the class lookup is paid
		// once.
		internal static new IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableFlatMapSingle", ref java_class_handle);
			}
		}

		// These two overrides identify this wrapper's Java class and managed type to the base
		// class, which uses them when dispatching calls.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FlowableFlatMapSingle); }
		}

		// Used when an existing Java object has to be represented in managed code; no Java
		// constructor runs.
		internal FlowableFlatMapSingle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_Function_ZI;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableFlatMapSingle']/constructor[@name='FlowableFlatMapSingle' and count(parameter)=4 and parameter[1][@type='io.reactivex.Flowable'] and parameter[2][@type='io.reactivex.functions.Function'] and parameter[3][@type='boolean'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Lio/reactivex/Flowable;Lio/reactivex/functions/Function;ZI)V", "")]
		public unsafe FlowableFlatMapSingle (global::IO.Reactivex.Flowable source, global::IO.Reactivex.Functions.IFunction mapper, bool delayError, int maxConcurrency) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached. Returning keeps that
			// object and skips creating a new one.
			if (Handle != IntPtr.Zero)
				return;

			// The argument order matches "(Flowable, Function, boolean, int)". For example,
			// __args[3] holds maxConcurrency as a JNI int.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (source);
			__args [1] = new JValue (mapper);
			__args [2] = new JValue (delayError);
			__args [3] = new JValue (maxConcurrency);
			if (GetType () != typeof (FlowableFlatMapSingle)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lio/reactivex/Flowable;Lio/reactivex/functions/Function;ZI)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lio/reactivex/Flowable;Lio/reactivex/functions/Function;ZI)V", __args);
				return;
			}

			// The <init> ID is fetched only when the cached field is still zero, that is, on the
			// first construction.
			if (id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_Function_ZI == IntPtr.Zero)
				id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_Function_ZI = JNIEnv.GetMethodID (class_ref, "<init>", "(Lio/reactivex/Flowable;Lio/reactivex/functions/Function;ZI)V");
			// Two-step creation: the new object's local reference is adopted as this wrapper's
			// handle, then FinishCreateInstance runs the constructor with __args.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_Function_ZI, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_Function_ZI, __args);
			// source and mapper stay reachable until the Java constructor has consumed their
			// handles; the value arguments need no such guard.
			GC.KeepAlive (source);
			GC.KeepAlive (mapper);
		}

		static IntPtr id_subscribeActual_Lorg_reactivestreams_Subscriber_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableFlatMapSingle']/method[@name='subscribeActual' and count(parameter)=1 and parameter[1][@type='org.reactivestreams.Subscriber']]"
		[Register ("subscribeActual", "(Lorg/reactivestreams/Subscriber;)V", "")]
		public override unsafe void SubscribeActual (global::Org.Reactivestreams.ISubscriber s)
		{
			// The subscribeActual ID is cached in this class's own static field, separate from the
			// Maybe operator's identically named field.
			if (id_subscribeActual_Lorg_reactivestreams_Subscriber_ == IntPtr.Zero)
				id_subscribeActual_Lorg_reactivestreams_Subscriber_ = JNIEnv.GetMethodID (class_ref, "subscribeActual", "(Lorg/reactivestreams/Subscriber;)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (s);
			// The call goes to the Java subscribeActual of this instance, which receives the
			// subscriber's handle; GC.KeepAlive then holds s until it returns.
			JNIEnv.CallVoidMethod (Handle,  id_subscribeActual_Lorg_reactivestreams_Subscriber_, __args);
			GC.KeepAlive (s);
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableFlatMapSingle.FlatMapSingleSubscriber']"
		[global::Android.Runtime.RegisterAttribute ("io/reactivex/internal/operators/flowable/FlowableFlatMapSingle$FlatMapSingleSubscriber", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T", "R"})]
		public sealed class FlatMapSingleSubscriber : global::Java.Util.Concurrent.Atomic.AtomicInteger, global::IO.Reactivex.IFlowableSubscriber, global::Org.Reactivestreams.ISubscriber, global::Org.Reactivestreams.ISubscription {
			// Class handle for the nested $FlatMapSingleSubscriber Java class, resolved and cached
			// independently of the outer class.
			internal static new IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableFlatMapSingle$FlatMapSingleSubscriber", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (FlatMapSingleSubscriber); }
			}

			// No public constructor exists, so managed code only gets this subscriber by wrapping
			// a Java instance.
			internal FlatMapSingleSubscriber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_cancel;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableFlatMapSingle.FlatMapSingleSubscriber']/method[@name='cancel' and count(parameter)=0]"
			[Register ("cancel", "()V", "")]
			public void Cancel ()
			{
				// Cancel needs no arguments; after the one-time ID lookup, it is a single void
				// call on the Java object.
				if (id_cancel == IntPtr.Zero)
					id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
				JNIEnv.CallVoidMethod (Handle,  id_cancel);
			}

			static IntPtr id_onComplete;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableFlatMapSingle.FlatMapSingleSubscriber']/method[@name='onComplete' and count(parameter)=0]"
			[Register ("onComplete", "()V", "")]
			public void OnComplete ()
			{
				if (id_onComplete == IntPtr.Zero)
					id_onComplete = JNIEnv.GetMethodID (class_ref, "onComplete", "()V");
				// onComplete is forwarded in the same way, with no arguments and no local
				// references to release.
				JNIEnv.CallVoidMethod (Handle,  id_onComplete);
			}

			static IntPtr id_onError_Ljava_lang_Throwable_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableFlatMapSingle.FlatMapSingleSubscriber']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
			[Register ("onError", "(Ljava/lang/Throwable;)V", "")]
			public unsafe void OnError (global::Java.Lang.Throwable t)
			{
				if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
					id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Throwable;)V");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (t);
				// The Throwable's own handle is passed directly, and it is kept alive until the
				// call returns.
				JNIEnv.CallVoidMethod (Handle,  id_onError_Ljava_lang_Throwable_, __args);
				GC.KeepAlive (t);
			}

			static IntPtr id_onNext_Ljava_lang_Object_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableFlatMapSingle.FlatMapSingleSubscriber']/method[@name='onNext' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("onNext", "(Ljava/lang/Object;)V", "")]
			public unsafe void OnNext (global::Java.Lang.Object t)
			{
				if (id_onNext_Ljava_lang_Object_ == IntPtr.Zero)
					id_onNext_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onNext", "(Ljava/lang/Object;)V");
				// A separate local reference is made for the item, so the Java call receives a
				// reference that this method owns and must release.
				IntPtr native_t = JNIEnv.ToLocalJniHandle (t);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_t);
					JNIEnv.CallVoidMethod (Handle,  id_onNext_Ljava_lang_Object_, __args);
				} finally {
					// The finally block releases the local reference and keeps t alive on both the
					// normal and the exception path, so repeated OnNext calls do not accumulate
					// references.
					JNIEnv.DeleteLocalRef (native_t);
					GC.KeepAlive (t);
				}
			}

			static IntPtr id_onSubscribe_Lorg_reactivestreams_Subscription_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableFlatMapSingle.FlatMapSingleSubscriber']/method[@name='onSubscribe' and count(parameter)=1 and parameter[1][@type='org.reactivestreams.Subscription']]"
			[Register ("onSubscribe", "(Lorg/reactivestreams/Subscription;)V", "")]
			public unsafe void OnSubscribe (global::Org.Reactivestreams.ISubscription s)
			{
				if (id_onSubscribe_Lorg_reactivestreams_Subscription_ == IntPtr.Zero)
					id_onSubscribe_Lorg_reactivestreams_Subscription_ = JNIEnv.GetMethodID (class_ref, "onSubscribe", "(Lorg/reactivestreams/Subscription;)V");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (s);
				JNIEnv.CallVoidMethod (Handle,  id_onSubscribe_Lorg_reactivestreams_Subscription_, __args);
				GC.KeepAlive (s);
			}

			static IntPtr id_request_J;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableFlatMapSingle.FlatMapSingleSubscriber']/method[@name='request' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("request", "(J)V", "")]
			public unsafe void Request (long n)
			{
				if (id_request_J == IntPtr.Zero)
					id_request_J = JNIEnv.GetMethodID (class_ref, "request", "(J)V");

				// n is copied as a JNI long; there is no object to keep alive, so the method ends
				// with the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (n);
				JNIEnv.CallVoidMethod (Handle,  id_request_J, __args);
			}

		}

	}
}
