/*
 * Exposes the Java class io/reactivex/internal/operators/flowable/FlowableIgnoreElements and its
 * nested IgnoreElementsSubscriber to managed code over JNI. The outer wrapper is built from a
 * Flowable source and forwards SubscribeActual to Java. The nested wrapper forwards subscriber
 * callbacks, subscription calls and queue-style calls (offer, poll, clear, emptiness, fusion) to
 * its Java object. Each method looks up its Java method ID once, caches it in a static field, and
 * invokes it on Handle. Object arguments stay reachable through GC.KeepAlive until the call
 * returns, and any local JNI references made for arguments are deleted in a finally block.
 */
using System;
using Android.Runtime;
namespace IO.Reactivex.Internal.Operators.Flowable {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableIgnoreElements']"
	[global::Android.Runtime.Register ("io/reactivex/internal/operators/flowable/FlowableIgnoreElements", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public sealed class FlowableIgnoreElements : global::IO.Reactivex.Internal.Operators.Flowable.AbstractFlowableWithUpstream {
		// Gives the Java.Lang.Object base the Java class this wrapper binds, looked up lazily
		// through class_ref.
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		// Managed type paired with ThresholdClass; it stays FlowableIgnoreElements even when the
		// instance is a managed subclass.
		protected override global::System.Type ThresholdType {
			get { return typeof (FlowableIgnoreElements); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableIgnoreElements']/constructor[@name='FlowableIgnoreElements' and count(parameter)=1 and parameter[1][@type='io.reactivex.Flowable&lt;T&gt;']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lio/reactivex/Flowable;)V", "")]
		public unsafe FlowableIgnoreElements (global::IO.Reactivex.Flowable source)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base was called with IntPtr.Zero, so a non-zero Handle means a Java peer is
			// already attached; the constructor then leaves it as is instead of creating another.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// JNI constructor signature: one Flowable argument, void return, shared by both
			// creation paths.
			const string __id = "(Lio/reactivex/Flowable;)V";
			try {
				// Stack buffer holding the single argument; it is valid only for the duration of
				// this constructor.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (source);
				// A managed subclass gets its Java object created from GetType(), so its own peer
				// class is instantiated; only the exact type uses the cached constructor ID below.
				if (GetType () != typeof (FlowableIgnoreElements)) {
					// TransferLocalRef makes this wrapper the owner of the local reference
					// StartCreateInstance returns.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					// The subclass path is complete once FinishCreateInstance returns, so the
					// exact-type path below must not run.
					return;
				}

				// The <init> method ID is looked up on the first exact-type construction and kept
				// for later ones.
				if (id_ctor_Lio_reactivex_Flowable_ == IntPtr.Zero)
					id_ctor_Lio_reactivex_Flowable_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lio/reactivex/Flowable;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_reactivex_Flowable_, __args),
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Completes construction of the Java object whose handle was just stored, using
				// the same class, method ID and arguments.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_reactivex_Flowable_, __args);
			} finally {
				// Keeps source alive until JNI has used its reference, including when creation
				// throws.
				global::System.GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableIgnoreElements']/method[@name='subscribeActual' and count(parameter)=1 and parameter[1][@type='org.reactivestreams.Subscriber&lt;? super T&gt;']]"
		[global::Android.Runtime.Register ("subscribeActual", "(Lorg/reactivestreams/Subscriber;)V", "")]
		public override unsafe void SubscribeActual (global::Org.Reactivestreams.ISubscriber t)
		{
			// The method ID is looked up on first use and shared by every instance via the static
			// field.
			if (id_subscribeActual_Lorg_reactivestreams_Subscriber_ == IntPtr.Zero)
				id_subscribeActual_Lorg_reactivestreams_Subscriber_ = JNIEnv.GetMethodID (class_ref, "subscribeActual", "(Lorg/reactivestreams/Subscriber;)V");
			try {

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (t);
				// Virtual JNI call on this object's Handle; the subscribing logic runs in Java,
				// not here.
				JNIEnv.CallVoidMethod (Handle, id_subscribeActual_Lorg_reactivestreams_Subscriber_, __args);
			} finally {
				// Prevents the subscriber wrapper from being collected while Java is still using
				// its reference.
				GC.KeepAlive (t);
			}
		}

		// Cached JNI method IDs; IntPtr.Zero marks a lookup that has not happened yet.
		static IntPtr id_ctor_Lio_reactivex_Flowable_;
		static IntPtr id_subscribeActual_Lorg_reactivestreams_Subscriber_;
		// Wraps a Java reference that already exists; transfer decides whether this wrapper takes
		// ownership of it.
		internal FlowableIgnoreElements (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// java_class_handle is passed by ref so the class lookup is stored there and
				// reused by later reads.
				return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableIgnoreElements", ref java_class_handle);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableIgnoreElements']/class[@name='FlowableIgnoreElements.IgnoreElementsSubscriber']"
		[global::Android.Runtime.Register ("io/reactivex/internal/operators/flowable/FlowableIgnoreElements$IgnoreElementsSubscriber", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public sealed class IgnoreElementsSubscriber : Java.Lang.Object, global::IO.Reactivex.IFlowableSubscriber, global::Org.Reactivestreams.ISubscriber, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::IO.Reactivex.Internal.Fuseable.IQueueSubscription, global::IO.Reactivex.Internal.Fuseable.IQueueFuseable, global::IO.Reactivex.Internal.Fuseable.ISimpleQueue, global::Org.Reactivestreams.ISubscription {
			// Reports the nested Java class, resolved by this class's own class_ref, to the
			// Java.Lang.Object base.
			protected override global::System.IntPtr ThresholdClass {
				get { return class_ref; }
			}

			// Managed type paired with the nested ThresholdClass.
			protected override global::System.Type ThresholdType {
				get { return typeof (IgnoreElementsSubscriber); }
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableIgnoreElements']/class[@name='FlowableIgnoreElements.IgnoreElementsSubscriber']/method[@name='cancel' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("cancel", "()V", "")]
			public void Cancel ()
			{
				// No arguments, so the call goes straight to Java without an argument buffer or
				// KeepAlive.
				if (id_cancel == IntPtr.Zero)
					id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
				JNIEnv.CallVoidMethod (Handle, id_cancel);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableIgnoreElements']/class[@name='FlowableIgnoreElements.IgnoreElementsSubscriber']/method[@name='clear' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("clear", "()V", "")]
			public void Clear ()
			{
				// Clear takes no arguments; its effect on the Java object's state is entirely on
				// the Java side.
				if (id_clear == IntPtr.Zero)
					id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");

				JNIEnv.CallVoidMethod (Handle, id_clear);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableIgnoreElements']/class[@name='FlowableIgnoreElements.IgnoreElementsSubscriber']/method[@name='isEmpty' and count(parameter)=0]"
			public bool IsEmpty {
				[global::Android.Runtime.Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
				get {
					// The Java boolean result of isEmpty is returned directly as the property
					// value, with a fresh JNI call on each read.
					if (id_isEmpty == IntPtr.Zero)
						id_isEmpty = JNIEnv.GetMethodID (class_ref, "isEmpty", "()Z");
					return JNIEnv.CallBooleanMethod  (Handle, id_isEmpty);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableIgnoreElements']/class[@name='FlowableIgnoreElements.IgnoreElementsSubscriber']/method[@name='offer' and count(parameter)=1 and parameter[1][@type='T']]"
			[global::Android.Runtime.RegisterAttribute ("offer", "(Ljava/lang/Object;)Z", "")]
			public unsafe bool Offer (global::Java.Lang.Object e)
			{
				if (id_offer_Ljava_lang_Object_ == IntPtr.Zero)
					id_offer_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "offer", "(Ljava/lang/Object;)Z");
				// The item becomes an explicit local JNI handle that this method owns and frees in
				// the finally block.
				IntPtr native_e = global::Android.Runtime.JNIEnv.ToLocalJniHandle (e);
				bool __rm;
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_e);
					// The return inside try still runs the finally block after __rm is computed,
					// so the local reference is freed before the caller sees the result.
					__rm = JNIEnv.CallBooleanMethod (Handle, id_offer_Ljava_lang_Object_, __args);
					return __rm;
				} finally {
					// Frees the local reference on both success and exception, so repeated offers
					// do not accumulate local references.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_e);
					global::System.GC.KeepAlive (e);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableIgnoreElements']/class[@name='FlowableIgnoreElements.IgnoreElementsSubscriber']/method[@name='offer' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='T']]"
			[global::Android.Runtime.RegisterAttribute ("offer", "(Ljava/lang/Object;Ljava/lang/Object;)Z", "")]
			public unsafe bool Offer (global::Java.Lang.Object v1, global::Java.Lang.Object v2)
			{
				if (id_offer_Ljava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
					id_offer_Ljava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "offer", "(Ljava/lang/Object;Ljava/lang/Object;)Z");
				// Both items get their own local handles; the buffer order below, v1 then v2,
				// matches the Java signature.
				IntPtr native_v1 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (v1);
				IntPtr native_v2 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (v2);
				bool __rm;
				try {
					// Two-slot stack buffer for the two-argument Java offer.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_v1);
					__args [1] = new JValue (native_v2);
					__rm = JNIEnv.CallBooleanMethod (Handle, id_offer_Ljava_lang_Object_Ljava_lang_Object_, __args);
					return __rm;
				} finally {
					// Each local handle is deleted separately, after the call, whether or not it
					// succeeded.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_v1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_v2);
					// Both managed items stay reachable until the JNI call is done with them.
					global::System.GC.KeepAlive (v1);
					global::System.GC.KeepAlive (v2);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableIgnoreElements']/class[@name='FlowableIgnoreElements.IgnoreElementsSubscriber']/method[@name='onComplete' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("onComplete", "()V", "")]
			public void OnComplete ()
			{
				// Parameterless callback forwarded directly to the Java object.
				if (id_onComplete == IntPtr.Zero)
					id_onComplete = JNIEnv.GetMethodID (class_ref, "onComplete", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onComplete);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableIgnoreElements']/class[@name='FlowableIgnoreElements.IgnoreElementsSubscriber']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
			[global::Android.Runtime.Register ("onError", "(Ljava/lang/Throwable;)V", "")]
			public unsafe void OnError (global::Java.Lang.Throwable t)
			{
				// Same lazy method ID lookup as the other callbacks, keyed by the Throwable
				// signature.
				if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
					id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Throwable;)V");
				try {

					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (t);
					// The Throwable is passed as its Java reference; GC.KeepAlive below holds the
					// managed wrapper until the call returns.
					JNIEnv.CallVoidMethod (Handle, id_onError_Ljava_lang_Throwable_, __args);
				} finally {
					GC.KeepAlive (t);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableIgnoreElements']/class[@name='FlowableIgnoreElements.IgnoreElementsSubscriber']/method[@name='onNext' and count(parameter)=1 and parameter[1][@type='T']]"
			[global::Android.Runtime.Register ("onNext", "(Ljava/lang/Object;)V", "")]
			public unsafe void OnNext (global::Java.Lang.Object t)
			{
				if (id_onNext_Ljava_lang_Object_ == IntPtr.Zero)
					id_onNext_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onNext", "(Ljava/lang/Object;)V");
				// The item is converted to a local JNI handle owned by this method, as in Offer.
				IntPtr native_t = global::Android.Runtime.JNIEnv.ToLocalJniHandle (t);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_t);
					JNIEnv.CallVoidMethod (Handle, id_onNext_Ljava_lang_Object_, __args);
				} finally {
					// Frees the item's local reference once Java has returned or thrown.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_t);
					global::System.GC.KeepAlive (t);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableIgnoreElements']/class[@name='FlowableIgnoreElements.IgnoreElementsSubscriber']/method[@name='onSubscribe' and count(parameter)=1 and parameter[1][@type='org.reactivestreams.Subscription']]"
			[global::Android.Runtime.Register ("onSubscribe", "(Lorg/reactivestreams/Subscription;)V", "")]
			public unsafe void OnSubscribe (global::Org.Reactivestreams.ISubscription s)
			{
				// The method ID for onSubscribe is looked up on first call and cached for every
				// instance.
				if (id_onSubscribe_Lorg_reactivestreams_Subscription_ == IntPtr.Zero)
					id_onSubscribe_Lorg_reactivestreams_Subscription_ = JNIEnv.GetMethodID (class_ref, "onSubscribe", "(Lorg/reactivestreams/Subscription;)V");
				try {

					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (s);
					// The subscription is passed to Java by reference, and the KeepAlive below
					// keeps its wrapper reachable meanwhile.
					JNIEnv.CallVoidMethod (Handle, id_onSubscribe_Lorg_reactivestreams_Subscription_, __args);
				} finally {
					GC.KeepAlive (s);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableIgnoreElements']/class[@name='FlowableIgnoreElements.IgnoreElementsSubscriber']/method[@name='poll' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("poll", "()Ljava/lang/Object;", "")]
			public global::Java.Lang.Object Poll ()
			{
				if (id_poll == IntPtr.Zero)
					id_poll = JNIEnv.GetMethodID (class_ref, "poll", "()Ljava/lang/Object;");

				// CallObjectMethod returns a local reference; TransferLocalRef gives ownership of
				// it to the object returned by GetObject.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_poll), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableIgnoreElements']/class[@name='FlowableIgnoreElements.IgnoreElementsSubscriber']/method[@name='request' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.RegisterAttribute ("request", "(J)V", "")]
			public unsafe void Request (long n)
			{
				if (id_request_J == IntPtr.Zero)
					id_request_J = JNIEnv.GetMethodID (class_ref, "request", "(J)V");

				// n is passed as a primitive long, so no reference cleanup or KeepAlive is needed.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (n);
				JNIEnv.CallVoidMethod (Handle, id_request_J, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableIgnoreElements']/class[@name='FlowableIgnoreElements.IgnoreElementsSubscriber']/method[@name='requestFusion' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.RegisterAttribute ("requestFusion", "(I)I", "")]
			public unsafe int RequestFusion (int mode)
			{
				if (id_requestFusion_I == IntPtr.Zero)
					id_requestFusion_I = JNIEnv.GetMethodID (class_ref, "requestFusion", "(I)I");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (mode);
				// mode goes in as a primitive int, and the int Java returns is passed back
				// unchanged.
				return JNIEnv.CallIntMethod (Handle, id_requestFusion_I, __args);
			}

			// One cached method ID per bound Java method; each is filled in on that method's first
			// call.
			static IntPtr id_isEmpty;
			static IntPtr id_cancel;
			static IntPtr id_clear;
			static IntPtr id_offer_Ljava_lang_Object_;
			static IntPtr id_offer_Ljava_lang_Object_Ljava_lang_Object_;
			static IntPtr id_onComplete;
			static IntPtr id_onError_Ljava_lang_Throwable_;
			static IntPtr id_onNext_Ljava_lang_Object_;
			static IntPtr id_onSubscribe_Lorg_reactivestreams_Subscription_;
			static IntPtr id_poll;
			static IntPtr id_request_J;
			static IntPtr id_requestFusion_I;
			// The only constructor shown for IgnoreElementsSubscriber; it wraps an existing Java
			// object rather than creating one.
			internal IgnoreElementsSubscriber (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			internal static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Nested class's own class lookup, so its method IDs are resolved against
					// FlowableIgnoreElements$IgnoreElementsSubscriber.
					return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableIgnoreElements$IgnoreElementsSubscriber", ref java_class_handle);
				}
			}
		}
	}
}
