/*
 * Lets managed code create and subscribe to a Java operator that takes a Reactive Streams
 * Publisher, a mapping function, a prefetch count and an error mode. It has no maximum-concurrency
 * argument, so its Java constructor takes one int instead of two. Managed code constructs it once
 * to create the Java object, and subscribers then reach the Java side through SubscribeActual.
 * Each JNI ID is looked up on first use and cached in a static field.
 */
using System;
using Android.Runtime;

namespace IO.Reactivex.Internal.Operators.Flowable {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableConcatMapPublisher']"
	[global::Android.Runtime.Register ("io/reactivex/internal/operators/flowable/FlowableConcatMapPublisher", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T", "R"})]
	public sealed class FlowableConcatMapPublisher : global::IO.Reactivex.Flowable {
		// Class reference cache, filled on the first read of class_ref.
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableConcatMapPublisher", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FlowableConcatMapPublisher); }
		}


		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "Instantiated from native code.")]
		internal FlowableConcatMapPublisher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		static IntPtr id_ctor_Lorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_ILio_reactivex_internal_util_ErrorMode_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableConcatMapPublisher']/constructor[@name='FlowableConcatMapPublisher' and count(parameter)=4 and parameter[1][@type='org.reactivestreams.Publisher'] and parameter[2][@type='io.reactivex.functions.Function'] and parameter[3][@type='int'] and parameter[4][@type='io.reactivex.internal.util.ErrorMode']]"
		[Register (".ctor", "(Lorg/reactivestreams/Publisher;Lio/reactivex/functions/Function;ILio/reactivex/internal/util/ErrorMode;)V", "")]
		public unsafe FlowableConcatMapPublisher (global::Org.Reactivestreams.IPublisher source, global::IO.Reactivex.Functions.IFunction mapper, int prefetch, global::IO.Reactivex.Internal.Util.ErrorMode errorMode)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object already bound to this wrapper means construction has nothing left to
			// do.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (source);
			__args [1] = new JValue (mapper);
			__args [2] = new JValue (prefetch);
			__args [3] = new JValue (errorMode);
			if (GetType () != typeof (FlowableConcatMapPublisher)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/reactivestreams/Publisher;Lio/reactivex/functions/Function;ILio/reactivex/internal/util/ErrorMode;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/reactivestreams/Publisher;Lio/reactivex/functions/Function;ILio/reactivex/internal/util/ErrorMode;)V", __args);
				return;
			}

			// The four-argument constructor ID is fetched once and kept for later constructions.
			if (id_ctor_Lorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_ILio_reactivex_internal_util_ErrorMode_ == IntPtr.Zero)
				id_ctor_Lorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_ILio_reactivex_internal_util_ErrorMode_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/reactivestreams/Publisher;Lio/reactivex/functions/Function;ILio/reactivex/internal/util/ErrorMode;)V");
			// SetHandle takes ownership of the new object's local reference before the Java
			// constructor runs in FinishCreateInstance.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_ILio_reactivex_internal_util_ErrorMode_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_ILio_reactivex_internal_util_ErrorMode_, __args);

			// The three reference arguments stay reachable until the JNI calls that read their
			// handles are done; prefetch is copied by value.
			GC.KeepAlive (source);
			GC.KeepAlive (mapper);
			GC.KeepAlive (errorMode);
		}

		static IntPtr id_subscribeActual_Lorg_reactivestreams_Subscriber_;
		[Register ("subscribeActual", "(Lorg/reactivestreams/Subscriber;)V", "")]
		public unsafe override void SubscribeActual (global::Org.Reactivestreams.ISubscriber s)
		{
			// The subscribeActual ID is cached on the first call; s is then handed to the Java
			// method and kept alive until it returns.
			if (id_subscribeActual_Lorg_reactivestreams_Subscriber_ == IntPtr.Zero)
				id_subscribeActual_Lorg_reactivestreams_Subscriber_ = JNIEnv.GetMethodID (class_ref, "subscribeActual", "(Lorg/reactivestreams/Subscriber;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (s);
			JNIEnv.CallVoidMethod  (Handle, id_subscribeActual_Lorg_reactivestreams_Subscriber_, __args);
			GC.KeepAlive (s);
		}
	}
}
