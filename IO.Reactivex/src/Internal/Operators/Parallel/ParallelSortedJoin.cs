/*
 * Binds the Java ParallelSortedJoin operator, a Flowable built from a ParallelFlowable and a
 * Comparator, together with nested wrappers for its inner subscriber and its subscription. Each
 * wrapper holds a JNI handle and forwards each member to the Java method of the same name and
 * signature. It resolves the method ID on first use and caches it in a static field. Arguments
 * travel as stack-allocated JValue arrays, and GC.KeepAlive keeps managed object arguments
 * reachable until each call returns. The nested classes keep their own class references, since
 * their Java classes differ from the outer one.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Org.Reactivestreams;
using IO.Reactivex.Disposables;

namespace IO.Reactivex.Internal.Operators.Parallel {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.operators.parallel']/class[@name='ParallelSortedJoin']"
	[global::Android.Runtime.Register ("io/reactivex/internal/operators/parallel/ParallelSortedJoin", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public sealed class ParallelSortedJoin : global::IO.Reactivex.Flowable {
		// Cached JNI class reference, filled by FindClass through the ref argument on the first
		// read of class_ref and reused afterwards.
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/reactivex/internal/operators/parallel/ParallelSortedJoin", ref java_class_handle);
			}
		}

		// Both threshold overrides report ParallelSortedJoin itself rather than the base Flowable.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ParallelSortedJoin); }
		}

		// Wraps an existing Java object, with transfer deciding whether this wrapper takes over
		// the JNI reference.
		internal ParallelSortedJoin (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lio_reactivex_parallel_ParallelFlowable_Ljava_util_Comparator_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.reactivex.internal.operators.parallel']/class[@name='ParallelSortedJoin']/constructor[@name='ParallelSortedJoin' and count(parameter)=2 and parameter[1][@type='io.reactivex.parallel.ParallelFlowable&lt;T&gt;'] and parameter[2][@type='java.util.Comparator&lt;? super T&gt;']]"
		[Register (".ctor", "(Lio/reactivex/parallel/ParallelFlowable;Ljava/util/Comparator;)V", "")]
		public unsafe ParallelSortedJoin (global::IO.Reactivex.Parallel.ParallelFlowable source, global::Java.Util.IComparator comparator) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java instance already backs this object, no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lio/reactivex/parallel/ParallelFlowable;Ljava/util/Comparator;)V";
			// Source and comparator go in the order the JNI constructor signature lists them.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (source);
			__args [1] = new JValue (comparator);
			// A managed subclass is built from its runtime type with the same signature, so the
			// Java side constructs the subclass's peer instead of a plain ParallelSortedJoin.
			if (GetType () != typeof (ParallelSortedJoin)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// The constructor ID is resolved once and shared by all later instances.
			if (id_ctor_Lio_reactivex_parallel_ParallelFlowable_Ljava_util_Comparator_ == IntPtr.Zero)
				id_ctor_Lio_reactivex_parallel_ParallelFlowable_Ljava_util_Comparator_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lio/reactivex/parallel/ParallelFlowable;Ljava/util/Comparator;)V");
			// StartCreateInstance allocates and FinishCreateInstance runs the Java constructor;
			// the resulting local reference is handed to this wrapper.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_reactivex_parallel_ParallelFlowable_Ljava_util_Comparator_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_reactivex_parallel_ParallelFlowable_Ljava_util_Comparator_, __args);
			// Both arguments stay reachable until the Java constructor has finished with them.
			GC.KeepAlive (source);
			GC.KeepAlive (comparator);
		}

		static IntPtr id_subscribeActual_Lorg_reactivestreams_Subscriber_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.parallel']/class[@name='ParallelSortedJoin']/method[@name='subscribeActual' and count(parameter)=1 and parameter[1][@type='org.reactivestreams.Subscriber&lt;? super T&gt;']]"
		[Register ("subscribeActual", "(Lorg/reactivestreams/Subscriber;)V", "")]
		unsafe public override void SubscribeActual (global::Org.Reactivestreams.ISubscriber s)
		{
			// The subscriber is passed to the Java subscribeActual; the method ID is looked up
			// only on the first call.
			if (id_subscribeActual_Lorg_reactivestreams_Subscriber_ == IntPtr.Zero)
				id_subscribeActual_Lorg_reactivestreams_Subscriber_ = JNIEnv.GetMethodID (class_ref, "subscribeActual", "(Lorg/reactivestreams/Subscriber;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (s);
			JNIEnv.CallVoidMethod  (Handle, id_subscribeActual_Lorg_reactivestreams_Subscriber_, __args);
			GC.KeepAlive (s);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.operators.parallel']/class[@name='ParallelSortedJoin.SortedJoinInnerSubscriber']"
		[global::Android.Runtime.Register ("io/reactivex/internal/operators/parallel/ParallelSortedJoin$SortedJoinInnerSubscriber", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public sealed class SortedJoinInnerSubscriber : global::Java.Util.Concurrent.Atomic.AtomicReference, global::IO.Reactivex.IFlowableSubscriber, global::Org.Reactivestreams.ISubscriber, global::Android.Runtime.IJavaObject, global::System.IDisposable
		{
					// Accepts a Java object holding a list, wraps its handle as a JavaList without
					// taking ownership, and hands it to the IList overload, which turns it back
					// into a local JNI reference for the Java onNext call.
					public void OnNext (global::Java.Lang.Object list){
			OnNext (Android.Runtime.JavaList.FromJniHandle (list.Handle, JniHandleOwnership.DoNotTransfer));
		}

			// Hides the base class's cache with one for the nested Java class, whose class
			// reference is separate from the outer one.
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/reactivex/internal/operators/parallel/ParallelSortedJoin$SortedJoinInnerSubscriber", ref java_class_handle);
				}
			}

			// Threshold members name the nested subscriber class, not its AtomicReference base.
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ParallelSortedJoin.SortedJoinInnerSubscriber); }
			}

			// Wraps an existing Java subscriber handle; transfer sets who owns the reference.
			internal SortedJoinInnerSubscriber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_onComplete;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.parallel']/class[@name='ParallelSortedJoin.SortedJoinInnerSubscriber']/method[@name='onComplete' and count(parameter)=0]"
			[Register ("onComplete", "()V", "")]
			public void OnComplete ()
			{
				// onComplete takes no arguments, so only the method ID is needed, cached after the
				// first lookup.
				if (id_onComplete == IntPtr.Zero)
					id_onComplete = JNIEnv.GetMethodID (class_ref, "onComplete", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onComplete);
			}

			static IntPtr id_onError_Ljava_lang_Throwable_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.parallel']/class[@name='ParallelSortedJoin.SortedJoinInnerSubscriber']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
			[Register ("onError", "(Ljava/lang/Throwable;)V", "")]
			unsafe public void OnError (global::Java.Lang.Throwable t)
			{
				if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
					id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Throwable;)V");
				// The Throwable is wrapped in a single JValue and kept reachable until the Java
				// onError call has returned.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (t);
				JNIEnv.CallVoidMethod  (Handle, id_onError_Ljava_lang_Throwable_, __args);
				GC.KeepAlive (t);
			}

			static IntPtr id_onNext_Ljava_util_List_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.parallel']/class[@name='ParallelSortedJoin.SortedJoinInnerSubscriber']/method[@name='onNext' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;T&gt;']]"
			[Register ("onNext", "(Ljava/util/List;)V", "")]
			unsafe public void OnNext (global::System.Collections.IList t)
			{
				if (id_onNext_Ljava_util_List_ == IntPtr.Zero)
					id_onNext_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onNext", "(Ljava/util/List;)V");
				// Builds a Java list from the managed one as a local reference; the finally block
				// deletes it whatever the outcome, so local references do not accumulate across
				// OnNext calls.
				IntPtr native_t = global::Android.Runtime.JavaList.ToLocalJniHandle (t);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_t);
					JNIEnv.CallVoidMethod  (Handle, id_onNext_Ljava_util_List_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_t);
					GC.KeepAlive (t);
				}
			}

			static IntPtr id_onSubscribe_Lorg_reactivestreams_Subscription_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.parallel']/class[@name='ParallelSortedJoin.SortedJoinInnerSubscriber']/method[@name='onSubscribe' and count(parameter)=1 and parameter[1][@type='org.reactivestreams.Subscription']]"
			[Register ("onSubscribe", "(Lorg/reactivestreams/Subscription;)V", "")]
			unsafe public void OnSubscribe (global::Org.Reactivestreams.ISubscription s)
			{
				// The subscription is forwarded to the Java onSubscribe, with its method ID cached
				// on first use.
				if (id_onSubscribe_Lorg_reactivestreams_Subscription_ == IntPtr.Zero)
					id_onSubscribe_Lorg_reactivestreams_Subscription_ = JNIEnv.GetMethodID (class_ref, "onSubscribe", "(Lorg/reactivestreams/Subscription;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (s);
				JNIEnv.CallVoidMethod  (Handle, id_onSubscribe_Lorg_reactivestreams_Subscription_, __args);
				GC.KeepAlive (s);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.operators.parallel']/class[@name='ParallelSortedJoin.SortedJoinSubscription']"
		[global::Android.Runtime.Register ("io/reactivex/internal/operators/parallel/ParallelSortedJoin$SortedJoinSubscription", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public sealed class SortedJoinSubscription : global::Java.Util.Concurrent.Atomic.AtomicInteger, global::Org.Reactivestreams.ISubscription, global::Android.Runtime.IJavaObject, global::System.IDisposable
		{
			// Separate cached class reference for the nested subscription class.
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/reactivex/internal/operators/parallel/ParallelSortedJoin$SortedJoinSubscription", ref java_class_handle);
				}
			}

			// Threshold members name the nested subscription class, not its AtomicInteger base.
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ParallelSortedJoin.SortedJoinSubscription); }
			}

			// Wraps an existing Java subscription handle; transfer sets who owns the reference.
			internal SortedJoinSubscription (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_cancel;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.parallel']/class[@name='ParallelSortedJoin.SortedJoinSubscription']/method[@name='cancel' and count(parameter)=0]"
			[Register ("cancel", "()V", "")]
			public void Cancel ()
			{
				// cancel takes no arguments; its method ID is resolved once and reused.
				if (id_cancel == IntPtr.Zero)
					id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
				JNIEnv.CallVoidMethod (Handle, id_cancel);
			}

			static IntPtr id_request_J;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.parallel']/class[@name='ParallelSortedJoin.SortedJoinSubscription']/method[@name='request' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("request", "(J)V", "")]
			unsafe public void Request (long n)
			{
				if (id_request_J == IntPtr.Zero)
					id_request_J = JNIEnv.GetMethodID (class_ref, "request", "(J)V");
				JValue* __args = stackalloc JValue [1];
				// n is passed as a Java long; being a value type it needs no KeepAlive, unlike the
				// object arguments elsewhere.
				__args [0] = new JValue (n);
				JNIEnv.CallVoidMethod  (Handle, id_request_J, __args);
			}
		}

	}
}
