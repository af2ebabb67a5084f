/*
 * Lets managed code build and subscribe to the Java class of the same JNI name. Unlike the other
 * two operators here, it extends Flowable directly, takes any Publisher as its source, and accepts
 * a fifth bufferSize argument. Construction hands all five arguments to the Java constructor and
 * keeps the resulting handle. SubscribeActual forwards to the Java object through a method ID that
 * is cached after first use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Reactivex.Internal.Operators.Flowable {
	/// <summary>
	/// <para>Java name: io/reactivex/internal/operators/flowable/FlowableFlatMapPublisher</para>
	/// </summary>
	/// <java-name>
	/// io/reactivex/internal/operators/flowable/FlowableFlatMapPublisher
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute ("io/reactivex/internal/operators/flowable/FlowableFlatMapPublisher", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T", "U"})]
	public sealed class FlowableFlatMapPublisher : global::IO.Reactivex.Flowable {
		internal static new IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				// The class is found by its JNI name on first use and cached in java_class_handle
				// for later reads.
				return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableFlatMapPublisher", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FlowableFlatMapPublisher); }
		}

		// Wraps a Java instance that already exists; transfer says whether this wrapper owns the
		// reference.
		internal FlowableFlatMapPublisher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_ZII;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableFlatMapPublisher']/constructor[@name='FlowableFlatMapPublisher' and count(parameter)=5 and parameter[1][@type='org.reactivestreams.Publisher'] and parameter[2][@type='io.reactivex.functions.Function'] and parameter[3][@type='boolean'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register (".ctor", "(Lorg/reactivestreams/Publisher;Lio/reactivex/functions/Function;ZII)V", "")]
		public unsafe FlowableFlatMapPublisher (global::Org.Reactivestreams.IPublisher source, global::IO.Reactivex.Functions.IFunction mapper, bool delayErrors, int maxConcurrency, int bufferSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so the body stops before
			// creating another.
			if (Handle != IntPtr.Zero)
				return;

			// Five slots, in the signature's order: Publisher, Function, boolean, and the two ints
			// maxConcurrency then bufferSize. Swapping the two ints would still match the
			// signature but would give the Java side the wrong values.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (source);
			__args [1] = new JValue (mapper);
			__args [2] = new JValue (delayErrors);
			__args [3] = new JValue (maxConcurrency);
			__args [4] = new JValue (bufferSize);
			if (GetType () != typeof (FlowableFlatMapPublisher)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/reactivestreams/Publisher;Lio/reactivex/functions/Function;ZII)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/reactivestreams/Publisher;Lio/reactivex/functions/Function;ZII)V", __args);
				return;
			}

			// The constructor ID is resolved once for the five-argument signature and reused for
			// later instances.
			if (id_ctor_Lorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_ZII == IntPtr.Zero)
				id_ctor_Lorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_ZII = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/reactivestreams/Publisher;Lio/reactivex/functions/Function;ZII)V");
			// SetHandle takes ownership of the local reference returned by StartCreateInstance,
			// and FinishCreateInstance then runs the constructor.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_ZII, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_ZII, __args);
			// Only the reference-typed arguments need keeping alive, since their raw handles sit
			// in __args; the bool and ints were copied.
			GC.KeepAlive (source);
			GC.KeepAlive (mapper);
		}

		static IntPtr id_subscribeActual_Lorg_reactivestreams_Subscriber_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='FlowableFlatMapPublisher']/method[@name='subscribeActual' and count(parameter)=1 and parameter[1][@type='org.reactivestreams.Subscriber']]"
		[Register ("subscribeActual", "(Lorg/reactivestreams/Subscriber;)V", "")]
		public override unsafe void SubscribeActual (global::Org.Reactivestreams.ISubscriber s)
		{
			if (id_subscribeActual_Lorg_reactivestreams_Subscriber_ == IntPtr.Zero)
				id_subscribeActual_Lorg_reactivestreams_Subscriber_ = JNIEnv.GetMethodID (class_ref, "subscribeActual", "(Lorg/reactivestreams/Subscriber;)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (s);
			// The Java subscribeActual receives the subscriber's handle; s is kept reachable until
			// the call returns.
			JNIEnv.CallVoidMethod (Handle,  id_subscribeActual_Lorg_reactivestreams_Subscriber_, __args);
			GC.KeepAlive (s);
		}

	}
}
