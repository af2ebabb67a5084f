/*
 * Wraps a Java flowable operator class so managed code can build it from a source Flowable and an
 * IPredicate, then subscribe to it. Each member looks up its Java class or method through JNI once
 * and caches the handle in a static field. After that it forwards the call to the Java object
 * behind Handle. The nested subscriber class wraps the Java inner class the same way, passing on
 * onSubscribe, onNext, onError, onComplete, request and cancel. No managed state exists beyond the
 * cached JNI handles.
 */
using System;

using Android.Runtime;

namespace IO.Reactivex.Internal.Operators.Flowable {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableTakeWhile']"
	[global::Android.Runtime.Register ("io/reactivex/internal/operators/flowable/FlowableTakeWhile", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public sealed class FlowableTakeWhile : global::IO.Reactivex.Internal.Operators.Flowable.AbstractFlowableWithUpstream {

		// Cached Java class reference, filled by JNIEnv.FindClass the first time class_ref is
		// read; 'new' hides the base class's field of the same name so this type caches its own
		// class rather than the parent's.
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableTakeWhile", ref java_class_handle);
			}
		}

		// This override and ThresholdType give the base Java.Lang.Object the exact Java class and
		// managed type this wrapper stands for.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FlowableTakeWhile); }
		}

		// Wraps a Java object that already exists; transfer decides whether this wrapper takes
		// over the given JNI reference or leaves it with the caller.
		internal FlowableTakeWhile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Constructor method ID; it stays zero until the first direct construction looks it up,
		// and is reused after that.
		static IntPtr id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_Predicate_;
		[global::Android.Runtime.Register (".ctor", "(Lio/reactivex/Flowable;Lio/reactivex/functions/Predicate;)V", "")]
		public unsafe FlowableTakeWhile (global::IO.Reactivex.Flowable source, global::IO.Reactivex.Functions.IPredicate predicate)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this instance, so a second
			// one must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// Arguments are packed in the order of the signature string: source first, predicate
			// second.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (source);
			__args [1] = new JValue (predicate);
			// A managed subclass is created by its own type and the signature, because the cached
			// constructor ID belongs to this exact Java class only.
			if (GetType () != typeof (FlowableTakeWhile)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lio/reactivex/Flowable;Lio/reactivex/functions/Predicate;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Allocation and construction are split: the handle is set from
				// StartCreateInstance before FinishCreateInstance runs the Java constructor with
				// the same arguments.
				JNIEnv.FinishCreateInstance (Handle, "(Lio/reactivex/Flowable;Lio/reactivex/functions/Predicate;)V", __args);
				return;
			}

			if (id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_Predicate_ == IntPtr.Zero)
				id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_Predicate_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lio/reactivex/Flowable;Lio/reactivex/functions/Predicate;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_Predicate_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_Predicate_, __args);
			// The JValues hold only raw references, so both managed wrappers are kept alive until
			// the Java constructor has returned and cannot be collected mid-call.
			GC.KeepAlive (source);
			GC.KeepAlive (predicate);
		}

		static IntPtr id_subscribeActual_Lorg_reactivestreams_Subscriber_;
		[global::Android.Runtime.Register ("subscribeActual", "(Lorg/reactivestreams/Subscriber;)V", "")]
		public override unsafe void SubscribeActual (global::Org.Reactivestreams.ISubscriber s)
		{
			// Resolved against this class on the first call only; later calls go straight to the
			// cached ID.
			if (id_subscribeActual_Lorg_reactivestreams_Subscriber_ == IntPtr.Zero)
				id_subscribeActual_Lorg_reactivestreams_Subscriber_ = JNIEnv.GetMethodID (class_ref, "subscribeActual", "(Lorg/reactivestreams/Subscriber;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (s);
			// The call is dispatched on the Java object, so its own subscribeActual does the work;
			// s is kept reachable until it returns.
			JNIEnv.CallVoidMethod  (Handle, id_subscribeActual_Lorg_reactivestreams_Subscriber_, __args);
			GC.KeepAlive (s);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableTakeWhile.TakeWhileSubscriber']"
		[global::Android.Runtime.Register ("io/reactivex/internal/operators/flowable/FlowableTakeWhile$TakeWhileSubscriber", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public sealed class TakeWhileSubscriber : global::Java.Lang.Object, global::IO.Reactivex.IFlowableSubscriber, global::Org.Reactivestreams.ISubscriber, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Org.Reactivestreams.ISubscription {

			// Separate cache for the inner class, found by its binary name with '$', independent
			// of the outer class's handle.
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableTakeWhile$TakeWhileSubscriber", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (TakeWhileSubscriber); }
			}

			internal TakeWhileSubscriber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_cancel;
			[global::Android.Runtime.Register ("cancel", "()V", "")]
			public void Cancel ()
			{
				if (id_cancel == IntPtr.Zero)
					id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
				// Forwards cancel with no arguments, so nothing needs keeping alive afterwards.
				JNIEnv.CallVoidMethod  (Handle, id_cancel);
			}

			static IntPtr id_onComplete;
			[global::Android.Runtime.Register ("onComplete", "()V", "")]
			public void OnComplete ()
			{
				if (id_onComplete == IntPtr.Zero)
					id_onComplete = JNIEnv.GetMethodID (class_ref, "onComplete", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onComplete);
			}

			static IntPtr id_onError_Ljava_lang_Throwable_;
			[global::Android.Runtime.Register ("onError", "(Ljava/lang/Throwable;)V", "")]
			public unsafe void OnError (global::Java.Lang.Throwable t)
			{
				if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
					id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Throwable;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (t);
				JNIEnv.CallVoidMethod  (Handle, id_onError_Ljava_lang_Throwable_, __args);
				GC.KeepAlive (t);
			}

			static IntPtr id_onNext_Ljava_lang_Object_;
			[global::Android.Runtime.Register ("onNext", "(Ljava/lang/Object;)V", "")]
			public unsafe void OnNext (global::Java.Lang.Object t)
			{
				if (id_onNext_Ljava_lang_Object_ == IntPtr.Zero)
					id_onNext_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onNext", "(Ljava/lang/Object;)V");
				// The item is a general Java.Lang.Object, so it is turned into a fresh local JNI
				// reference that this method owns for the length of the call.
				IntPtr native_t = JNIEnv.ToLocalJniHandle (t);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_t);
					JNIEnv.CallVoidMethod  (Handle, id_onNext_Ljava_lang_Object_, __args);
				} finally {
					// Deleted in finally so the local reference is released even when the Java
					// call throws; without this each forwarded item would leave one reference in
					// the local table.
					JNIEnv.DeleteLocalRef (native_t);
					GC.KeepAlive (t);
				}
			}

			static IntPtr id_onSubscribe_Lorg_reactivestreams_Subscription_;
			[global::Android.Runtime.Register ("onSubscribe", "(Lorg/reactivestreams/Subscription;)V", "")]
			public unsafe void OnSubscribe (global::Org.Reactivestreams.ISubscription s)
			{
				if (id_onSubscribe_Lorg_reactivestreams_Subscription_ == IntPtr.Zero)
					id_onSubscribe_Lorg_reactivestreams_Subscription_ = JNIEnv.GetMethodID (class_ref, "onSubscribe", "(Lorg/reactivestreams/Subscription;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (s);
				JNIEnv.CallVoidMethod  (Handle, id_onSubscribe_Lorg_reactivestreams_Subscription_, __args);
				GC.KeepAlive (s);
			}

			static IntPtr id_request_J;
			[global::Android.Runtime.Register ("request", "(J)V", "")]
			public unsafe void Request (long n)
			{
				if (id_request_J == IntPtr.Zero)
					id_request_J = JNIEnv.GetMethodID (class_ref, "request", "(J)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (n);
				// n is a primitive passed by value, so unlike the reference-taking methods no
				// GC.KeepAlive follows.
				JNIEnv.CallVoidMethod  (Handle, id_request_J, __args);
			}

		}
	}
}
