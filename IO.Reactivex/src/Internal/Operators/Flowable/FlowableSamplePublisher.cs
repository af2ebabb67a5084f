/*
 * Exposes a Java sampling operator and its nested subscriber types to managed code through JNI,
 * where each managed object wraps a handle to a Java peer and each method forwards to the Java
 * method with the matching signature. Class references are looked up lazily and cached in each
 * type's java_class_handle, and each method ID is cached in a static field the first time its
 * method runs. The public constructor builds the Java operator from two publishers and a flag, and
 * SubscribeActual passes a subscriber on to it. SamplePublisherSubscriber's virtual methods are
 * registered with connector delegates so that Java can call into managed overrides, while
 * SamplerSubscriber's methods only forward to Java.
 */
using System;
using Android.Runtime;

namespace IO.Reactivex.Internal.Operators.Flowable
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableSamplePublisher']"
	[Register("io/reactivex/internal/operators/flowable/FlowableSamplePublisher", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[]{"T"})]
	public sealed class FlowableSamplePublisher : global::IO.Reactivex.Flowable
	{
		// Cached JNI class reference for the Java operator class, filled in by FindClass through
		// the ref argument on the first read of class_ref and reused afterwards.
		internal static IntPtr java_class_handle;
		// Every method ID lookup in this class goes through this property, so the class is
		// resolved at most once per process unless the cached handle is reset.
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableSamplePublisher", ref java_class_handle);
			}
		}

		// Java class used for non-virtual calls when a managed subclass overrides a bound method;
		// for this sealed type it is always this operator's own class.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		// Compared against GetType() in bound methods to choose between virtual and non-virtual
		// dispatch; here it names this exact type.
		protected override global::System.Type ThresholdType {
			get { return typeof (FlowableSamplePublisher); }
		}

		// Wraps an existing Java object; transfer tells the base class whether it takes over the
		// given reference or must make its own.
		internal FlowableSamplePublisher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Constructor method ID, resolved the first time a managed caller builds a new Java
		// instance and then reused.
		static IntPtr id_ctor_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableSamplePublisher']/constructor[@name='FlowableSamplePublisher' and count(parameter)=3 and parameter[1][@type='org.reactivestreams.Publisher'] and parameter[2][@type='org.reactivestreams.Publisher'] and parameter[3][@type='boolean']]"
		[Register (".ctor", "(Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Z)V", "")]
		public unsafe FlowableSamplePublisher (global::Org.Reactivestreams.IPublisher source, global::Org.Reactivestreams.IPublisher other, bool emitLast) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this wrapper, so
			// returning here avoids making a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// Three JNI argument slots in the order of the Java signature: the source publisher,
			// the other publisher, then the boolean emitLast.
			var __a = stackalloc JValue [3];
			__a [0] = new JValue (source);
			__a [1] = new JValue (other);
			__a [2] = new JValue (emitLast);
			if (GetType () != typeof (FlowableSamplePublisher)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Z)V", __a),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Z)V", __a);
				return;
			}

			// The first construction resolves "<init>" with the three-argument signature; later
			// constructions reuse the cached ID.
			if (id_ctor_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Z == IntPtr.Zero)
				id_ctor_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Z)V");
			// Creation is split in two: StartCreateInstance allocates the Java object and yields a
			// local reference that this wrapper takes over through TransferLocalRef, then
			// FinishCreateInstance runs the Java constructor with __a on the handle already bound
			// to this wrapper.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Z, __a),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Z, __a);
			// The JValue slots hold only raw handles, so source and other are kept reachable until
			// the Java constructor has returned; emitLast is a plain bool and needs no such guard.
			GC.KeepAlive (source);
			GC.KeepAlive (other);
		}

		// Method ID for subscribeActual, cached on first call and shared by every instance.
		static IntPtr id_subscribeActual_Lorg_reactivestreams_Subscriber_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableSamplePublisher']/method[@name='subscribeActual' and count(parameter)=1 and parameter[1][@type='org.reactivestreams.Subscriber']]"
		[Register ("subscribeActual", "(Lorg/reactivestreams/Subscriber;)V", "")]
		public override unsafe void SubscribeActual (global::Org.Reactivestreams.ISubscriber s)
		{
			// The lookup goes through class_ref, so the class is resolved first if this is the
			// first use of the type.
			if (id_subscribeActual_Lorg_reactivestreams_Subscriber_ == IntPtr.Zero)
				id_subscribeActual_Lorg_reactivestreams_Subscriber_ = JNIEnv.GetMethodID (class_ref, "subscribeActual", "(Lorg/reactivestreams/Subscriber;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (s);
			// A plain virtual JNI call: the Java implementation for the object's runtime class
			// handles the subscriber.
			JNIEnv.CallVoidMethod (Handle, id_subscribeActual_Lorg_reactivestreams_Subscriber_, __args);
			// Keeps the managed subscriber wrapper reachable until the Java call returns, since
			// the argument array holds only its handle.
			GC.KeepAlive (s);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableSamplePublisher.SampleMainEmitLast']"
		[Register("io/reactivex/internal/operators/flowable/FlowableSamplePublisher$SampleMainEmitLast", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string[]{"T"})]
		public sealed class SampleMainEmitLast : global::IO.Reactivex.Internal.Operators.Flowable.FlowableSamplePublisher.SamplePublisherSubscriber
		{
			// Class reference cache for the nested Java class; it is separate from the outer class
			// cache because each class needs its own FindClass result.
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableSamplePublisher$SampleMainEmitLast", ref java_class_handle);
				}
			}

			// Returns this nested class's own class reference, which non-virtual calls inherited
			// from SamplePublisherSubscriber use when the runtime type differs from ThresholdType.
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			// Worked case: for an instance of this type GetType() equals
			// typeof(SampleMainEmitLast), so every inherited bound method takes the virtual
			// CallVoidMethod path.
			protected override global::System.Type ThresholdType {
				get { return typeof (SampleMainEmitLast); }
			}

			// No public constructor exists, so managed instances of this type only wrap Java
			// objects created elsewhere.
			internal SampleMainEmitLast (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableSamplePublisher.SampleMainNoLast']"
		[Register("io/reactivex/internal/operators/flowable/FlowableSamplePublisher$SampleMainNoLast", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string[]{"T"})]
		public sealed class SampleMainNoLast : global::IO.Reactivex.Internal.Operators.Flowable.FlowableSamplePublisher.SamplePublisherSubscriber
		{
			// Class reference cache for the other concrete subscriber variant, kept apart from the
			// caches of its sibling and base classes.
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableSamplePublisher$SampleMainNoLast", ref java_class_handle);
				}
			}

			// Points inherited non-virtual dispatch at this class's Java methods instead of the
			// base class's.
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SampleMainNoLast); }
			}

			// As with the sibling variant, this type can only wrap an existing Java handle passed
			// in with its ownership mode.
			internal SampleMainNoLast (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableSamplePublisher.SamplePublisherSubscriber']"
		[Register("io/reactivex/internal/operators/flowable/FlowableSamplePublisher$SamplePublisherSubscriber", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string[]{"T"})]
		public abstract class SamplePublisherSubscriber : global::Java.Util.Concurrent.Atomic.AtomicReference, global::IO.Reactivex.IFlowableSubscriber, global::Org.Reactivestreams.ISubscriber, global::Org.Reactivestreams.ISubscription
		{

			// Class reference cache for the abstract base; class_ref below is what every method ID
			// lookup in this class uses.
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableSamplePublisher$SamplePublisherSubscriber", ref java_class_handle);
				}
			}

			// Subclasses override this so that non-virtual calls target their own Java class.
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			// Concrete subclasses and the invoker return their own types, so the virtual call path
			// is taken only when a wrapper's runtime type matches exactly.
			protected override global::System.Type ThresholdType {
				get { return typeof (SamplePublisherSubscriber); }
			}

			// Protected because the class is abstract: only subclasses and the invoker can wrap a
			// Java handle with it.
			protected SamplePublisherSubscriber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Cached connector delegate for cancel, built once and handed to the runtime when
			// Java-side cancel is bound to managed code.
			static Delegate cb_cancel;
			#pragma warning disable 0169
			// The runtime finds this method by the name given as the third argument of Cancel's
			// Register attribute; it creates the wrapped delegate on first use and returns the
			// same one afterwards.
			static Delegate GetCancelHandler ()
			{
				if (cb_cancel == null)
					cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
				return cb_cancel;
			}

			// Entry point for Java calling cancel: it recovers the managed wrapper for
			// native__this and calls the virtual Cancel, so a managed override runs if one exists.
			static void n_Cancel (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer makes the lookup borrow the JNI reference, because that reference
				// belongs to the calling Java frame.
				global::IO.Reactivex.Internal.Operators.Flowable.FlowableSamplePublisher.SamplePublisherSubscriber __this = global::Java.Lang.Object.GetObject<global::IO.Reactivex.Internal.Operators.Flowable.FlowableSamplePublisher.SamplePublisherSubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Cancel ();
			}
			#pragma warning restore 0169

			// Method ID of cancel in the base class, used only on the virtual call path.
			static IntPtr id_cancel;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableSamplePublisher.SamplePublisherSubscriber']/method[@name='cancel' and count(parameter)=0]"
			[Register ("cancel", "()V", "GetCancelHandler")]
			public virtual unsafe void Cancel ()
			{
				if (id_cancel == IntPtr.Zero)
					id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
				// When the runtime type is exactly ThresholdType, a virtual Java call is used;
				// otherwise a managed subclass has overridden the method, and a virtual call could
				// route back through the connector into that override, so the Java implementation
				// on ThresholdClass is called non-virtually instead, with its method ID looked up
				// on each such call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_cancel);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancel", "()V"));
			}

			// Connector delegate cache for complete, used in the same way as the one for cancel.
			static Delegate cb_complete;
			#pragma warning disable 0169
			static Delegate GetCompleteHandler ()
			{
				if (cb_complete == null)
					cb_complete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Complete);
				return cb_complete;
			}

			// Turns the Java complete callback into a call to the virtual managed Complete on the
			// wrapper found for native__this.
			static void n_Complete (IntPtr jnienv, IntPtr native__this)
			{
				global::IO.Reactivex.Internal.Operators.Flowable.FlowableSamplePublisher.SamplePublisherSubscriber __this = global::Java.Lang.Object.GetObject<global::IO.Reactivex.Internal.Operators.Flowable.FlowableSamplePublisher.SamplePublisherSubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Complete ();
			}
			#pragma warning restore 0169

			static IntPtr id_complete;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableSamplePublisher.SamplePublisherSubscriber']/method[@name='complete' and count(parameter)=0]"
			[Register ("complete", "()V", "GetCompleteHandler")]
			public virtual unsafe void Complete ()
			{
				if (id_complete == IntPtr.Zero)
					id_complete = JNIEnv.GetMethodID (class_ref, "complete", "()V");
				// The same dispatch choice as in Cancel: an exact type match calls virtually, and
				// a subclass calls ThresholdClass's complete non-virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_complete);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "complete", "()V"));
			}

			// Connector for error takes three handles: the JNI environment, the receiver and the
			// Throwable argument.
			static Delegate cb_error_Ljava_lang_Throwable_;
			#pragma warning disable 0169
			static Delegate GetError_Ljava_lang_Throwable_Handler ()
			{
				if (cb_error_Ljava_lang_Throwable_ == null)
					cb_error_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Error_Ljava_lang_Throwable_);
				return cb_error_Ljava_lang_Throwable_;
			}

			// Both the receiver and the Throwable are wrapped without taking over their
			// references, because the Java caller owns them for the duration of the call.
			static void n_Error_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
			{
				global::IO.Reactivex.Internal.Operators.Flowable.FlowableSamplePublisher.SamplePublisherSubscriber __this = global::Java.Lang.Object.GetObject<global::IO.Reactivex.Internal.Operators.Flowable.FlowableSamplePublisher.SamplePublisherSubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Throwable native_e_managed = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_e, JniHandleOwnership.DoNotTransfer);
				__this.Error (native_e_managed);
			}
			#pragma warning restore 0169

			// Method ID for error(Throwable), cached after the first managed call.
			static IntPtr id_error_Ljava_lang_Throwable_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableSamplePublisher.SamplePublisherSubscriber']/method[@name='error' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
			[Register ("error", "(Ljava/lang/Throwable;)V", "GetError_Ljava_lang_Throwable_Handler")]
			public virtual unsafe void Error (global::Java.Lang.Throwable e)
			{
				if (id_error_Ljava_lang_Throwable_ == IntPtr.Zero)
					id_error_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "error", "(Ljava/lang/Throwable;)V");
				// The Throwable is passed by handle in a single JValue slot that matches the
				// one-parameter signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (e);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_error_Ljava_lang_Throwable_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "error", "(Ljava/lang/Throwable;)V"), __args);
			}

			// Connector delegate cache for onComplete, built lazily like the others in this class.
			static Delegate cb_onComplete;
			#pragma warning disable 0169
			static Delegate GetOnCompleteHandler ()
			{
				if (cb_onComplete == null)
					cb_onComplete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnComplete);
				return cb_onComplete;
			}

			// Java-to-managed bridge for onComplete that dispatches to the virtual OnComplete.
			static void n_OnComplete (IntPtr jnienv, IntPtr native__this)
			{
				global::IO.Reactivex.Internal.Operators.Flowable.FlowableSamplePublisher.SamplePublisherSubscriber __this = global::Java.Lang.Object.GetObject<global::IO.Reactivex.Internal.Operators.Flowable.FlowableSamplePublisher.SamplePublisherSubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnComplete ();
			}
			#pragma warning restore 0169

			static IntPtr id_onComplete;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableSamplePublisher.SamplePublisherSubscriber']/method[@name='onComplete' and count(parameter)=0]"
			[Register ("onComplete", "()V", "GetOnCompleteHandler")]
			public virtual unsafe void OnComplete ()
			{
				if (id_onComplete == IntPtr.Zero)
					id_onComplete = JNIEnv.GetMethodID (class_ref, "onComplete", "()V");
				// Chooses virtual or non-virtual dispatch by comparing the runtime type with
				// ThresholdType, as in Cancel.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onComplete);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onComplete", "()V"));
			}

			// Connector for onError, which carries a Throwable alongside the receiver.
			static Delegate cb_onError_Ljava_lang_Throwable_;
			#pragma warning disable 0169
			static Delegate GetOnError_Ljava_lang_Throwable_Handler ()
			{
				if (cb_onError_Ljava_lang_Throwable_ == null)
					cb_onError_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Ljava_lang_Throwable_);
				return cb_onError_Ljava_lang_Throwable_;
			}

			// Wraps native_t as a managed Throwable without taking over the reference, then calls
			// the virtual OnError.
			static void n_OnError_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_t)
			{
				global::IO.Reactivex.Internal.Operators.Flowable.FlowableSamplePublisher.SamplePublisherSubscriber __this = global::Java.Lang.Object.GetObject<global::IO.Reactivex.Internal.Operators.Flowable.FlowableSamplePublisher.SamplePublisherSubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Throwable native_t_managed = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_t, JniHandleOwnership.DoNotTransfer);
				__this.OnError (native_t_managed);
			}
			#pragma warning restore 0169

			static IntPtr id_onError_Ljava_lang_Throwable_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableSamplePublisher.SamplePublisherSubscriber']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
			[Register ("onError", "(Ljava/lang/Throwable;)V", "GetOnError_Ljava_lang_Throwable_Handler")]
			public virtual unsafe void OnError (global::Java.Lang.Throwable t)
			{
				// Method ID for onError(Throwable), resolved through class_ref on the first call.
				if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
					id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Throwable;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (t);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onError_Ljava_lang_Throwable_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onError", "(Ljava/lang/Throwable;)V"), __args);
			}

			// Connector for onNext, whose item arrives as a plain Java object handle.
			static Delegate cb_onNext_Ljava_lang_Object_;
			#pragma warning disable 0169
			static Delegate GetOnNext_Ljava_lang_Object_Handler ()
			{
				if (cb_onNext_Ljava_lang_Object_ == null)
					cb_onNext_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnNext_Ljava_lang_Object_);
				return cb_onNext_Ljava_lang_Object_;
			}

			// Bridge for onNext: the item handle is wrapped as a general Java.Lang.Object and
			// passed to the virtual managed OnNext.
			static void n_OnNext_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_t)
			{
				global::IO.Reactivex.Internal.Operators.Flowable.FlowableSamplePublisher.SamplePublisherSubscriber __this = global::Java.Lang.Object.GetObject<global::IO.Reactivex.Internal.Operators.Flowable.FlowableSamplePublisher.SamplePublisherSubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer again, because the item reference is owned by the Java frame that
				// called onNext.
				global::Java.Lang.Object native_t_managed = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_t, JniHandleOwnership.DoNotTransfer);
				__this.OnNext (native_t_managed);
			}
			#pragma warning restore 0169

			static IntPtr id_onNext_Ljava_lang_Object_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableSamplePublisher.SamplePublisherSubscriber']/method[@name='onNext' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("onNext", "(Ljava/lang/Object;)V", "GetOnNext_Ljava_lang_Object_Handler")]
			public virtual unsafe void OnNext (global::Java.Lang.Object t)
			{
				// Method ID for onNext(Object), cached after the first managed call.
				if (id_onNext_Ljava_lang_Object_ == IntPtr.Zero)
					id_onNext_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onNext", "(Ljava/lang/Object;)V");
				// Unlike the other forwards, OnNext makes its own local JNI reference for t and
				// passes that, so this method owns that reference and must release it.
				IntPtr native_t = JNIEnv.ToLocalJniHandle (t);
				// The try/finally releases the local reference even when the Java call throws,
				// which stops the thread's local reference table from growing by one entry for
				// each item sent.
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_t);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onNext_Ljava_lang_Object_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onNext", "(Ljava/lang/Object;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_t);
				}
			}

			// Connector for onSubscribe, which receives the upstream subscription handle.
			static Delegate cb_onSubscribe_Lorg_reactivestreams_Subscription_;
			#pragma warning disable 0169
			static Delegate GetOnSubscribe_Lorg_reactivestreams_Subscription_Handler ()
			{
				if (cb_onSubscribe_Lorg_reactivestreams_Subscription_ == null)
					cb_onSubscribe_Lorg_reactivestreams_Subscription_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSubscribe_Lorg_reactivestreams_Subscription_);
				return cb_onSubscribe_Lorg_reactivestreams_Subscription_;
			}

			// Wraps the subscription handle as an ISubscription without taking over the reference
			// and hands it to the virtual OnSubscribe.
			static void n_OnSubscribe_Lorg_reactivestreams_Subscription_ (IntPtr jnienv, IntPtr native__this, IntPtr native_s)
			{
				global::IO.Reactivex.Internal.Operators.Flowable.FlowableSamplePublisher.SamplePublisherSubscriber __this = global::Java.Lang.Object.GetObject<global::IO.Reactivex.Internal.Operators.Flowable.FlowableSamplePublisher.SamplePublisherSubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Reactivestreams.ISubscription native_s_managed = global::Java.Lang.Object.GetObject<global::Org.Reactivestreams.ISubscription> (native_s, JniHandleOwnership.DoNotTransfer);
				__this.OnSubscribe (native_s_managed);
			}
			#pragma warning restore 0169

			static IntPtr id_onSubscribe_Lorg_reactivestreams_Subscription_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableSamplePublisher.SamplePublisherSubscriber']/method[@name='onSubscribe' and count(parameter)=1 and parameter[1][@type='org.reactivestreams.Subscription']]"
			[Register ("onSubscribe", "(Lorg/reactivestreams/Subscription;)V", "GetOnSubscribe_Lorg_reactivestreams_Subscription_Handler")]
			public virtual unsafe void OnSubscribe (global::Org.Reactivestreams.ISubscription s)
			{
				// Method ID for onSubscribe(Subscription), cached on the first managed call.
				if (id_onSubscribe_Lorg_reactivestreams_Subscription_ == IntPtr.Zero)
					id_onSubscribe_Lorg_reactivestreams_Subscription_ = JNIEnv.GetMethodID (class_ref, "onSubscribe", "(Lorg/reactivestreams/Subscription;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (s);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onSubscribe_Lorg_reactivestreams_Subscription_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSubscribe", "(Lorg/reactivestreams/Subscription;)V"), __args);
			}

			// Connector for request; its delegate type takes a long because the Java parameter is
			// the primitive J.
			static Delegate cb_request_J;
			#pragma warning disable 0169
			static Delegate GetRequest_JHandler ()
			{
				if (cb_request_J == null)
					cb_request_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_Request_J);
				return cb_request_J;
			}

			// The primitive count n crosses JNI by value, so it is passed on unchanged with no
			// wrapper lookup.
			static void n_Request_J (IntPtr jnienv, IntPtr native__this, long n)
			{
				global::IO.Reactivex.Internal.Operators.Flowable.FlowableSamplePublisher.SamplePublisherSubscriber __this = global::Java.Lang.Object.GetObject<global::IO.Reactivex.Internal.Operators.Flowable.FlowableSamplePublisher.SamplePublisherSubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Request (n);
			}
			#pragma warning restore 0169

			static IntPtr id_request_J;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableSamplePublisher.SamplePublisherSubscriber']/method[@name='request' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("request", "(J)V", "GetRequest_JHandler")]
			public virtual unsafe void Request (long n)
			{
				// Method ID for request(long), which matches the "(J)V" signature.
				if (id_request_J == IntPtr.Zero)
					id_request_J = JNIEnv.GetMethodID (class_ref, "request", "(J)V");
				JValue* __args = stackalloc JValue [1];
				// JValue(long) puts n into the slot as a jlong, matching the J parameter type.
				__args [0] = new JValue (n);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_request_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "request", "(J)V"), __args);
			}

		}

		[global::Android.Runtime.Register ("io/reactivex/internal/operators/flowable/FlowableSamplePublisher$SamplePublisherSubscriber", DoNotGenerateAcw=true)]
		internal class SamplePublisherSubscriberInvoker : global::IO.Reactivex.Internal.Operators.Flowable.FlowableSamplePublisher.SamplePublisherSubscriber {

			/// <summary>
			/// Only wraps an existing handle; it adds no behaviour of its own.
			/// </summary>
			public SamplePublisherSubscriberInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Returning the invoker's own type makes GetType() equal ThresholdType, so calls
			/// through an invoker always take the virtual path and reach the Java object's real
			/// implementation.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (SamplePublisherSubscriberInvoker); }
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableSamplePublisher.SamplerSubscriber']"
		[Register("io/reactivex/internal/operators/flowable/FlowableSamplePublisher$SamplerSubscriber", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string[]{"T"})]
		public sealed class SamplerSubscriber : global::Java.Lang.Object, global::IO.Reactivex.IFlowableSubscriber, global::Org.Reactivestreams.ISubscriber
		{
			// Class reference cache for the sampler subscriber, separate from the other nested
			// classes.
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableSamplePublisher$SamplerSubscriber", ref java_class_handle);
				}
			}

			// Supplies the class reference for this sealed type; its methods do not compare
			// against it, because they only make virtual calls.
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SamplerSubscriber); }
			}

			// Internal wrapping constructor; no public constructor is declared, so managed code
			// only obtains instances that wrap existing Java objects.
			internal SamplerSubscriber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// The Register attributes on this class have empty connectors, so Java cannot call
			// back into these methods; they are one-way forwards to Java.
			static IntPtr id_onComplete;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableSamplePublisher.SamplerSubscriber']/method[@name='onComplete' and count(parameter)=0]"
			[Register ("onComplete", "()V", "")]
			public unsafe void OnComplete ()
			{
				// Method ID for onComplete on this class, looked up through this class's own
				// class_ref.
				if (id_onComplete == IntPtr.Zero)
					id_onComplete = JNIEnv.GetMethodID (class_ref, "onComplete", "()V");
				// A single virtual call with no arguments, so no keep-alive is needed.
				JNIEnv.CallVoidMethod  (Handle, id_onComplete);
			}

			// Cached method ID for onError(Throwable) on the sampler subscriber.
			static IntPtr id_onError_Ljava_lang_Throwable_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableSamplePublisher.SamplerSubscriber']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
			[Register ("onError", "(Ljava/lang/Throwable;)V", "")]
			public unsafe void OnError (global::Java.Lang.Throwable t)
			{
				// Resolved on the first call and shared by all instances of the class.
				if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
					id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Throwable;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (t);
				// The Throwable's handle is passed directly in the JValue, with no new local
				// reference made.
				JNIEnv.CallVoidMethod  (Handle, id_onError_Ljava_lang_Throwable_, __args);
				// Because only the raw handle was passed, t is kept reachable until the Java call
				// has finished.
				GC.KeepAlive (t);
			}

			// Cached method ID for onNext(Object) on the sampler subscriber.
			static IntPtr id_onNext_Ljava_lang_Object_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableSamplePublisher.SamplerSubscriber']/method[@name='onNext' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("onNext", "(Ljava/lang/Object;)V", "")]
			public unsafe void OnNext (global::Java.Lang.Object t)
			{
				if (id_onNext_Ljava_lang_Object_ == IntPtr.Zero)
					id_onNext_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onNext", "(Ljava/lang/Object;)V");
				// Unlike the base subscriber's OnNext, this passes the object's existing handle
				// instead of a new local reference, so there is nothing to delete afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (t);
				JNIEnv.CallVoidMethod  (Handle, id_onNext_Ljava_lang_Object_, __args);
				// Keeps the item wrapper alive across the call, because the argument slot holds
				// only its handle.
				GC.KeepAlive (t);
			}

			// Cached method ID for onSubscribe(Subscription) on the sampler subscriber.
			static IntPtr id_onSubscribe_Lorg_reactivestreams_Subscription_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableSamplePublisher.SamplerSubscriber']/method[@name='onSubscribe' and count(parameter)=1 and parameter[1][@type='org.reactivestreams.Subscription']]"
			[Register ("onSubscribe", "(Lorg/reactivestreams/Subscription;)V", "")]
			public unsafe void OnSubscribe (global::Org.Reactivestreams.ISubscription s)
			{
				if (id_onSubscribe_Lorg_reactivestreams_Subscription_ == IntPtr.Zero)
					id_onSubscribe_Lorg_reactivestreams_Subscription_ = JNIEnv.GetMethodID (class_ref, "onSubscribe", "(Lorg/reactivestreams/Subscription;)V");
				// The subscription is passed by its handle in a one-slot argument array that
				// matches the signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (s);
				JNIEnv.CallVoidMethod  (Handle, id_onSubscribe_Lorg_reactivestreams_Subscription_, __args);
				// Keeps the subscription wrapper reachable until Java has received it, as in the
				// other forwards of this class.
				GC.KeepAlive (s);
			}

		}
	}
}
