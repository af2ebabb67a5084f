/*
 * Binds a Java operator class and its nested subscriber class to C# through JNI, so managed code
 * can create and drive those Java objects while all real work stays on the Java side. The
 * constructor builds the Java instance from a source Flowable and a two-argument function, and
 * SubscribeActual hands a subscriber to that instance. ScanSubscriber wraps an existing Java
 * object and forwards each Reactive Streams signal, request and cancel to it. Class references and
 * method IDs are looked up on first use and kept in static fields shared by every instance, so
 * later calls skip the lookup.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace IO.Reactivex.Internal.Operators.Flowable
{
    // Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableScan']"
    [Register("io/reactivex/internal/operators/flowable/FlowableScan", DoNotGenerateAcw=true)]
    [global::Java.Interop.JavaTypeParametersAttribute(new global::System.String[]{"T"})]
    public sealed class FlowableScan : global::IO.Reactivex.Internal.Operators.Flowable.AbstractFlowableWithUpstream {
		// JNI class reference cache that JNIEnv.FindClass fills through the ref argument; it
		// starts as IntPtr.Zero and, once set, is reused by every instance. The new modifier hides
		// the base class cache so this binding keeps a reference to its own Java class.
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableScan", ref java_class_handle);
			}
		}

		// Tells the binding base which Java class and which managed type this wrapper maps to.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FlowableScan); }
		}

		// Wraps a Java object that already exists; transfer decides whether this wrapper takes
		// over the given reference or leaves it with the caller.
		internal FlowableScan (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Method ID of the two-argument Java constructor, resolved once and then reused.
		static IntPtr id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_BiFunction_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableScan']/constructor[@name='FlowableScan' and count(parameter)=2 and parameter[1][@type='io.reactivex.Flowable'] and parameter[2][@type='io.reactivex.functions.BiFunction']]"
		[Register (".ctor", "(Lio/reactivex/Flowable;Lio/reactivex/functions/BiFunction;)V", "")]
		public unsafe FlowableScan (global::IO.Reactivex.Flowable source, global::IO.Reactivex.Functions.IBiFunction accumulator) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so the constructor never
			// replaces an existing handle.
			if (Handle != IntPtr.Zero)
				return;

			// Both arguments go to JNI in a stack-allocated JValue array; each JValue holds its
			// wrapper's Java handle, so the wrappers must stay reachable until the calls finish.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (source);
			__args [1] = new JValue (accumulator);
			if (GetType () != typeof (FlowableScan)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lio/reactivex/Flowable;Lio/reactivex/functions/BiFunction;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lio/reactivex/Flowable;Lio/reactivex/functions/BiFunction;)V", __args);
				return;
			}

			// The signature string must match the Java constructor exactly, or the method ID
			// lookup fails.
			if (id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_BiFunction_ == IntPtr.Zero)
				id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_BiFunction_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lio/reactivex/Flowable;Lio/reactivex/functions/BiFunction;)V");
			// Creation runs in two steps: StartCreateInstance allocates the Java object and
			// SetHandle binds it with TransferLocalRef so this wrapper owns the reference, then
			// FinishCreateInstance runs the constructor on Handle, which is why SetHandle has to
			// come first.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_BiFunction_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_BiFunction_, __args);
			// Keeps the argument wrappers reachable until the JNI calls above return, so the
			// garbage collector cannot finalize them while the JValues still point at their
			// handles.
			GC.KeepAlive (source);
			GC.KeepAlive (accumulator);
		}

		// Method ID for subscribeActual, resolved lazily and shared across instances.
		static IntPtr id_subscribeActual_Lorg_reactivestreams_Subscriber_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableScan']/method[@name='subscribeActual' and count(parameter)=1 and parameter[1][@type='org.reactivestreams.Subscriber']]"
		[Register ("subscribeActual", "(Lorg/reactivestreams/Subscriber;)V", "")]
		public override unsafe void SubscribeActual (global::Org.Reactivestreams.ISubscriber s)
		{
			if (id_subscribeActual_Lorg_reactivestreams_Subscriber_ == IntPtr.Zero)
				id_subscribeActual_Lorg_reactivestreams_Subscriber_ = JNIEnv.GetMethodID (class_ref, "subscribeActual", "(Lorg/reactivestreams/Subscriber;)V");
			// The call goes straight to the Java method through Handle, so the Java object decides
			// how the subscriber is served; KeepAlive then holds s until the call has returned.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (s);
			JNIEnv.CallVoidMethod  (Handle, id_subscribeActual_Lorg_reactivestreams_Subscriber_, __args);
			GC.KeepAlive (s);
		}
		
		// Wraps a Java object that acts both as a subscriber upstream and as the subscription
		// given downstream; its only constructor shown is internal, so instances come from
		// existing Java handles.
		[Register("io/reactivex/internal/operators/flowable/FlowableScan$ScanSubscriber", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParametersAttribute(new global::System.String[]{"T"})]
		public sealed class ScanSubscriber : global::Java.Lang.Object, global::IO.Reactivex.IFlowableSubscriber, global::Org.Reactivestreams.ISubscriber, global::Org.Reactivestreams.ISubscription {
				// Separate cache from the outer class, since the nested Java class has its own
				// class reference.
				internal static new IntPtr java_class_handle;
				internal static new IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableScan$ScanSubscriber", ref java_class_handle);
					}
				}

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (FlowableScan.ScanSubscriber); }
				}

				internal ScanSubscriber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
				// Each forwarding method below follows one pattern: resolve its method ID once
				// into a static field, then call the Java method on Handle.
				static IntPtr id_cancel;
				// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableScan.ScanSubscriber']/method[@name='cancel' and count(parameter)=0]"
				[Register ("cancel", "()V", "")]
				public void Cancel ()
				{
					if (id_cancel == IntPtr.Zero)
						id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
					JNIEnv.CallVoidMethod  (Handle, id_cancel);
				}

				static IntPtr id_onComplete;
				// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableScan.ScanSubscriber']/method[@name='onComplete' and count(parameter)=0]"
				[Register ("onComplete", "()V", "")]
				public void OnComplete ()
				{
					if (id_onComplete == IntPtr.Zero)
						id_onComplete = JNIEnv.GetMethodID (class_ref, "onComplete", "()V");
					JNIEnv.CallVoidMethod  (Handle, id_onComplete);
				}

				static IntPtr id_onError_Ljava_lang_Throwable_;
				// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableScan.ScanSubscriber']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
				[Register ("onError", "(Ljava/lang/Throwable;)V", "")]
				public unsafe void OnError (global::Java.Lang.Throwable t)
				{
					if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
						id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Throwable;)V");
					// The Throwable wrapper's handle is passed directly, and KeepAlive afterwards
					// stops it from being collected mid-call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (t);
					JNIEnv.CallVoidMethod  (Handle, id_onError_Ljava_lang_Throwable_, __args);
					GC.KeepAlive (t);
				}

				static IntPtr id_onNext_Ljava_lang_Object_;
				// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableScan.ScanSubscriber']/method[@name='onNext' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
				[Register ("onNext", "(Ljava/lang/Object;)V", "")]
				public unsafe void OnNext (global::Java.Lang.Object t)
				{
					if (id_onNext_Ljava_lang_Object_ == IntPtr.Zero)
						id_onNext_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onNext", "(Ljava/lang/Object;)V");
					// Turns t into a JNI local reference for the call; the finally block deletes
					// it even when the Java call throws, so repeated OnNext calls do not fill the
					// local reference table.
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
				// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableScan.ScanSubscriber']/method[@name='onSubscribe' and count(parameter)=1 and parameter[1][@type='org.reactivestreams.Subscription']]"
				[Register ("onSubscribe", "(Lorg/reactivestreams/Subscription;)V", "")]
				public unsafe void OnSubscribe (global::Org.Reactivestreams.ISubscription s)
				{
					if (id_onSubscribe_Lorg_reactivestreams_Subscription_ == IntPtr.Zero)
						id_onSubscribe_Lorg_reactivestreams_Subscription_ = JNIEnv.GetMethodID (class_ref, "onSubscribe", "(Lorg/reactivestreams/Subscription;)V");
					// The subscription travels as its Java handle, so a managed ISubscription must
					// be backed by a Java object for the Java side to call it.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (s);
					JNIEnv.CallVoidMethod  (Handle, id_onSubscribe_Lorg_reactivestreams_Subscription_, __args);
					GC.KeepAlive (s);
				}

				static IntPtr id_request_J;
				// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableScan.ScanSubscriber']/method[@name='request' and count(parameter)=1 and parameter[1][@type='long']]"
				[Register ("request", "(J)V", "")]
				public unsafe void Request (long n)
				{
					if (id_request_J == IntPtr.Zero)
						id_request_J = JNIEnv.GetMethodID (class_ref, "request", "(J)V");
					// n is a primitive long copied into the JValue, so unlike the other methods
					// there is no wrapper to keep alive.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (n);
					JNIEnv.CallVoidMethod  (Handle, id_request_J, __args);
				}
			}
		}
}
