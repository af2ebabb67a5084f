/*
 * Binds a Java flowable operator and its nested subscriber for managed callers, and routes every
 * member through JNI to the Java object in Handle. Two constructors build the Java instance: one
 * from an upstream Flowable alone, and one that also takes a Consumer. The operator also
 * implements IConsumer, so Accept forwards a single item to the Java accept method.
 * SubscribeActual hands a subscriber to the Java side. The nested subscriber, built on AtomicLong,
 * forwards the Reactive Streams subscriber and subscription calls. Each method ID is resolved on
 * first call and cached in a static field for reuse.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Reactivex.Internal.Operators.Flowable {
	/// <summary>
	/// <para>This operator is an implementation detail and is not part of the public API. 
	/// </para>
	/// </summary>
	/// <java-name>io/reactivex/internal/operators/flowable/FlowableOnBackpressureDrop</java-name>
	[global::Android.Runtime.Register ("io/reactivex/internal/operators/flowable/FlowableOnBackpressureDrop", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public sealed partial class FlowableOnBackpressureDrop : global::IO.Reactivex.Internal.Operators.Flowable.AbstractFlowableWithUpstream, global::IO.Reactivex.Functions.IConsumer {
		// Static cache of this operator's Java class reference, filled by FindClass the first time
		// class_ref is read and reused after that.
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableOnBackpressureDrop", ref java_class_handle);
			}
		}

		// Reports the bound Java class and managed type to the base, so virtual dispatch can
		// separate calls on this type from calls on a managed subclass.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FlowableOnBackpressureDrop); }
		}

		// Used when a Java object already exists and only a managed wrapper is needed; no Java
		// constructor runs.
		internal FlowableOnBackpressureDrop (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// io/reactivex/Flowable;
		/// </java-name>
		[Register (".ctor", "(Lio/reactivex/Flowable;)V", "")]
		public unsafe FlowableOnBackpressureDrop (global::IO.Reactivex.Flowable source)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base already holds a Java peer, this constructor must not create another one,
			// so it returns early.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (source);
			// For a managed subclass, the Java object is created from GetType() and the
			// descriptor, because the cached ID below belongs to this exact class only.
			if (GetType () != typeof (FlowableOnBackpressureDrop)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lio/reactivex/Flowable;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lio/reactivex/Flowable;)V", __args);
				return;
			}

			// The one-argument constructor has its own cached ID, separate from the two-argument
			// one, because each descriptor names a different Java constructor.
			if (id_ctor_Lio_reactivex_Flowable_ == IntPtr.Zero)
				id_ctor_Lio_reactivex_Flowable_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lio/reactivex/Flowable;)V");
			// Allocates the Java object, lets SetHandle take over the local reference, then runs
			// the constructor on the now-bound handle.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_reactivex_Flowable_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_reactivex_Flowable_, __args);
			// Keeps source alive until the native constructor has finished using its reference.
			GC.KeepAlive (source);
		}

		static IntPtr id_ctor_Lio_reactivex_Flowable_;

		/// <java-name>
		/// io/reactivex/Flowable;Lio/reactivex/functions/Consumer;
		/// </java-name>
		[Register (".ctor", "(Lio/reactivex/Flowable;Lio/reactivex/functions/Consumer;)V", "")]
		public unsafe FlowableOnBackpressureDrop (global::IO.Reactivex.Flowable source, global::IO.Reactivex.Functions.IConsumer onDrop)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// source and onDrop go into slots 0 and 1, matching the order in the descriptor
			// (Flowable, then Consumer).
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (source);
			__args [1] = new JValue (onDrop);
			if (GetType () != typeof (FlowableOnBackpressureDrop)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lio/reactivex/Flowable;Lio/reactivex/functions/Consumer;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lio/reactivex/Flowable;Lio/reactivex/functions/Consumer;)V", __args);
				return;
			}

			// Resolves the two-argument constructor ID on first use and stores it in the static
			// field declared after the constructor.
			if (id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_Consumer_ == IntPtr.Zero)
				id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_Consumer_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lio/reactivex/Flowable;Lio/reactivex/functions/Consumer;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_Consumer_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_Consumer_, __args);
			GC.KeepAlive (source);
			// Both object arguments are kept reachable until the JNI call returns, so neither
			// wrapper is collected while Java reads it.
			GC.KeepAlive (onDrop);
		}

		static IntPtr id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_Consumer_;

		/// <java-name>
		/// accept
		/// </java-name>
		[Register ("accept", "(Ljava/lang/Object;)V", "")]
		public unsafe void Accept (global::Java.Lang.Object t)
		{
			// Accept is the IConsumer entry point; its Java method ID is cached on first use like
			// the others.
			if (id_accept_Ljava_lang_Object_ == IntPtr.Zero)
				id_accept_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "accept", "(Ljava/lang/Object;)V");
			// t is turned into a local JNI reference owned by this method. The finally block
			// deletes it after the call, whether or not the call succeeds, so repeated calls do
			// not pile up local references.
			IntPtr native_t = JNIEnv.ToLocalJniHandle (t);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_t);
				JNIEnv.CallVoidMethod (Handle, id_accept_Ljava_lang_Object_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_t);
				GC.KeepAlive (t);
			}
		}

		static IntPtr id_accept_Ljava_lang_Object_;

		/// <java-name>
		/// subscribeActual
		/// </java-name>
		[Register ("subscribeActual", "(Lorg/reactivestreams/Subscriber;)V", "")]
		public override unsafe void SubscribeActual (global::Org.Reactivestreams.ISubscriber s)
		{
			// Caches the subscribeActual ID on first use, then passes the subscriber across as a
			// JNI reference.
			if (id_subscribeActual_Lorg_reactivestreams_Subscriber_ == IntPtr.Zero)
				id_subscribeActual_Lorg_reactivestreams_Subscriber_ = JNIEnv.GetMethodID (class_ref, "subscribeActual", "(Lorg/reactivestreams/Subscriber;)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (s);
			JNIEnv.CallVoidMethod (Handle, id_subscribeActual_Lorg_reactivestreams_Subscriber_, __args);
			GC.KeepAlive (s);
		}

		static IntPtr id_subscribeActual_Lorg_reactivestreams_Subscriber_;

		/// <java-name>
		/// io/reactivex/internal/operators/flowable/FlowableOnBackpressureDrop$BackpressureDropSubscriber
		/// </java-name>
		[global::Android.Runtime.Register ("io/reactivex/internal/operators/flowable/FlowableOnBackpressureDrop$BackpressureDropSubscriber", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public sealed partial class BackpressureDropSubscriber : global::Java.Util.Concurrent.Atomic.AtomicLong, global::IO.Reactivex.IFlowableSubscriber, global::Org.Reactivestreams.ISubscriber, global::Org.Reactivestreams.ISubscription {
			// The nested subscriber is its own Java class and needs its own class cache; `new`
			// hides the class_ref inherited through AtomicLong.
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableOnBackpressureDrop$BackpressureDropSubscriber", ref java_class_handle);
				}
			}

			// These overrides bind the nested type to its own Java class rather than to the
			// AtomicLong binding it inherits from.
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (BackpressureDropSubscriber); }
			}

			internal BackpressureDropSubscriber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <java-name>
			/// cancel
			/// </java-name>
			[Register ("cancel", "()V", "")]
			public void Cancel ()
			{
				if (id_cancel == IntPtr.Zero)
					id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
				// No arguments are passed, so the cached ID is called directly on Handle.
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
				// Each item gets a fresh local reference that the finally block always releases,
				// so a long stream does not fill the JNI local reference table.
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
				// s is passed as a JNI reference and kept alive until the call returns.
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
				// The requested count is passed as a Java long by value; there is no managed
				// object to keep alive.
				JNIEnv.CallVoidMethod (Handle, id_request_J, __args);
			}

			static IntPtr id_request_J;
		}
	}
}
