/*
 * Wraps, through JNI, the Java class FlowableTakeUntil and its nested TakeUntilMainSubscriber and
 * OtherSubscriber types named in the Register attributes. Managed code can build the operator from
 * a Flowable source plus a second Publisher, then drive subscriber and subscription calls on the
 * Java objects. Each wrapper resolves its Java class once through class_ref. Each method looks up
 * its JNI method ID on first use, caches it in a static field, and then calls into Java with its
 * arguments packed into a stack-allocated JValue array. All operator state lives in the Java
 * objects, and the managed types hold only a handle.
 */
using System;
using Android.Runtime;

namespace IO.Reactivex.Internal.Operators.Flowable
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableTakeUntil']"
	[global::Android.Runtime.Register("io/reactivex/internal/operators/flowable/FlowableTakeUntil", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[]{"T","U"})]
	public sealed class FlowableTakeUntil : global::IO.Reactivex.Internal.Operators.Flowable.AbstractFlowableWithUpstream {


		// Cached reference to the Java class. It stays zero until class_ref first calls FindClass,
		// which fills it through the ref argument so that later lookups reuse it.
		static IntPtr java_class_handle;
		// The new modifier hides the base type's class_ref, so method ID lookups in this type
		// resolve against FlowableTakeUntil itself rather than its superclass.
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableTakeUntil", ref java_class_handle);
			}
		}

		// ThresholdClass and ThresholdType report to the binding base class which Java class and
		// which managed type this wrapper corresponds to.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FlowableTakeUntil); }
		}

		// Wraps a Java object that already exists. The transfer value says whether this wrapper
		// takes over the given JNI reference or leaves it with the caller.
		internal FlowableTakeUntil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// JNI method ID of the two-argument Java constructor. A zero value means it is not
		// resolved yet; it is looked up on first construction and reused afterwards.
		static IntPtr id_ctor_Lio_reactivex_Flowable_Lorg_reactivestreams_Publisher_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableTakeUntil']/constructor[@name='FlowableTakeUntil' and count(parameter)=2 and parameter[1][@type='io.reactivex.Flowable'] and parameter[2][@type='org.reactivestreams.Publisher']]"
		[Register (".ctor", "(Lio/reactivex/Flowable;Lorg/reactivestreams/Publisher;)V", "")]
		public unsafe FlowableTakeUntil (global::IO.Reactivex.Flowable source, global::Org.Reactivestreams.IPublisher other) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this peer is already bound to a Java object, so building a
			// second Java instance would leave one wrapper pointing at two objects.
			if (Handle != IntPtr.Zero)
				return;

			// The arguments are packed in the order of the JNI signature, Flowable first and then
			// Publisher. Swapping them would hand the Java constructor arguments of the wrong
			// types.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (source);
			__args [1] = new JValue (other);
			if (GetType () != typeof (FlowableTakeUntil)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lio/reactivex/Flowable;Lorg/reactivestreams/Publisher;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lio/reactivex/Flowable;Lorg/reactivestreams/Publisher;)V", __args);
				return;
			}

			// Resolve the constructor ID only on first use and store it, so every later
			// construction skips the lookup.
			if (id_ctor_Lio_reactivex_Flowable_Lorg_reactivestreams_Publisher_ == IntPtr.Zero)
				id_ctor_Lio_reactivex_Flowable_Lorg_reactivestreams_Publisher_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lio/reactivex/Flowable;Lorg/reactivestreams/Publisher;)V");
			// Creation takes two steps. The handle is set from StartCreateInstance first, with
			// TransferLocalRef handing its local reference over to this wrapper.
			// FinishCreateInstance then completes construction on that handle with the same
			// arguments.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_reactivex_Flowable_Lorg_reactivestreams_Publisher_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_reactivex_Flowable_Lorg_reactivestreams_Publisher_, __args);
			// Keeps source and other reachable until the Java constructor has returned, so the GC
			// cannot collect their peers while their handles sit in __args.
			global::System.GC.KeepAlive (source);
			global::System.GC.KeepAlive (other);
		}

		// Method ID of the Java subscribeActual, cached in the same lazy way as the constructor
		// ID.
		static IntPtr id_subscribeActual_Lorg_reactivestreams_Subscriber_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableTakeUntil']/method[@name='subscribeActual' and count(parameter)=1 and parameter[1][@type='org.reactivestreams.Subscriber']]"
		[Register ("subscribeActual", "(Lorg/reactivestreams/Subscriber;)V", "")]
		public unsafe override void SubscribeActual (global::Org.Reactivestreams.ISubscriber child)
		{
			// Forwards child to subscribeActual on the wrapped Java instance. CallVoidMethod
			// dispatches virtually on the Java object.
			if (id_subscribeActual_Lorg_reactivestreams_Subscriber_ == IntPtr.Zero)
				id_subscribeActual_Lorg_reactivestreams_Subscriber_ = JNIEnv.GetMethodID (class_ref, "subscribeActual", "(Lorg/reactivestreams/Subscriber;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (child);
			JNIEnv.CallVoidMethod  (Handle, id_subscribeActual_Lorg_reactivestreams_Subscriber_, __args);
			// Holds child until the Java call has returned, for the same reason as in the
			// constructor.
			global::System.GC.KeepAlive (child);
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableTakeUntil.TakeUntilMainSubscriber']"
		[global::Android.Runtime.Register ("io/reactivex/internal/operators/flowable/FlowableTakeUntil$TakeUntilMainSubscriber", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string[]{"T"})]
		public sealed class TakeUntilMainSubscriber : global::Java.Util.Concurrent.Atomic.AtomicInteger, global::IO.Reactivex.IFlowableSubscriber, global::Org.Reactivestreams.ISubscriber, global::Org.Reactivestreams.ISubscription {

			// The nested type keeps its own class cache under the $-separated Java binary name, so
			// its method IDs are looked up on the nested class rather than the outer one.
			static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableTakeUntil$TakeUntilMainSubscriber", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (TakeUntilMainSubscriber); }
			}

			// No public constructor is declared, so managed code obtains instances only by
			// wrapping Java objects that already exist.
			internal TakeUntilMainSubscriber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_cancel;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableTakeUntil.TakeUntilMainSubscriber']/method[@name='cancel' and count(parameter)=0]"
			[Register ("cancel", "()V", "")]
			public void Cancel ()
			{
				if (id_cancel == IntPtr.Zero)
					id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
				// The cast selects the Handle inherited from Java.Lang.Object for the call. With
				// no arguments, there is no JValue array and nothing to keep alive.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_cancel);
			}

			static IntPtr id_onComplete;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableTakeUntil.TakeUntilMainSubscriber']/method[@name='onComplete' and count(parameter)=0]"
			[Register ("onComplete", "()V", "")]
			public void OnComplete ()
			{
				if (id_onComplete == IntPtr.Zero)
					id_onComplete = JNIEnv.GetMethodID (class_ref, "onComplete", "()V");
				// Same lazy-lookup-then-call pattern as Cancel, on the onComplete method ID cached
				// in this nested class.
				JNIEnv.CallVoidMethod (Handle, id_onComplete);
			}

			static IntPtr id_onError_Ljava_lang_Throwable_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableTakeUntil.TakeUntilMainSubscriber']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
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
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableTakeUntil.TakeUntilMainSubscriber']/method[@name='onNext' and count(parameter)=1 and parameter[1][@type='T']]"
			[Register ("onNext", "(Ljava/lang/Object;)V", "")]
			public unsafe void OnNext (global::Java.Lang.Object t)
			{
				if (id_onNext_Ljava_lang_Object_ == IntPtr.Zero)
					id_onNext_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onNext", "(Ljava/lang/Object;)V");
				// The element is converted into a local JNI reference that this method owns, and
				// that reference, not t itself, is what goes into the argument array.
				IntPtr native_t = JNIEnv.ToLocalJniHandle (t);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_t);
					JNIEnv.CallVoidMethod  (Handle, id_onNext_Ljava_lang_Object_, __args);
				} finally {
					// This runs even if the Java call throws, so the local reference made above is
					// always deleted. Repeated calls without deletion would fill the JNI local
					// reference table.
					JNIEnv.DeleteLocalRef (native_t);
					global::System.GC.KeepAlive (t);
				}
			}

			static IntPtr id_onSubscribe_Lorg_reactivestreams_Subscription_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableTakeUntil.TakeUntilMainSubscriber']/method[@name='onSubscribe' and count(parameter)=1 and parameter[1][@type='org.reactivestreams.Subscription']]"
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
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableTakeUntil.TakeUntilMainSubscriber']/method[@name='request' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("request", "(J)V", "")]
			public unsafe void Request (long n)
			{
				if (id_request_J == IntPtr.Zero)
					id_request_J = JNIEnv.GetMethodID (class_ref, "request", "(J)V");
				// n is a primitive long copied into the JValue, so unlike the object-taking
				// methods there is nothing to keep alive after the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (n);
				JNIEnv.CallVoidMethod  (Handle, id_request_J, __args);
			}
			// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableTakeUntil.TakeUntilMainSubscriber.OtherSubscriber']"
			[global::Android.Runtime.Register ("io/reactivex/internal/operators/flowable/FlowableTakeUntil$TakeUntilMainSubscriber$OtherSubscriber", DoNotGenerateAcw=true)]
			public sealed class OtherSubscriber : global::Java.Util.Concurrent.Atomic.AtomicReference, global::IO.Reactivex.IFlowableSubscriber, global::Org.Reactivestreams.ISubscriber {

				/// <summary>
				/// Same class-caching pattern again, keyed to the doubly nested Java class name.
				/// </summary>
				static IntPtr java_class_handle;
				internal static new IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableTakeUntil$TakeUntilMainSubscriber$OtherSubscriber", ref java_class_handle);
					}
				}

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (OtherSubscriber); }
				}

				/// <summary>
				/// Wrapping an existing Java object is the only way to get an OtherSubscriber. It
				/// implements the subscriber callbacks but not the subscription ones, so it has no
				/// Cancel or Request.
				/// </summary>
				internal OtherSubscriber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				static IntPtr id_onComplete;
				// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableTakeUntil.TakeUntilMainSubscriber.OtherSubscriber']/method[@name='onComplete' and count(parameter)=0]"
				[Register ("onComplete", "()V", "")]
				public void OnComplete ()
				{
					if (id_onComplete == IntPtr.Zero)
						id_onComplete = JNIEnv.GetMethodID (class_ref, "onComplete", "()V");
					JNIEnv.CallVoidMethod (Handle, id_onComplete);
				}

				static IntPtr id_onError_Ljava_lang_Throwable_;
				// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableTakeUntil.TakeUntilMainSubscriber.OtherSubscriber']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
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
				// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableTakeUntil.TakeUntilMainSubscriber.OtherSubscriber']/method[@name='onNext' and count(parameter)=1 and parameter[1][@type='Object']]"
				[Register ("onNext", "(Ljava/lang/Object;)V", "")]
				public unsafe void OnNext (global::Java.Lang.Object t)
				{
					if (id_onNext_Ljava_lang_Object_ == IntPtr.Zero)
						id_onNext_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onNext", "(Ljava/lang/Object;)V");
					// Unlike the main subscriber's OnNext, the element goes straight into the
					// JValue with no explicit local reference, so only the KeepAlive below guards
					// it during the call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (t);
					JNIEnv.CallVoidMethod  (Handle, id_onNext_Ljava_lang_Object_, __args);
					global::System.GC.KeepAlive (t);
				}

				static IntPtr id_onSubscribe_Lorg_reactivestreams_Subscription_;
				// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableTakeUntil.TakeUntilMainSubscriber.OtherSubscriber']/method[@name='onSubscribe' and count(parameter)=1 and parameter[1][@type='org.reactivestreams.Subscription']]"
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

			}
		}

	}
}
