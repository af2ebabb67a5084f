/*
 * Exposes the Java class io/reactivex/internal/operators/flowable/FlowableHide and its nested
 * HideSubscriber to managed code through JNI, keeping no state of its own beyond a Java handle and
 * static caches. Each member looks up a Java method ID on first use and stores it in a static
 * field. It then calls that method on the wrapped object's Handle, passing arguments in JValue
 * buffers allocated on the stack. The constructor creates the Java peer and stores its handle,
 * which every later call uses. Object arguments are held with GC.KeepAlive until each call has
 * returned.
 */
using System;
using Android.Runtime;
namespace IO.Reactivex.Internal.Operators.Flowable {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableHide']"
	[global::Android.Runtime.Register ("io/reactivex/internal/operators/flowable/FlowableHide", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public sealed class FlowableHide : global::IO.Reactivex.Internal.Operators.Flowable.AbstractFlowableWithUpstream {
		// Gives the Java.Lang.Object base the Java class this wrapper binds, resolved lazily
		// through class_ref.
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		// Managed type paired with ThresholdClass; a managed subclass still reports FlowableHide
		// here, not its own type.
		protected override global::System.Type ThresholdType {
			get { return typeof (FlowableHide); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableHide']/constructor[@name='FlowableHide' and count(parameter)=1 and parameter[1][@type='io.reactivex.Flowable&lt;T&gt;']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lio/reactivex/Flowable;)V", "")]
		public unsafe FlowableHide (global::IO.Reactivex.Flowable source)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base was given IntPtr.Zero, so a non-zero Handle here means a Java peer is
			// already attached, and no second Java object is created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// JNI signature for a constructor taking one Flowable and returning void; both
			// creation paths below use it.
			const string __id = "(Lio/reactivex/Flowable;)V";
			try {
				// One-slot argument buffer on the stack; it lives only for this constructor call.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (source);
				// For a managed subclass, the Java object is created from GetType() so the Java
				// side gets the subclass's peer class; the cached constructor ID below serves only
				// the exact FlowableHide type.
				if (GetType () != typeof (FlowableHide)) {
					// TransferLocalRef hands the local reference returned by StartCreateInstance
					// over to this wrapper.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// The <init> method ID is looked up on the first exact-type construction and
				// reused afterwards.
				if (id_ctor_Lio_reactivex_Flowable_ == IntPtr.Zero)
					id_ctor_Lio_reactivex_Flowable_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lio/reactivex/Flowable;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_reactivex_Flowable_, __args),
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_reactivex_Flowable_, __args);
			} finally {
				// Keeps source reachable until JNI has finished with its reference, on both normal
				// return and exception.
				global::System.GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableHide']/method[@name='subscribeActual' and count(parameter)=1 and parameter[1][@type='org.reactivestreams.Subscriber&lt;? super T&gt;']]"
		[global::Android.Runtime.Register ("subscribeActual", "(Lorg/reactivestreams/Subscriber;)V", "")]
		public override unsafe void SubscribeActual (global::Org.Reactivestreams.ISubscriber s)
		{
			// The method ID is fetched on the first call and shared by all instances through the
			// static field.
			if (id_subscribeActual_Lorg_reactivestreams_Subscriber_ == IntPtr.Zero)
				id_subscribeActual_Lorg_reactivestreams_Subscriber_ = JNIEnv.GetMethodID (class_ref, "subscribeActual", "(Lorg/reactivestreams/Subscriber;)V");
			try {

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (s);
				// Virtual JNI call on this object's Handle; the subscription work itself runs on
				// the Java side.
				JNIEnv.CallVoidMethod (Handle, id_subscribeActual_Lorg_reactivestreams_Subscriber_, __args);
			} finally {
				GC.KeepAlive (s);
			}
		}

		// Cached JNI method IDs; IntPtr.Zero means the lookup has not happened yet.
		static IntPtr id_ctor_Lio_reactivex_Flowable_;
		static IntPtr id_subscribeActual_Lorg_reactivestreams_Subscriber_;
		// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of
		// it.
		internal FlowableHide (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// java_class_handle is passed by ref so the class lookup is stored there and
				// reused on later reads.
				return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableHide", ref java_class_handle);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableHide']/class[@name='FlowableHide.HideSubscriber']"
		[global::Android.Runtime.Register ("io/reactivex/internal/operators/flowable/FlowableHide$HideSubscriber", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public sealed class HideSubscriber : Java.Lang.Object, global::IO.Reactivex.IFlowableSubscriber, global::Org.Reactivestreams.ISubscriber, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Org.Reactivestreams.ISubscription {
			// Same pairing as the outer class, but for the nested Java class resolved by this
			// class's own class_ref.
			protected override global::System.IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (HideSubscriber); }
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableHide']/class[@name='FlowableHide.HideSubscriber']/method[@name='cancel' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("cancel", "()V", "")]
			public void Cancel ()
			{
				// Cancel has no arguments, so it needs no JValue buffer and no KeepAlive.
				if (id_cancel == IntPtr.Zero)
					id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
				JNIEnv.CallVoidMethod (Handle, id_cancel);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableHide']/class[@name='FlowableHide.HideSubscriber']/method[@name='onComplete' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("onComplete", "()V", "")]
			public void OnComplete ()
			{
				if (id_onComplete == IntPtr.Zero)
					id_onComplete = JNIEnv.GetMethodID (class_ref, "onComplete", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onComplete);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableHide']/class[@name='FlowableHide.HideSubscriber']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
			[global::Android.Runtime.Register ("onError", "(Ljava/lang/Throwable;)V", "")]
			public unsafe void OnError (global::Java.Lang.Throwable t)
			{
				if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
					id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Throwable;)V");
				try {

					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (t);
					JNIEnv.CallVoidMethod (Handle, id_onError_Ljava_lang_Throwable_, __args);
				} finally {
					GC.KeepAlive (t);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableHide']/class[@name='FlowableHide.HideSubscriber']/method[@name='onNext' and count(parameter)=1 and parameter[1][@type='T']]"
			[global::Android.Runtime.Register ("onNext", "(Ljava/lang/Object;)V", "")]
			public unsafe void OnNext (global::Java.Lang.Object t)
			{
				if (id_onNext_Ljava_lang_Object_ == IntPtr.Zero)
					id_onNext_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onNext", "(Ljava/lang/Object;)V");
				// The item is turned into an explicit local JNI handle, which this method owns and
				// must free after the call.
				IntPtr native_t = global::Android.Runtime.JNIEnv.ToLocalJniHandle (t);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_t);
					JNIEnv.CallVoidMethod (Handle, id_onNext_Ljava_lang_Object_, __args);
				} finally {
					// Deletes the local reference created above whether the call returns or
					// throws, so repeated OnNext calls do not accumulate local references.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_t);
					global::System.GC.KeepAlive (t);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableHide']/class[@name='FlowableHide.HideSubscriber']/method[@name='onSubscribe' and count(parameter)=1 and parameter[1][@type='org.reactivestreams.Subscription']]"
			[global::Android.Runtime.Register ("onSubscribe", "(Lorg/reactivestreams/Subscription;)V", "")]
			public unsafe void OnSubscribe (global::Org.Reactivestreams.ISubscription s)
			{
				if (id_onSubscribe_Lorg_reactivestreams_Subscription_ == IntPtr.Zero)
					id_onSubscribe_Lorg_reactivestreams_Subscription_ = JNIEnv.GetMethodID (class_ref, "onSubscribe", "(Lorg/reactivestreams/Subscription;)V");
				try {

					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (s);
					JNIEnv.CallVoidMethod (Handle, id_onSubscribe_Lorg_reactivestreams_Subscription_, __args);
				} finally {
					GC.KeepAlive (s);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableHide']/class[@name='FlowableHide.HideSubscriber']/method[@name='request' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.RegisterAttribute ("request", "(J)V", "")]
			public unsafe void Request (long n)
			{
				if (id_request_J == IntPtr.Zero)
					id_request_J = JNIEnv.GetMethodID (class_ref, "request", "(J)V");

				// n is a primitive passed by value, so no KeepAlive or reference cleanup follows.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (n);
				JNIEnv.CallVoidMethod (Handle, id_request_J, __args);
			}

			// One cached method ID per bound Java method; each is filled on that method's first
			// call.
			static IntPtr id_cancel;
			static IntPtr id_onComplete;
			static IntPtr id_onError_Ljava_lang_Throwable_;
			static IntPtr id_onNext_Ljava_lang_Object_;
			static IntPtr id_onSubscribe_Lorg_reactivestreams_Subscription_;
			static IntPtr id_request_J;
			// The only constructor shown for HideSubscriber; it wraps a Java object that already
			// exists rather than creating one.
			internal HideSubscriber (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			internal static IntPtr java_class_handle;
			// Nested class's own class lookup, so the method IDs above are resolved against
			// FlowableHide$HideSubscriber.
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableHide$HideSubscriber", ref java_class_handle);
				}
			}
		}
	}
}
