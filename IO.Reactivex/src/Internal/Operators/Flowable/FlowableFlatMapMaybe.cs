/*
 * Wraps a Java RxJava operator class and its nested subscriber class so that managed code can
 * create and drive them through JNI. The public constructor packs its four arguments into JNI
 * values and has the Java constructor build the object. The instance then keeps the resulting
 * handle. Each method looks up its Java method ID once, caches it in a static field, and forwards
 * the call to the Java object behind Handle. The nested subscriber has no public constructor, so
 * it is only reached by wrapping a Java instance that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Reactivex.Internal.Operators.Flowable {
	/// <summary>
	/// <para>Java name: io/reactivex/internal/operators/flowable/FlowableFlatMapMaybe</para>
	/// </summary>
	/// <java-name>
	/// io/reactivex/internal/operators/flowable/FlowableFlatMapMaybe
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute ("io/reactivex/internal/operators/flowable/FlowableFlatMapMaybe", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T", "R"})]
	public sealed class FlowableFlatMapMaybe : global::IO.Reactivex.Internal.Operators.Flowable.AbstractFlowableWithUpstream {
		// Cached JNI class reference: it stays zero until class_ref first resolves the class, and
		// later reads reuse it.
		internal static new IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call, so the lookup by JNI name
				// happens once per class rather than on every member call.
				return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableFlatMapMaybe", ref java_class_handle);
			}
		}

		// Gives the base Java.Lang.Object machinery this wrapper's Java class and managed type.
		// The base uses the pair to decide how calls on this instance are dispatched.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FlowableFlatMapMaybe); }
		}

		// Adopts a Java object that already exists instead of creating one; transfer decides
		// whether this wrapper takes over the given reference or leaves it with the caller.
		internal FlowableFlatMapMaybe (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Constructor method ID, cached after the first construction; zero means it has not been
		// looked up yet.
		static IntPtr id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_Function_ZI;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableFlatMapMaybe']/constructor[@name='FlowableFlatMapMaybe' and count(parameter)=4 and parameter[1][@type='io.reactivex.Flowable'] and parameter[2][@type='io.reactivex.functions.Function'] and parameter[3][@type='boolean'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Lio/reactivex/Flowable;Lio/reactivex/functions/Function;ZI)V", "")]
		public unsafe FlowableFlatMapMaybe (global::IO.Reactivex.Flowable source, global::IO.Reactivex.Functions.IFunction mapper, bool delayError, int maxConcurrency) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so a non-zero Handle here means a Java
			// object is already attached. Returning avoids creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// The four arguments follow the order of the JNI signature (Flowable, Function,
			// boolean, int); reordering them would not match the constructor the signature names.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (source);
			__args [1] = new JValue (mapper);
			// delayError and maxConcurrency are copied into the JValues as plain values, which is
			// why only source and mapper need GC.KeepAlive later.
			__args [2] = new JValue (delayError);
			__args [3] = new JValue (maxConcurrency);
			if (GetType () != typeof (FlowableFlatMapMaybe)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lio/reactivex/Flowable;Lio/reactivex/functions/Function;ZI)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lio/reactivex/Flowable;Lio/reactivex/functions/Function;ZI)V", __args);
				return;
			}

			// Looks up the <init> method ID for this exact signature on the first construction and
			// caches it in the static field.
			if (id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_Function_ZI == IntPtr.Zero)
				id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_Function_ZI = JNIEnv.GetMethodID (class_ref, "<init>", "(Lio/reactivex/Flowable;Lio/reactivex/functions/Function;ZI)V");
			// StartCreateInstance returns a local reference to the new object. TransferLocalRef
			// lets SetHandle take ownership of that reference and keep it as this wrapper's
			// handle.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_Function_ZI, __args),
					JniHandleOwnership.TransferLocalRef);
			// The Java constructor runs here with the same argument block; the object is not
			// usable until this call returns.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_Function_ZI, __args);
			// The JValues hold only the raw handles of source and mapper, so the managed wrappers
			// are kept reachable until the Java constructor has finished with them.
			GC.KeepAlive (source);
			GC.KeepAlive (mapper);
		}

		static IntPtr id_subscribeActual_Lorg_reactivestreams_Subscriber_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableFlatMapMaybe']/method[@name='subscribeActual' and count(parameter)=1 and parameter[1][@type='org.reactivestreams.Subscriber']]"
		[Register ("subscribeActual", "(Lorg/reactivestreams/Subscriber;)V", "")]
		public override unsafe void SubscribeActual (global::Org.Reactivestreams.ISubscriber s)
		{
			// Resolves the subscribeActual ID on the first call only; later calls use the cached
			// value.
			if (id_subscribeActual_Lorg_reactivestreams_Subscriber_ == IntPtr.Zero)
				id_subscribeActual_Lorg_reactivestreams_Subscriber_ = JNIEnv.GetMethodID (class_ref, "subscribeActual", "(Lorg/reactivestreams/Subscriber;)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (s);
			// Passes the subscriber's handle to the Java subscribeActual on this instance; the
			// managed override does no work of its own.
			JNIEnv.CallVoidMethod (Handle,  id_subscribeActual_Lorg_reactivestreams_Subscriber_, __args);
			// Keeps s alive until after the JNI call, because __args carries only its raw handle.
			GC.KeepAlive (s);
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableFlatMapMaybe.FlatMapMaybeSubscriber']"
		[global::Android.Runtime.RegisterAttribute ("io/reactivex/internal/operators/flowable/FlowableFlatMapMaybe$FlatMapMaybeSubscriber", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T", "R"})]
		public sealed class FlatMapMaybeSubscriber : global::Java.Util.Concurrent.Atomic.AtomicInteger, global::IO.Reactivex.IFlowableSubscriber, global::Org.Reactivestreams.ISubscriber, global::Org.Reactivestreams.ISubscription {
			// This nested class has its own cached class reference, separate from the outer
			// class's, because it resolves a different Java class ($FlatMapMaybeSubscriber).
			internal static new IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableFlatMapMaybe$FlatMapMaybeSubscriber", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (FlatMapMaybeSubscriber); }
			}

			// The only constructor, and it is internal, so instances come from wrapping Java
			// objects handed back through JNI.
			internal FlatMapMaybeSubscriber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_cancel;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableFlatMapMaybe.FlatMapMaybeSubscriber']/method[@name='cancel' and count(parameter)=0]"
			[Register ("cancel", "()V", "")]
			public void Cancel ()
			{
				// Cancel and OnComplete take no arguments, so they need no JValue block and no
				// keep-alive; they only resolve the ID and call.
				if (id_cancel == IntPtr.Zero)
					id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
				JNIEnv.CallVoidMethod (Handle,  id_cancel);
			}

			static IntPtr id_onComplete;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableFlatMapMaybe.FlatMapMaybeSubscriber']/method[@name='onComplete' and count(parameter)=0]"
			[Register ("onComplete", "()V", "")]
			public void OnComplete ()
			{
				if (id_onComplete == IntPtr.Zero)
					id_onComplete = JNIEnv.GetMethodID (class_ref, "onComplete", "()V");
				JNIEnv.CallVoidMethod (Handle,  id_onComplete);
			}

			static IntPtr id_onError_Ljava_lang_Throwable_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableFlatMapMaybe.FlatMapMaybeSubscriber']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
			[Register ("onError", "(Ljava/lang/Throwable;)V", "")]
			public unsafe void OnError (global::Java.Lang.Throwable t)
			{
				if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
					id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Throwable;)V");

				// The Throwable is passed through its existing handle, and GC.KeepAlive below
				// keeps it valid for the duration of the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (t);
				JNIEnv.CallVoidMethod (Handle,  id_onError_Ljava_lang_Throwable_, __args);
				GC.KeepAlive (t);
			}

			static IntPtr id_onNext_Ljava_lang_Object_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableFlatMapMaybe.FlatMapMaybeSubscriber']/method[@name='onNext' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("onNext", "(Ljava/lang/Object;)V", "")]
			public unsafe void OnNext (global::Java.Lang.Object t)
			{
				if (id_onNext_Ljava_lang_Object_ == IntPtr.Zero)
					id_onNext_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onNext", "(Ljava/lang/Object;)V");
				// Unlike the other methods, OnNext converts the item to a fresh local JNI
				// reference first, so what reaches Java is a reference owned by this call.
				IntPtr native_t = JNIEnv.ToLocalJniHandle (t);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_t);
					JNIEnv.CallVoidMethod (Handle,  id_onNext_Ljava_lang_Object_, __args);
				} finally {
					// Deleting the local reference in finally releases it even if the Java onNext
					// throws. Without this, each item would leave one local reference behind.
					JNIEnv.DeleteLocalRef (native_t);
					GC.KeepAlive (t);
				}
			}

			static IntPtr id_onSubscribe_Lorg_reactivestreams_Subscription_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableFlatMapMaybe.FlatMapMaybeSubscriber']/method[@name='onSubscribe' and count(parameter)=1 and parameter[1][@type='org.reactivestreams.Subscription']]"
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
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableFlatMapMaybe.FlatMapMaybeSubscriber']/method[@name='request' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("request", "(J)V", "")]
			public unsafe void Request (long n)
			{
				// Request IDs are resolved lazily like the others. n is a long copied by value, so
				// no GC.KeepAlive follows the call.
				if (id_request_J == IntPtr.Zero)
					id_request_J = JNIEnv.GetMethodID (class_ref, "request", "(J)V");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (n);
				JNIEnv.CallVoidMethod (Handle,  id_request_J, __args);
			}

		}

	}
}
