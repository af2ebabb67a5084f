/*
 * Exposes a Java flowable operator and its three nested helper types to .NET by holding a JNI
 * handle to each Java object and forwarding each bound method and property to the matching Java
 * method. Each type finds its Java class once and keeps the reference in a static field. Each
 * method resolves its Java method ID on first use and caches it, so later calls skip the lookup.
 * The outer constructor builds the Java instance from a source flowable, a selector function, a
 * prefetch count and a boolean flag. The nested types expose no public constructor, so they can
 * only wrap Java objects that already exist.
 */
using System;
using Android.Runtime;

namespace IO.Reactivex.Internal.Operators.Flowable {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowablePublishMulticast']"
	[global::Android.Runtime.Register ("io/reactivex/internal/operators/flowable/FlowablePublishMulticast", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T", "R"})]
	public sealed partial class FlowablePublishMulticast : global::IO.Reactivex.Internal.Operators.Flowable.AbstractFlowableWithUpstream {
		// Cached reference to the Java class; it stays zero until class_ref is first read.
		static IntPtr java_class_handle;
		// The first read looks the class up through JNI and stores it in java_class_handle, and
		// later reads return the stored value; `new` hides the base type's class_ref so lookups
		// here use this Java class.
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowablePublishMulticast", ref java_class_handle);
			}
		}

		// Both threshold members name this exact Java class and .NET type, which the base binding
		// code uses to tell this class apart from a managed subclass of it.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FlowablePublishMulticast); }
		}

		// Wraps an existing Java object; transfer states whether this wrapper takes over the given
		// JNI reference or leaves it with the caller.
		internal FlowablePublishMulticast (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Method ID of the four-argument Java constructor, resolved once and then shared by every
		// instance created through the exact-type path.
		static IntPtr id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_Function_IZ;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowablePublishMulticast']/constructor[@name='FlowablePublishMulticast' and count(parameter)=4 and parameter[1][@type='io.reactivex.Flowable&lt;T&gt;'] and parameter[2][@type='io.reactivex.functions.Function&lt;? super io.reactivex.Flowable&lt;T&gt;, ? extends io.reactivex.Flowable&lt;? extends R&gt;&gt;'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
		[Register (".ctor", "(Lio/reactivex/Flowable;Lio/reactivex/functions/Function;IZ)V", "")]
		public unsafe FlowablePublishMulticast (global::IO.Reactivex.Flowable source, global::IO.Reactivex.Functions.IFunction selector, int prefetch, bool delayError)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached to this wrapper, so
			// creating another one would orphan it.
			if (Handle != IntPtr.Zero)
				return;


			// Arguments go in Java parameter order: source, selector, prefetch as a Java int, then
			// the flag as a Java boolean; this order must match the signature string.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (source);
			__args [1] = new JValue (selector);
			__args [2] = new JValue (prefetch);
			__args [3] = new JValue (delayError);
			// A managed subclass needs its own Java peer class, so creation goes through the
			// runtime type and the signature string instead of the cached constructor ID of this
			// class.
			if (GetType () != typeof (FlowablePublishMulticast)) {
				// TransferLocalRef hands the local reference returned by JNI over to this wrapper.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lio/reactivex/Flowable;Lio/reactivex/functions/Function;IZ)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance reads Handle, so SetHandle has to run before it; both steps
				// take the same signature and arguments.
				JNIEnv.FinishCreateInstance (Handle, "(Lio/reactivex/Flowable;Lio/reactivex/functions/Function;IZ)V", __args);
				return;
			}

			// Exact-type path: the `<init>` ID is resolved against class_ref only on the first
			// construction.
			if (id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_Function_IZ == IntPtr.Zero)
				id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_Function_IZ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lio/reactivex/Flowable;Lio/reactivex/functions/Function;IZ)V");
			// As in the subclass path, the wrapper takes ownership of the new local reference
			// before the second creation step runs.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_Function_IZ, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_Function_IZ, __args);
			// Keeps the managed source and selector reachable until the JNI calls that read their
			// handles from __args have returned.
			GC.KeepAlive (source);
			GC.KeepAlive (selector);
		}

		// Cached ID of the Java subscribeActual method; zero until the first call.
		static IntPtr id_subscribeActual_Lorg_reactivestreams_Subscriber_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowablePublishMulticast']/method[@name='subscribeActual' and count(parameter)=1 and parameter[1][@type='org.reactivestreams.Subscriber&lt;? super R&gt;']]"
		[Register ("subscribeActual", "(Lorg/reactivestreams/Subscriber;)V", "")]
		public override unsafe void SubscribeActual (global::Org.Reactivestreams.ISubscriber s)
		{
			// The first call pays for GetMethodID; every later call reuses the stored ID.
			if (id_subscribeActual_Lorg_reactivestreams_Subscriber_ == IntPtr.Zero)
				id_subscribeActual_Lorg_reactivestreams_Subscriber_ = JNIEnv.GetMethodID (class_ref, "subscribeActual", "(Lorg/reactivestreams/Subscriber;)V");
			// A one-slot stack buffer carries the subscriber's handle into the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (s);
			// CallVoidMethod dispatches virtually, so whatever subscribeActual the Java object's
			// class defines is the one that runs.
			JNIEnv.CallVoidMethod  (Handle, id_subscribeActual_Lorg_reactivestreams_Subscriber_, __args);
			// Without this, s could be collected while Java still uses the handle taken from it.
			GC.KeepAlive (s);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowablePublishMulticast.MulticastProcessor']"
		[global::Android.Runtime.Register ("io/reactivex/internal/operators/flowable/FlowablePublishMulticast$MulticastProcessor", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public sealed partial class MulticastProcessor : global::IO.Reactivex.Flowable, global::IO.Reactivex.IFlowableSubscriber, global::IO.Reactivex.Disposables.IDisposable {
			// The nested class keeps its own class cache, because its class_ref points at the
			// nested Java class, not the outer one.
			static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowablePublishMulticast$MulticastProcessor", ref java_class_handle);
				}
			}

			// As in the outer class, the thresholds name this nested class itself.
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (MulticastProcessor); }
			}

			// The only way to obtain a MulticastProcessor from .NET is to wrap a Java instance
			// handed over through JNI.
			internal MulticastProcessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Cached ID for isDisposed; the property has no managed state of its own.
			static IntPtr id_isDisposed;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowablePublishMulticast.MulticastProcessor']/method[@name='isDisposed' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isDisposed", "()Z", "GetIsDisposedHandler")]
			public bool IsDisposed {
				get {
					if (id_isDisposed == IntPtr.Zero)
						id_isDisposed = JNIEnv.GetMethodID (class_ref, "isDisposed", "()Z");
					// Nothing is kept on the .NET side, so each read asks the Java object and two
					// reads can differ if its state changes in between.
					return JNIEnv.CallBooleanMethod (Handle, id_isDisposed);
				}
			}

			// Dispose forwards to the Java dispose method; it takes no arguments, so no JValue
			// buffer is built.
			static IntPtr id_dispose;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowablePublishMulticast.MulticastProcessor']/method[@name='dispose' and count(parameter)=0]"
			[global::Android.Runtime.Register ("dispose", "()V", "")]
			unsafe public void Dispose ()
			{
				if (id_dispose == IntPtr.Zero)
					id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
				// The call goes through Handle, so this wrapper must still hold a live Java
				// reference.
				JNIEnv.CallVoidMethod (Handle, id_dispose);
			}

			// onComplete, onError, onNext and onSubscribe each forward one subscriber signal to
			// the Java object.
			static IntPtr id_onComplete;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowablePublishMulticast.MulticastProcessor']/method[@name='onComplete' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onComplete", "()V", "")]
			unsafe public void OnComplete ()
			{
				if (id_onComplete == IntPtr.Zero)
					id_onComplete = JNIEnv.GetMethodID (class_ref, "onComplete", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onComplete);
			}

			// Cached ID for onError, resolved against this nested class.
			static IntPtr id_onError_Ljava_lang_Throwable_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowablePublishMulticast.MulticastProcessor']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
			[global::Android.Runtime.Register ("onError", "(Ljava/lang/Throwable;)V", "")]
			public unsafe void OnError (global::Java.Lang.Throwable t)
			{
				if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
					id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Throwable;)V");
				// The throwable's handle is placed in a one-slot stack buffer for the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (t);
				JNIEnv.CallVoidMethod (Handle, id_onError_Ljava_lang_Throwable_, __args);
				GC.KeepAlive (t);
			}

			// Cached ID for onNext; the item parameter is erased to java.lang.Object in the JNI
			// signature.
			static IntPtr id_onNext_Ljava_lang_Object_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowablePublishMulticast.MulticastProcessor']/method[@name='onNext' and count(parameter)=1 and parameter[1][@type='T']]"
			[global::Android.Runtime.Register ("onNext", "(Ljava/lang/Object;)V", "")]
			unsafe public void OnNext (global::Java.Lang.Object t)
			{
				if (id_onNext_Ljava_lang_Object_ == IntPtr.Zero)
					id_onNext_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onNext", "(Ljava/lang/Object;)V");
				// The item is converted to a local JNI reference that this method owns and must
				// release itself.
				IntPtr native_t = JNIEnv.ToLocalJniHandle (t);
				// The try/finally releases that local reference even when the Java call throws, so
				// repeated onNext calls do not build up local references.
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_t);
					JNIEnv.CallVoidMethod (Handle, id_onNext_Ljava_lang_Object_, __args);
				} finally {
					// The reference is deleted first, and t is then kept alive to the end of the
					// method so the managed object outlives its JNI reference.
					JNIEnv.DeleteLocalRef (native_t);
					GC.KeepAlive (t);
				}
			}

			// Cached ID for onSubscribe; the subscription interface is passed by its JNI handle.
			static IntPtr id_onSubscribe_Lorg_reactivestreams_Subscription_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowablePublishMulticast.MulticastProcessor']/method[@name='onSubscribe' and count(parameter)=1 and parameter[1][@type='org.reactivestreams.Subscription']]"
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

			// This cache is separate from the outer class's subscribeActual ID because method IDs
			// are resolved per Java class.
			static IntPtr id_subscribeActual_Lorg_reactivestreams_Subscriber_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowablePublishMulticast.MulticastProcessor']/method[@name='subscribeActual' and count(parameter)=1 and parameter[1][@type='org.reactivestreams.Subscriber&lt;? super T&gt;']]"
			[Register ("subscribeActual", "(Lorg/reactivestreams/Subscriber;)V", "")]
			public override unsafe void SubscribeActual (global::Org.Reactivestreams.ISubscriber s)
			{
				// Same lazy lookup as the outer class, but against the nested class_ref.
				if (id_subscribeActual_Lorg_reactivestreams_Subscriber_ == IntPtr.Zero)
					id_subscribeActual_Lorg_reactivestreams_Subscriber_ = JNIEnv.GetMethodID (class_ref, "subscribeActual", "(Lorg/reactivestreams/Subscriber;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (s);
				JNIEnv.CallVoidMethod  (Handle, id_subscribeActual_Lorg_reactivestreams_Subscriber_, __args);
				GC.KeepAlive (s);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowablePublishMulticast.MulticastSubscription']"
		[global::Android.Runtime.Register ("io/reactivex/internal/operators/flowable/FlowablePublishMulticast$MulticastSubscription", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public sealed partial class MulticastSubscription : global::Java.Util.Concurrent.Atomic.AtomicLong, global::Org.Reactivestreams.ISubscription {
			// The Java object behind MulticastSubscription is itself an AtomicLong, so inherited
			// AtomicLong members act on the same Java instance as Cancel and Request.
			static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowablePublishMulticast$MulticastSubscription", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (MulticastSubscription); }
			}

			// Wraps an existing Java instance; there is no public constructor.
			internal MulticastSubscription (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Cached ID for isCancelled; each read of IsCancelled goes to Java.
			static IntPtr id_isCancelled;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowablePublishMulticast.MulticastSubscription']/method[@name='isCancelled' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isCancelled", "()Z", "GetIsCancelledHandler")]
			public bool IsCancelled {
				get {
					if (id_isCancelled == IntPtr.Zero)
						id_isCancelled = JNIEnv.GetMethodID (class_ref, "isCancelled", "()Z");
					// The result is not cached, so it reflects the Java object's state at the
					// moment of the call.
					return JNIEnv.CallBooleanMethod (Handle, id_isCancelled);
				}
			}

			// Cached ID for cancel, resolved on first use against this class.
			static IntPtr id_cancel;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowablePublishMulticast.MulticastSubscription']/method[@name='cancel' and count(parameter)=0]"
			[global::Android.Runtime.Register ("cancel", "()V", "")]
			unsafe public void Cancel ()
			{
				if (id_cancel == IntPtr.Zero)
					id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
				JNIEnv.CallVoidMethod (Handle, id_cancel);
			}

			// Cached ID for request; the J in the signature is a Java long.
			static IntPtr id_request_J;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowablePublishMulticast.MulticastSubscription']/method[@name='request' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register ("request", "(J)V", "")]
			public unsafe void Request (long n)
			{
				if (id_request_J == IntPtr.Zero)
					id_request_J = JNIEnv.GetMethodID (class_ref, "request", "(J)V");
				JValue* __args = stackalloc JValue [1];
				// n is passed as-is, with no range check on the .NET side, so zero or negative
				// values reach the Java method unchanged.
				__args [0] = new JValue (n);
				// No GC.KeepAlive follows because n is a plain value and holds no JNI handle.
				JNIEnv.CallVoidMethod (Handle, id_request_J, __args);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowablePublishMulticast.OutputCanceller']"
		[global::Android.Runtime.Register ("io/reactivex/internal/operators/flowable/FlowablePublishMulticast$OutputCanceller", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"R"})]
		public sealed partial class OutputCanceller : global::Java.Lang.Object, global::IO.Reactivex.IFlowableSubscriber, global::Org.Reactivestreams.ISubscription {
			// OutputCanceller implements both subscriber and subscription, so one Java object
			// receives signals and also accepts request and cancel calls.
			static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowablePublishMulticast$OutputCanceller", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (OutputCanceller); }
			}

			// Like the other nested types, it can only wrap a Java instance that already exists.
			internal OutputCanceller (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// These method-ID fields share names with fields in the sibling classes but are
			// distinct statics, each resolved against this class's class_ref.
			static IntPtr id_cancel;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowablePublishMulticast.OutputCanceller']/method[@name='cancel' and count(parameter)=0]"
			[global::Android.Runtime.Register ("cancel", "()V", "")]
			unsafe public void Cancel ()
			{
				if (id_cancel == IntPtr.Zero)
					id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
				JNIEnv.CallVoidMethod (Handle, id_cancel);
			}

			static IntPtr id_onComplete;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowablePublishMulticast.OutputCanceller']/method[@name='onComplete' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onComplete", "()V", "")]
			unsafe public void OnComplete ()
			{
				if (id_onComplete == IntPtr.Zero)
					id_onComplete = JNIEnv.GetMethodID (class_ref, "onComplete", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onComplete);
			}

			static IntPtr id_onError_Ljava_lang_Throwable_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowablePublishMulticast.OutputCanceller']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
			[global::Android.Runtime.Register ("onError", "(Ljava/lang/Throwable;)V", "")]
			public unsafe void OnError (global::Java.Lang.Throwable t)
			{
				if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
					id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Throwable;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (t);
				// The throwable goes over by handle; GC.KeepAlive afterwards holds it until Java
				// returns.
				JNIEnv.CallVoidMethod (Handle, id_onError_Ljava_lang_Throwable_, __args);
				GC.KeepAlive (t);
			}

			static IntPtr id_onNext_Ljava_lang_Object_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowablePublishMulticast.OutputCanceller']/method[@name='onNext' and count(parameter)=1 and parameter[1][@type='T']]"
			[global::Android.Runtime.Register ("onNext", "(Ljava/lang/Object;)V", "")]
			unsafe public void OnNext (global::Java.Lang.Object t)
			{
				if (id_onNext_Ljava_lang_Object_ == IntPtr.Zero)
					id_onNext_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onNext", "(Ljava/lang/Object;)V");
				// Same local-reference handling as the processor's onNext: create the reference,
				// pass it, then delete it in finally.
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

			// Cached ID for onSubscribe on this class.
			static IntPtr id_onSubscribe_Lorg_reactivestreams_Subscription_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowablePublishMulticast.OutputCanceller']/method[@name='onSubscribe' and count(parameter)=1 and parameter[1][@type='org.reactivestreams.Subscription']]"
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

			// request on this class takes the same Java long argument and likewise performs no
			// checks before forwarding.
			static IntPtr id_request_J;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowablePublishMulticast.OutputCanceller']/method[@name='request' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register ("request", "(J)V", "")]
			public unsafe void Request (long n)
			{
				if (id_request_J == IntPtr.Zero)
					id_request_J = JNIEnv.GetMethodID (class_ref, "request", "(J)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (n);
				JNIEnv.CallVoidMethod (Handle, id_request_J, __args);
			}

		}
	}
}
