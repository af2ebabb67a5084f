/*
 * Exposes a Java flowable operator class and its nested subscriber to .NET through JNI, forwarding
 * each call to the Java object behind Handle. Each member looks up its Java class or method ID
 * once, caches it in a static field, packs arguments into a stack-allocated JValue array and
 * invokes the Java method, so all behaviour comes from the Java side. The outer class is built
 * either from a source Flowable and a predicate or by wrapping an existing reference, and
 * SubscribeActual passes a subscriber to that Java object. The nested subscriber only wraps an
 * existing Java reference and relays the four subscriber callbacks into it.
 */
using System;
using Android.Runtime;

namespace IO.Reactivex.Internal.Operators.Flowable
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableRetryBiPredicate']"
	[global::Android.Runtime.Register ("io/reactivex/internal/operators/flowable/FlowableRetryBiPredicate", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[]{"T"})]
	public sealed class FlowableRetryBiPredicate : global::IO.Reactivex.Internal.Operators.Flowable.AbstractFlowableWithUpstream {

		// Cached JNI class reference; it stays zero until class_ref first resolves it.
		internal static IntPtr java_class_handle;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1012:ExposeJniHandleProperty", Justification = "For compatibility with Xamarin.Android")]
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle through the ref argument on the first call, so
				// later reads reuse the cached handle.
				return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableRetryBiPredicate", ref java_class_handle);
			}
		}

		// The binding runtime uses this class and ThresholdType below to decide whether a call
		// comes from this exact type or from a managed subclass.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FlowableRetryBiPredicate); }
		}

		// Wraps an existing Java object; transfer says whether this wrapper takes ownership of the
		// passed reference.
		internal FlowableRetryBiPredicate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_BiPredicate_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableRetryBiPredicate']/constructor[@name='FlowableRetryBiPredicate' and count(parameter)=2 and parameter[1][@type='io.reactivex.Flowable'] and parameter[2][@type='io.reactivex.functions.BiPredicate']]"
		[Register (".ctor", "(Lio/reactivex/Flowable;Lio/reactivex/functions/BiPredicate;)V", "")]
		public unsafe FlowableRetryBiPredicate (global::IO.Reactivex.Flowable source, global::IO.Reactivex.Functions.IBiPredicate predicate) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a nonzero Handle here means a peer is already
			// attached and a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Both arguments go into a two-slot stack array in the order of the Java
				// constructor signature, Flowable first and predicate second.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (source);
				__args [1] = new JValue (predicate);

				// For a managed subclass the Java object is created from the runtime type, so the
				// subclass's own Java type is instantiated rather than this class.
				if (GetType () != typeof (FlowableRetryBiPredicate)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lio/reactivex/Flowable;Lio/reactivex/functions/BiPredicate;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lio/reactivex/Flowable;Lio/reactivex/functions/BiPredicate;)V", __args);
					return;
				}

				// The constructor ID is looked up lazily and kept in the static field for every
				// later construction.
				if (id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_BiPredicate_ == IntPtr.Zero)
					id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_BiPredicate_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lio/reactivex/Flowable;Lio/reactivex/functions/BiPredicate;)V");
				// Creation is split into allocation and constructor call so Handle is already set
				// before the Java constructor runs; TransferLocalRef hands the new local reference
				// to this wrapper.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_BiPredicate_, __args),
						JniHandleOwnership.TransferLocalRef);

				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_BiPredicate_, __args);
			} finally {
				// Only native handles were copied into the JValue array, so these calls keep both
				// managed objects alive until the JNI calls above return, even if construction
				// throws.
				global::System.GC.KeepAlive (source);
				global::System.GC.KeepAlive (predicate);
			}
		}

		// Method ID for subscribeActual, resolved on first use.
		static IntPtr id_subscribeActual_Lorg_reactivestreams_Subscriber_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableRetryBiPredicate']/method[@name='subscribeActual' and count(parameter)=1 and parameter[1][@type='org.reactivestreams.Subscriber']]"
		[Register ("subscribeActual", "(Lorg/reactivestreams/Subscriber;)V", "")]
		public unsafe override void SubscribeActual (global::Org.Reactivestreams.ISubscriber s)
		{
			if (id_subscribeActual_Lorg_reactivestreams_Subscriber_ == IntPtr.Zero)
				id_subscribeActual_Lorg_reactivestreams_Subscriber_ = JNIEnv.GetMethodID (class_ref, "subscribeActual", "(Lorg/reactivestreams/Subscriber;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (s);
			// The call is dispatched on this wrapper's Java object, so the Java implementation
			// decides what happens to the subscriber.
			JNIEnv.CallVoidMethod (Handle, id_subscribeActual_Lorg_reactivestreams_Subscriber_, __args);
			// Keeps the subscriber wrapper reachable until the native call has finished using its
			// handle.
			global::System.GC.KeepAlive (s);
		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableRetryBiPredicate.RetryBiSubscriber']"
		[global::Android.Runtime.Register ("io/reactivex/internal/operators/flowable/FlowableRetryBiPredicate$RetryBiSubscriber", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string[]{"T"})]
		public sealed class RetryBiSubscriber : global::Java.Util.Concurrent.Atomic.AtomicInteger, global::IO.Reactivex.IFlowableSubscriber, global::Org.Reactivestreams.ISubscriber {

			// The nested class keeps its own cache; the new modifier on class_ref hides the
			// AtomicInteger binding's member of the same name.
			internal static IntPtr java_class_handle;
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1012:ExposeJniHandleProperty", Justification = "For compatibility with Xamarin.Android")]
			internal static new IntPtr class_ref {
				get {
					// Resolves the nested class using its binary name with the dollar separator.
					return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableRetryBiPredicate$RetryBiSubscriber", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (RetryBiSubscriber); }
			}

			// No public constructor is bound, so instances exist only by wrapping a Java
			// subscriber created elsewhere.
			internal RetryBiSubscriber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_onComplete;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableRetryBiPredicate.RetryBiSubscriber']/method[@name='onComplete' and count(parameter)=0]"
			[Register ("onComplete", "()V", "")]
			public void OnComplete ()
			{
				// Same lazy lookup pattern: zero means the ID has not been fetched yet.
				if (id_onComplete == IntPtr.Zero)
					id_onComplete = JNIEnv.GetMethodID (class_ref, "onComplete", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onComplete);
			}

			static IntPtr id_onError_Ljava_lang_Throwable_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableRetryBiPredicate.RetryBiSubscriber']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
			[Register ("onError", "(Ljava/lang/Throwable;)V", "")]
			public unsafe void OnError (global::Java.Lang.Throwable t)
			{
				// The Throwable is passed as a Java object argument through JValue.
				if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
					id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Throwable;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (t);
				JNIEnv.CallVoidMethod (Handle, id_onError_Ljava_lang_Throwable_, __args);
				global::System.GC.KeepAlive (t);
			}

			static IntPtr id_onNext_Ljava_lang_Object_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableRetryBiPredicate.RetryBiSubscriber']/method[@name='onNext' and count(parameter)=1 and parameter[1][@type='T']]"
			[Register ("onNext", "(Ljava/lang/Object;)V", "")]
			public unsafe void OnNext (global::Java.Lang.Object t)
			{
				if (id_onNext_Ljava_lang_Object_ == IntPtr.Zero)
					id_onNext_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onNext", "(Ljava/lang/Object;)V");
				// The element is typed as a general Java object, so an explicit local JNI handle
				// is made for it; a null element yields a zero handle.
				IntPtr native_t = JNIEnv.ToLocalJniHandle (t);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_t);
					JNIEnv.CallVoidMethod (Handle, id_onNext_Ljava_lang_Object_, __args);
				} finally {
					// Deleting the local reference in finally stops each emitted element from
					// adding to the JNI local reference table, even when the Java call throws.
					JNIEnv.DeleteLocalRef (native_t);
					global::System.GC.KeepAlive (t);
				}
			}

			static IntPtr id_onSubscribe_Lorg_reactivestreams_Subscription_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableRetryBiPredicate.RetryBiSubscriber']/method[@name='onSubscribe' and count(parameter)=1 and parameter[1][@type='org.reactivestreams.Subscription']]"
			[Register ("onSubscribe", "(Lorg/reactivestreams/Subscription;)V", "")]
			public unsafe void OnSubscribe (global::Org.Reactivestreams.ISubscription s)
			{
				// The subscription argument is resolved and passed like the other single-argument
				// callbacks.
				if (id_onSubscribe_Lorg_reactivestreams_Subscription_ == IntPtr.Zero)
					id_onSubscribe_Lorg_reactivestreams_Subscription_ = JNIEnv.GetMethodID (class_ref, "onSubscribe", "(Lorg/reactivestreams/Subscription;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (s);
				// The Java subscriber receives the subscription here.
				JNIEnv.CallVoidMethod (Handle, id_onSubscribe_Lorg_reactivestreams_Subscription_, __args);
				global::System.GC.KeepAlive (s);
			}

		}
	}
}
