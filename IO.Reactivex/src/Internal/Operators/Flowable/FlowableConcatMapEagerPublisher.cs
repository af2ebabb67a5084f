/*
 * Lets managed code create and subscribe to a Java operator built from any Reactive Streams
 * Publisher, a mapping function, a maximum concurrency, a prefetch count and an error mode. The
 * Java object does the work, and this class only creates it and forwards subscribers. The
 * constructor must run first to bind a Java object; SubscribeActual then passes each subscriber
 * through JNI. Unlike FlowableConcatMapEager, it extends Flowable directly and takes an IPublisher
 * source instead of a Flowable.
 */
using System;
using Android.Runtime;

namespace IO.Reactivex.Internal.Operators.Flowable {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableConcatMapEagerPublisher']"
	[global::Android.Runtime.Register ("io/reactivex/internal/operators/flowable/FlowableConcatMapEagerPublisher", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T", "R"})]
	public sealed class FlowableConcatMapEagerPublisher : global::IO.Reactivex.Flowable {
		// Class reference cache, filled by class_ref on its first read.
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableConcatMapEagerPublisher", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FlowableConcatMapEagerPublisher); }
		}


		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "Instantiated from native code.")]
		internal FlowableConcatMapEagerPublisher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		static IntPtr id_ctor_Lorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_IILio_reactivex_internal_util_ErrorMode_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableConcatMapEagerPublisher']/constructor[@name='FlowableConcatMapEagerPublisher' and count(parameter)=5 and parameter[1][@type='org.reactivestreams.Publisher'] and parameter[2][@type='io.reactivex.functions.Function'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='io.reactivex.internal.util.ErrorMode']]"
		[Register (".ctor", "(Lorg/reactivestreams/Publisher;Lio/reactivex/functions/Function;IILio/reactivex/internal/util/ErrorMode;)V", "")]
		public unsafe FlowableConcatMapEagerPublisher (global::Org.Reactivestreams.IPublisher source, global::IO.Reactivex.Functions.IFunction mapper, int maxConcurrency, int prefetch, global::IO.Reactivex.Internal.Util.ErrorMode errorMode)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound to this wrapper, there is nothing more to create.
			if (Handle != IntPtr.Zero)
				return;

			// Slots follow the signature: Publisher, Function, int, int, ErrorMode. Because source
			// can be any IPublisher, only its JNI handle is passed, whatever its managed type.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (source);
			__args [1] = new JValue (mapper);
			__args [2] = new JValue (maxConcurrency);
			__args [3] = new JValue (prefetch);
			__args [4] = new JValue (errorMode);
			if (GetType () != typeof (FlowableConcatMapEagerPublisher)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/reactivestreams/Publisher;Lio/reactivex/functions/Function;IILio/reactivex/internal/util/ErrorMode;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/reactivestreams/Publisher;Lio/reactivex/functions/Function;IILio/reactivex/internal/util/ErrorMode;)V", __args);
				return;
			}

			// The constructor ID is looked up only while the field is still zero, then reused.
			if (id_ctor_Lorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_IILio_reactivex_internal_util_ErrorMode_ == IntPtr.Zero)
				id_ctor_Lorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_IILio_reactivex_internal_util_ErrorMode_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/reactivestreams/Publisher;Lio/reactivex/functions/Function;IILio/reactivex/internal/util/ErrorMode;)V");
			// The wrapper takes over the local reference from StartCreateInstance before
			// FinishCreateInstance runs the Java constructor on it.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_IILio_reactivex_internal_util_ErrorMode_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_IILio_reactivex_internal_util_ErrorMode_, __args);

			// Keeps the reference-type arguments reachable until the Java constructor has used
			// their handles; the ints need no such care.
			GC.KeepAlive (source);
			GC.KeepAlive (mapper);
			GC.KeepAlive (errorMode);
		}

		static IntPtr id_subscribeActual_Lorg_reactivestreams_Subscriber_;
		[Register ("subscribeActual", "(Lorg/reactivestreams/Subscriber;)V", "")]
		public unsafe override void SubscribeActual (global::Org.Reactivestreams.ISubscriber s)
		{
			// Forwards s to the Java subscribeActual, caching the method ID after the first call
			// and keeping s alive until the call returns.
			if (id_subscribeActual_Lorg_reactivestreams_Subscriber_ == IntPtr.Zero)
				id_subscribeActual_Lorg_reactivestreams_Subscriber_ = JNIEnv.GetMethodID (class_ref, "subscribeActual", "(Lorg/reactivestreams/Subscriber;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (s);
			JNIEnv.CallVoidMethod  (Handle, id_subscribeActual_Lorg_reactivestreams_Subscriber_, __args);
			GC.KeepAlive (s);
		}
	}
}
