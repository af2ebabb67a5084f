/*
 * Binds the Java class FlowableTakeUntilPredicate and its nested InnerSubscriber through JNI.
 * Managed code constructs the operator from a Flowable source and an IPredicate, then calls
 * SubscribeActual and the subscriber and subscription methods. Each of these forwards to the Java
 * method of the same name on the wrapped handle. Class references and method IDs are resolved on
 * first use and cached in static fields, so later calls skip the lookup. InnerSubscriber extends
 * plain Java.Lang.Object, keeps no managed state, and has only a handle-wrapping constructor.
 */
using System;
using Android.Runtime;

namespace IO.Reactivex.Internal.Operators.Flowable
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableTakeUntilPredicate']"
	[global::Android.Runtime.Register("io/reactivex/internal/operators/flowable/FlowableTakeUntilPredicate", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[]{"T"})]
	public sealed class FlowableTakeUntilPredicate : global::IO.Reactivex.Internal.Operators.Flowable.AbstractFlowableWithUpstream {


		// Static cache for the Java class reference, filled through the ref argument the first
		// time class_ref runs.
		static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableTakeUntilPredicate", ref java_class_handle);
			}
		}

		// Tells the binding base class which Java class and which managed type this wrapper stands
		// for.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FlowableTakeUntilPredicate); }
		}

		// Wraps an existing Java handle. The transfer value decides whether the wrapper takes
		// ownership of that reference.
		internal FlowableTakeUntilPredicate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Cached ID of the constructor that takes a Flowable and a Predicate. It stays zero until
		// the first construction resolves it.
		static IntPtr id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_Predicate_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableTakeUntilPredicate']/constructor[@name='FlowableTakeUntilPredicate' and count(parameter)=2 and parameter[1][@type='io.reactivex.Flowable'] and parameter[2][@type='io.reactivex.functions.Predicate']]"
		[Register (".ctor", "(Lio/reactivex/Flowable;Lio/reactivex/functions/Predicate;)V", "")]
		public unsafe FlowableTakeUntilPredicate (global::IO.Reactivex.Flowable source, global::IO.Reactivex.Functions.IPredicate predicate) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a Java object is already bound, so no second Java instance is
			// created for this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Argument order must match the JNI signature: source first, then predicate.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (source);
			__args [1] = new JValue (predicate);
			if (GetType () != typeof (FlowableTakeUntilPredicate)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lio/reactivex/Flowable;Lio/reactivex/functions/Predicate;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lio/reactivex/Flowable;Lio/reactivex/functions/Predicate;)V", __args);
				return;
			}

			// Resolved once and then reused by all later constructions.
			if (id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_Predicate_ == IntPtr.Zero)
				id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_Predicate_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lio/reactivex/Flowable;Lio/reactivex/functions/Predicate;)V");
			// The handle is set from StartCreateInstance, taking ownership of the local reference.
			// FinishCreateInstance then completes construction on that handle with the same
			// arguments.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_Predicate_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_Predicate_, __args);
			// Prevents the GC from collecting the source and predicate peers before the Java
			// constructor has finished using their handles.
			global::System.GC.KeepAlive (source);
			global::System.GC.KeepAlive (predicate);
		}

		static IntPtr id_subscribeActual_Lorg_reactivestreams_Subscriber_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableTakeUntilPredicate']/method[@name='subscribeActual' and count(parameter)=1 and parameter[1][@type='org.reactivestreams.Subscriber']]"
		[Register ("subscribeActual", "(Lorg/reactivestreams/Subscriber;)V", "")]
		public unsafe override void SubscribeActual (global::Org.Reactivestreams.ISubscriber s)
		{
			// Caches the subscribeActual ID on first call, then forwards s to the Java method on
			// this instance.
			if (id_subscribeActual_Lorg_reactivestreams_Subscriber_ == IntPtr.Zero)
				id_subscribeActual_Lorg_reactivestreams_Subscriber_ = JNIEnv.GetMethodID (class_ref, "subscribeActual", "(Lorg/reactivestreams/Subscriber;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (s);
			JNIEnv.CallVoidMethod  (Handle, id_subscribeActual_Lorg_reactivestreams_Subscriber_, __args);
			global::System.GC.KeepAlive (s);
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableTakeUntilPredicate.InnerSubscriber']"
		[global::Android.Runtime.Register ("io/reactivex/internal/operators/flowable/FlowableTakeUntilPredicate$InnerSubscriber", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string[]{"T"})]
		public sealed class InnerSubscriber : global::Java.Lang.Object, global::IO.Reactivex.IFlowableSubscriber, global::Org.Reactivestreams.ISubscriber, global::Org.Reactivestreams.ISubscription {

			// Class cache for the nested Java class, looked up under its $-separated binary name.
			static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableTakeUntilPredicate$InnerSubscriber", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (InnerSubscriber); }
			}

			// No public constructor exists, so instances come only from wrapping Java objects that
			// already exist.
			internal InnerSubscriber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_cancel;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableTakeUntilPredicate.InnerSubscriber']/method[@name='cancel' and count(parameter)=0]"
			[Register ("cancel", "()V", "")]
			public void Cancel ()
			{
				if (id_cancel == IntPtr.Zero)
					id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
				// Reads the handle through Java.Lang.Object for the call. The call has no
				// arguments to marshal.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_cancel);
			}

			static IntPtr id_onComplete;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableTakeUntilPredicate.InnerSubscriber']/method[@name='onComplete' and count(parameter)=0]"
			[Register ("onComplete", "()V", "")]
			public void OnComplete ()
			{
				if (id_onComplete == IntPtr.Zero)
					id_onComplete = JNIEnv.GetMethodID (class_ref, "onComplete", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onComplete);
			}

			static IntPtr id_onError_Ljava_lang_Throwable_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableTakeUntilPredicate.InnerSubscriber']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
			[Register ("onError", "(Ljava/lang/Throwable;)V", "")]
			public unsafe void OnError (global::Java.Lang.Throwable t)
			{
				if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
					id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Throwable;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (t);
				JNIEnv.CallVoidMethod  (Handle, id_onError_Ljava_lang_Throwable_, __args);
				global::System.GC.KeepAlive (t);
			}

			static IntPtr id_onNext_Ljava_lang_Object_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableTakeUntilPredicate.InnerSubscriber']/method[@name='onNext' and count(parameter)=1 and parameter[1][@type='Object']]"
			[Register ("onNext", "(Ljava/lang/Object;)V", "")]
			public unsafe void OnNext (global::Java.Lang.Object t)
			{
				if (id_onNext_Ljava_lang_Object_ == IntPtr.Zero)
					id_onNext_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onNext", "(Ljava/lang/Object;)V");
				// The element becomes a local JNI reference owned by this method, and that
				// reference is what gets passed to Java.
				IntPtr native_t = JNIEnv.ToLocalJniHandle (t);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_t);
					JNIEnv.CallVoidMethod  (Handle, id_onNext_Ljava_lang_Object_, __args);
				} finally {
					// The finally block deletes the local reference even when the Java call
					// throws, so repeated onNext calls do not fill the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_t);
					global::System.GC.KeepAlive (t);
				}
			}

			static IntPtr id_onSubscribe_Lorg_reactivestreams_Subscription_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableTakeUntilPredicate.InnerSubscriber']/method[@name='onSubscribe' and count(parameter)=1 and parameter[1][@type='org.reactivestreams.Subscription']]"
			[Register ("onSubscribe", "(Lorg/reactivestreams/Subscription;)V", "")]
			public unsafe void OnSubscribe (global::Org.Reactivestreams.ISubscription s)
			{
				if (id_onSubscribe_Lorg_reactivestreams_Subscription_ == IntPtr.Zero)
					id_onSubscribe_Lorg_reactivestreams_Subscription_ = JNIEnv.GetMethodID (class_ref, "onSubscribe", "(Lorg/reactivestreams/Subscription;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (s);
				JNIEnv.CallVoidMethod  (Handle, id_onSubscribe_Lorg_reactivestreams_Subscription_, __args);
				global::System.GC.KeepAlive (s);
			}

			static IntPtr id_request_J;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableTakeUntilPredicate.InnerSubscriber']/method[@name='request' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("request", "(J)V", "")]
			public unsafe void Request (long n)
			{
				if (id_request_J == IntPtr.Zero)
					id_request_J = JNIEnv.GetMethodID (class_ref, "request", "(J)V");
				// The long is copied by value into the JValue, so no KeepAlive is needed after the
				// call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (n);
				JNIEnv.CallVoidMethod  (Handle, id_request_J, __args);
			}

		}

	}
}
