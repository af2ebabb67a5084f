/*
 * Wraps the Java combine-latest flowable operator and its nested coordinator and inner-subscriber
 * classes so .NET code can construct them and call their members, while the Java objects reached
 * through JNI do all the work. Each public constructor packs its arguments into a stack-allocated
 * JValue buffer, creates the Java instance in two JNI steps and takes ownership of the returned
 * local reference. Each other method fetches its Java method ID on first use, caches it in a
 * static field shared by all instances, and invokes it on Handle. Managed arguments are kept alive
 * until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util.Concurrent.Atomic;
using IO.Reactivex.Internal.Subscriptions;
using System.Runtime.ExceptionServices;

namespace IO.Reactivex.Internal.Operators.Flowable
{
	[Register ("io/reactivex/internal/operators/flowable/FlowableCombineLatest", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T", "R"})]
	public sealed class FlowableCombineLatest : global::IO.Reactivex.Flowable
	{
		// Cached JNI reference to the Java class, filled in by the first read of class_ref and
		// reused by later lookups in this type.
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableCombineLatest", ref java_class_handle); }
		}

		// Reports this class as the JNI class and managed type that the base Java.Lang.Object
		// logic uses for this wrapper.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (FlowableCombineLatest); }
		}

		// Wraps an existing Java object handle; transfer tells the base whether this wrapper takes
		// over the JNI reference or leaves it with the caller.
		internal FlowableCombineLatest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Constructor method ID, looked up on the first construction and reused afterwards, since
		// the signature never changes.
		static IntPtr id_ctor_Ljava_lang_Iterable_Lio_reactivex_functions_Function_IZ;

		// Creates the Java operator from an iterable of sources, the combining function, a buffer
		// size and the delayErrors flag, all passed through unchanged; this wrapper does not
		// range-check bufferSize.
		[Register (".ctor", "(Ljava/lang/Iterable;Lio/reactivex/functions/Function;IZ)V", "")]
		public unsafe FlowableCombineLatest (global::Java.Lang.IIterable iterable, global::IO.Reactivex.Functions.IFunction combiner, int bufferSize, bool delayErrors)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Ljava/lang/Iterable;Lio/reactivex/functions/Function;IZ)V";
			// If a Java instance is already attached to this wrapper, creating another would leave
			// it orphaned, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Four JValue slots, one per Java constructor parameter in signature order: Iterable,
			// Function, int, boolean.
			JValue* args = stackalloc JValue [4];
			args [0] = new JValue (iterable);
			args [1] = new JValue (combiner);
			args [2] = new JValue (bufferSize);
			args [3] = new JValue (delayErrors);
			if (GetType () != typeof (FlowableCombineLatest)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), signature, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, signature, args);
				return;
			}

			if (id_ctor_Ljava_lang_Iterable_Lio_reactivex_functions_Function_IZ == IntPtr.Zero)
				id_ctor_Ljava_lang_Iterable_Lio_reactivex_functions_Function_IZ = JNIEnv.GetMethodID (class_ref, "<init>", signature);
			// StartCreateInstance allocates the Java object and returns a local reference, which
			// SetHandle takes over with TransferLocalRef; FinishCreateInstance then runs the Java
			// constructor on it with the same arguments.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_Iterable_Lio_reactivex_functions_Function_IZ, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_Iterable_Lio_reactivex_functions_Function_IZ, args);
			// Keeps the managed wrappers reachable until the JNI calls above finish, so the Java
			// references stored in args stay valid while they are used.
			GC.KeepAlive (iterable);
			GC.KeepAlive (combiner);
		}

		static IntPtr id_ctor_arrayLorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_IZ;

		// Same as the iterable form, but takes the sources as an array of publishers.
		[Register (".ctor", "([Lorg/reactivestreams/Publisher;Lio/reactivex/functions/Function;IZ)V", "")]
		public unsafe FlowableCombineLatest (global::Org.Reactivestreams.IPublisher[] array, global::IO.Reactivex.Functions.IFunction combiner, int bufferSize, bool delayErrors)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "([Lorg/reactivestreams/Publisher;Lio/reactivex/functions/Function;IZ)V";
			if (Handle != IntPtr.Zero)
				return;

			// JNI can only pass a Java array, so the managed array is copied into a new one; the
			// local reference returned here must be released in the finally block.
			IntPtr native_array = JNIEnv.NewArray<global::Org.Reactivestreams.IPublisher> (array);
			try {
				JValue* args = stackalloc JValue [4];
				args [0] = new JValue (native_array);
				args [1] = new JValue (combiner);
				args [2] = new JValue (bufferSize);
				args [3] = new JValue (delayErrors);
				if (GetType () != typeof (FlowableCombineLatest)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), signature, args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, signature, args);
					return;
				}

				if (id_ctor_arrayLorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_IZ == IntPtr.Zero)
					id_ctor_arrayLorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_IZ = JNIEnv.GetMethodID (class_ref, "<init>", signature);
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayLorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_IZ, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayLorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_IZ, args);
			} finally {
				// Whether or not creation threw, element changes made on the Java side are copied
				// back into the managed array and the temporary Java array reference is deleted; a
				// null array skips this step.
				if (array != null) {
					JNIEnv.CopyArray<global::Org.Reactivestreams.IPublisher> (native_array, array);
					JNIEnv.DeleteLocalRef (native_array);
					GC.KeepAlive (array);
					GC.KeepAlive (combiner);
				}
			}
		}

		// Method ID for subscribeActual, cached after the first subscription.
		static IntPtr id_subscribeActual_Lorg_reactivestreams_Subscriber_;

		// Hands the subscriber to the Java operator, which carries out the subscription; s is kept
		// alive until the JNI call returns.
		[Register ("subscribeActual", "(Lorg/reactivestreams/Subscriber;)V", "")]
		public override unsafe void SubscribeActual (global::Org.Reactivestreams.ISubscriber s)
		{
			if (id_subscribeActual_Lorg_reactivestreams_Subscriber_ == IntPtr.Zero)
				id_subscribeActual_Lorg_reactivestreams_Subscriber_ = JNIEnv.GetMethodID (class_ref, "subscribeActual", "(Lorg/reactivestreams/Subscriber;)V");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (s);
			JNIEnv.CallVoidMethod (Handle, id_subscribeActual_Lorg_reactivestreams_Subscriber_, args);
			GC.KeepAlive (s);
		}

		// Wrapper for the Java coordinator, a queue-based subscription; it holds no managed state,
		// and each member forwards to the Java method with the same name.
		[Register ("io/reactivex/internal/operators/flowable/FlowableCombineLatest$CombineLatestCoordinator", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T", "R"})]
		public sealed class CombineLatestCoordinator : BasicIntQueueSubscription
		{
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableCombineLatest$CombineLatestCoordinator", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override System.Type ThresholdType {
				get { return typeof (CombineLatestCoordinator); }
			}

			internal CombineLatestCoordinator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_isEmpty;
			// Returns the Java isEmpty result as is, looking up the method ID only on the first
			// read.
			public override bool IsEmpty {
				[Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
				get {
					if (id_isEmpty == IntPtr.Zero)
						id_isEmpty = JNIEnv.GetMethodID (class_ref, "isEmpty", "()Z");
					return JNIEnv.CallBooleanMethod (Handle, id_isEmpty);
				}
			}

			static IntPtr id_cancel;

			[Register ("cancel", "()V", "")]
			public override void Cancel ()
			{
				if (id_cancel == IntPtr.Zero)
					id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
				JNIEnv.CallVoidMethod (Handle, id_cancel);
			}

			static IntPtr id_clear;

			[Register ("clear", "()V", "")]
			public override void Clear ()
			{
				if (id_clear == IntPtr.Zero)
					id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
				JNIEnv.CallVoidMethod (Handle, id_clear);
			}

			static IntPtr id_poll;

			// Takes the next value from the Java coordinator; the returned local reference is
			// wrapped with TransferLocalRef, so the managed wrapper owns it and the local slot is
			// released.
			[Register ("poll", "()Ljava/lang/Object;", "")]
			public override global::Java.Lang.Object Poll ()
			{
				if (id_poll == IntPtr.Zero)
					id_poll = JNIEnv.GetMethodID (class_ref, "poll", "()Ljava/lang/Object;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_poll), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_request_J;

			// Passes n unchanged as a Java long; this wrapper does not check its range.
			[Register ("request", "(J)V", "")]
			public override unsafe void Request (long n)
			{
				if (id_request_J == IntPtr.Zero)
					id_request_J = JNIEnv.GetMethodID (class_ref, "request", "(J)V");
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (n);
				JNIEnv.CallVoidMethod (Handle, id_request_J, args);
			}

			static IntPtr id_requestFusion_I;

			// Forwards the requested fusion mode and returns the mode the Java coordinator reports
			// back.
			[Register ("requestFusion", "(I)I", "")]
			public override unsafe int RequestFusion (int requestedMode)
			{
				if (id_requestFusion_I == IntPtr.Zero)
					id_requestFusion_I = JNIEnv.GetMethodID (class_ref, "requestFusion", "(I)I");
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (requestedMode);
				return JNIEnv.CallIntMethod (Handle, id_requestFusion_I, args);
			}
		}

		// Wrapper for the Java inner subscriber, which extends AtomicReference; it keeps no
		// managed state and forwards each signal to the Java object.
		[Register ("io/reactivex/internal/operators/flowable/FlowableCombineLatest$CombineLatestInnerSubscriber", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public sealed class CombineLatestInnerSubscriber : AtomicReference, IFlowableSubscriber, Org.Reactivestreams.ISubscriber
		{
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableCombineLatest$CombineLatestInnerSubscriber", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override System.Type ThresholdType {
				get { return typeof (CombineLatestInnerSubscriber); }
			}

			internal CombineLatestInnerSubscriber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_cancel;

			[Register ("cancel", "()V", "")]
			public void Cancel ()
			{
				if (id_cancel == IntPtr.Zero)
					id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
				JNIEnv.CallVoidMethod (Handle, id_cancel);
			}

			static IntPtr id_onComplete;

			[Register ("onComplete", "()V", "")]
			public void OnComplete ()
			{
				if (id_onComplete == IntPtr.Zero)
					id_onComplete = JNIEnv.GetMethodID (class_ref, "onComplete", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onComplete);
			}

			static IntPtr id_onError_Ljava_lang_Throwable_;

			// Passes the throwable's existing handle directly and keeps t alive until the Java
			// onError call returns.
			[Register ("onError", "(Ljava/lang/Throwable;)V", "")]
			public unsafe void OnError (global::Java.Lang.Throwable t)
			{
				if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
					id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Throwable;)V");
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (t);
				JNIEnv.CallVoidMethod (Handle, id_onError_Ljava_lang_Throwable_, args);
				GC.KeepAlive (t);
			}

			static IntPtr id_onNext_Ljava_lang_Object_;

			[Register ("onNext", "(Ljava/lang/Object;)V", "")]
			public unsafe void OnNext (global::Java.Lang.Object t)
			{
				if (id_onNext_Ljava_lang_Object_ == IntPtr.Zero)
					id_onNext_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onNext", "(Ljava/lang/Object;)V");
				// Converts t into a fresh local JNI reference; the finally block deletes it so
				// that repeated onNext calls in a long stream do not pile up entries in the
				// thread's limited local reference table.
				IntPtr native_t = JNIEnv.ToLocalJniHandle (t);
				try {
					JValue* args = stackalloc JValue [1];
					args [0] = new JValue (native_t);
					JNIEnv.CallVoidMethod (Handle, id_onNext_Ljava_lang_Object_, args);
				} finally {
					JNIEnv.DeleteLocalRef (native_t);
					GC.KeepAlive (t);
				}
			}

			static IntPtr id_onSubscribe_Lorg_reactivestreams_Subscription_;

			[Register ("onSubscribe", "(Lorg/reactivestreams/Subscription;)V", "")]
			public unsafe void OnSubscribe (global::Org.Reactivestreams.ISubscription s)
			{
				if (id_onSubscribe_Lorg_reactivestreams_Subscription_ == IntPtr.Zero)
					id_onSubscribe_Lorg_reactivestreams_Subscription_ = JNIEnv.GetMethodID (class_ref, "onSubscribe", "(Lorg/reactivestreams/Subscription;)V");
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (s);
				JNIEnv.CallVoidMethod (Handle, id_onSubscribe_Lorg_reactivestreams_Subscription_, args);
				GC.KeepAlive (s);
			}

			static IntPtr id_requestOne;

			// Forwards to the Java requestOne method, which takes no arguments and returns
			// nothing.
			[Register ("requestOne", "()V", "")]
			public void RequestOne ()
			{
				if (id_requestOne == IntPtr.Zero)
					id_requestOne = JNIEnv.GetMethodID (class_ref, "requestOne", "()V");
				JNIEnv.CallVoidMethod (Handle, id_requestOne);
			}
		}
	}
}
