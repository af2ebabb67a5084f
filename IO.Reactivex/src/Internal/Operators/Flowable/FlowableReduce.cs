/*
 * Exposes a Java reduce flowable operator and its nested subscriber to .NET by forwarding each
 * call through JNI to the Java object behind a held handle. The public constructor builds the Java
 * instance from a source flowable and a two-argument reducer function. ReduceSubscriber derives
 * from a deferred-scalar subscription type and has no public constructor, so it can only wrap a
 * Java instance that already exists. Class references and method IDs are looked up on first use
 * and kept in static fields for later calls.
 */
using System;
using Android.Runtime;

namespace IO.Reactivex.Internal.Operators.Flowable {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableReduce']"
	[global::Android.Runtime.Register ("io/reactivex/internal/operators/flowable/FlowableReduce", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public sealed partial class FlowableReduce : global::IO.Reactivex.Internal.Operators.Flowable.AbstractFlowableWithUpstream {
		// Cached Java class reference, filled on the first read of class_ref.
		static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableReduce", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FlowableReduce); }
		}

		// Wraps an existing Java object; transfer decides who owns the given reference.
		internal FlowableReduce (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// ID of the two-argument Java constructor, resolved once and shared by every exact-type
		// construction.
		static IntPtr id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_BiFunction_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableReduce']/constructor[@name='FlowableReduce' and count(parameter)=2 and parameter[1][@type='io.reactivex.Flowable&lt;T&gt;'] and parameter[2][@type='io.reactivex.functions.BiFunction&lt;T, T, T&gt;']]"
		[Register (".ctor", "(Lio/reactivex/Flowable;Lio/reactivex/functions/BiFunction;)V", "")]
		public unsafe FlowableReduce (global::IO.Reactivex.Flowable source, global::IO.Reactivex.Functions.IBiFunction reducer)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, so nothing more is created.
			if (Handle != IntPtr.Zero)
				return;


			// Arguments follow the Java order of source then reducer, matching the signature
			// string.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (source);
			__args [1] = new JValue (reducer);
			// A managed subclass is created through its runtime type, so its own Java peer class
			// is used rather than this class's cached constructor ID.
			if (GetType () != typeof (FlowableReduce)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lio/reactivex/Flowable;Lio/reactivex/functions/BiFunction;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance reads Handle, so SetHandle must run first.
				JNIEnv.FinishCreateInstance (Handle, "(Lio/reactivex/Flowable;Lio/reactivex/functions/BiFunction;)V", __args);
				return;
			}

			// Exact-type path: `<init>` is looked up only on the first construction.
			if (id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_BiFunction_ == IntPtr.Zero)
				id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_BiFunction_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lio/reactivex/Flowable;Lio/reactivex/functions/BiFunction;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_BiFunction_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_BiFunction_, __args);
			// Keeps source and reducer reachable until the JNI calls using their handles have
			// returned.
			GC.KeepAlive (source);
			GC.KeepAlive (reducer);
		}

		// Cached ID of subscribeActual for this class.
		static IntPtr id_subscribeActual_Lorg_reactivestreams_Subscriber_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableReduce']/method[@name='subscribeActual' and count(parameter)=1 and parameter[1][@type='org.reactivestreams.Subscriber&lt;? super T&gt;']]"
		[Register ("subscribeActual", "(Lorg/reactivestreams/Subscriber;)V", "")]
		public override unsafe void SubscribeActual (global::Org.Reactivestreams.ISubscriber s)
		{
			if (id_subscribeActual_Lorg_reactivestreams_Subscriber_ == IntPtr.Zero)
				id_subscribeActual_Lorg_reactivestreams_Subscriber_ = JNIEnv.GetMethodID (class_ref, "subscribeActual", "(Lorg/reactivestreams/Subscriber;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (s);
			// Virtual JNI dispatch runs the Java class's own subscribeActual with the given
			// subscriber.
			JNIEnv.CallVoidMethod  (Handle, id_subscribeActual_Lorg_reactivestreams_Subscriber_, __args);
			GC.KeepAlive (s);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableReduce.ReduceSubscriber']"
		[global::Android.Runtime.Register ("io/reactivex/internal/operators/flowable/FlowableReduce$ReduceSubscriber", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public sealed partial class ReduceSubscriber : global::IO.Reactivex.Internal.Subscriptions.DeferredScalarSubscription, global::IO.Reactivex.IFlowableSubscriber {
			// ReduceSubscriber keeps its own class cache, pointing at the nested Java class.
			static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableReduce$ReduceSubscriber", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ReduceSubscriber); }
			}

			// The only route to a ReduceSubscriber from .NET is wrapping an existing Java
			// instance.
			internal ReduceSubscriber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// onComplete, onError, onNext and onSubscribe each forward one subscriber signal to
			// the Java object.
			static IntPtr id_onComplete;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableReduce.ReduceSubscriber']/method[@name='onComplete' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onComplete", "()V", "")]
			unsafe public void OnComplete ()
			{
				if (id_onComplete == IntPtr.Zero)
					id_onComplete = JNIEnv.GetMethodID (class_ref, "onComplete", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onComplete);
			}

			static IntPtr id_onError_Ljava_lang_Throwable_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableReduce.ReduceSubscriber']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
			[global::Android.Runtime.Register ("onError", "(Ljava/lang/Throwable;)V", "")]
			public unsafe void OnError (global::Java.Lang.Throwable t)
			{
				if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
					id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Throwable;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (t);
				// The throwable goes over by handle and is kept alive until the call returns.
				JNIEnv.CallVoidMethod (Handle, id_onError_Ljava_lang_Throwable_, __args);
				GC.KeepAlive (t);
			}

			static IntPtr id_onNext_Ljava_lang_Object_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableReduce.ReduceSubscriber']/method[@name='onNext' and count(parameter)=1 and parameter[1][@type='T']]"
			[global::Android.Runtime.Register ("onNext", "(Ljava/lang/Object;)V", "")]
			unsafe public void OnNext (global::Java.Lang.Object t)
			{
				if (id_onNext_Ljava_lang_Object_ == IntPtr.Zero)
					id_onNext_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onNext", "(Ljava/lang/Object;)V");
				// The item becomes a local JNI reference owned by this method.
				IntPtr native_t = JNIEnv.ToLocalJniHandle (t);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_t);
					JNIEnv.CallVoidMethod (Handle, id_onNext_Ljava_lang_Object_, __args);
				} finally {
					// Deleting in finally frees the reference even if the Java call throws, and t
					// stays alive past that point.
					JNIEnv.DeleteLocalRef (native_t);
					GC.KeepAlive (t);
				}
			}

			// Cached ID for onSubscribe on this nested class.
			static IntPtr id_onSubscribe_Lorg_reactivestreams_Subscription_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableReduce.ReduceSubscriber']/method[@name='onSubscribe' and count(parameter)=1 and parameter[1][@type='org.reactivestreams.Subscription']]"
			[global::Android.Runtime.Register ("onSubscribe", "(Lorg/reactivestreams/Subscription;)V", "")]
			public unsafe void OnSubscribe (global::Org.Reactivestreams.ISubscription s)
			{
				if (id_onSubscribe_Lorg_reactivestreams_Subscription_ == IntPtr.Zero)
					id_onSubscribe_Lorg_reactivestreams_Subscription_ = JNIEnv.GetMethodID (class_ref, "onSubscribe", "(Lorg/reactivestreams/Subscription;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (s);
				JNIEnv.CallVoidMethod (Handle, id_onSubscribe_Lorg_reactivestreams_Subscription_, __args);
				GC.KeepAlive (s);
			}

		}
	}
}
