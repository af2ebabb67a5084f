/*
 * Binds a Java ParallelConcatMap object to managed code through JNI, so each managed member
 * forwards to the Java method of the same name. The constructor either keeps a handle that already
 * exists or creates the Java instance from its four arguments. Parallelism and Subscribe look up
 * their Java method IDs on the first call and cache them in static fields. The class reference
 * itself is resolved lazily through class_ref.
 */
using System;
using Android.Runtime;
using Java.Interop;
using IO.Reactivex.Internal.Util;
using IO.Reactivex.Functions;
using IO.Reactivex.Parallel;

namespace IO.Reactivex.Internal.Operators.Parallel {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.operators.parallel']/class[@name='ParallelConcatMap']"
	[global::Android.Runtime.Register ("io/reactivex/internal/operators/parallel/ParallelConcatMap", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T","R"})]
	public sealed class ParallelConcatMap : global::IO.Reactivex.Parallel.ParallelFlowable {
		// Holds the JNI class reference once FindClass has filled it through the ref argument, so
		// later reads of class_ref reuse it instead of searching again.
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/reactivex/internal/operators/parallel/ParallelConcatMap", ref java_class_handle);
			}
		}

		// Both threshold overrides name this class's own Java class and managed type rather than
		// the base ParallelFlowable ones.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ParallelConcatMap); }
		}

		// Wraps an existing Java object; transfer tells whether the wrapper takes over the given
		// JNI reference or leaves it with the caller.
		internal ParallelConcatMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lio_reactivex_parallel_ParallelFlowable_Lio_reactivex_functions_Function_ILio_reactivex_internal_util_ErrorMode_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.reactivex.internal.operators.parallel']/class[@name='ParallelConcatMap']/constructor[@name='ParallelConcatMap' and count(parameter)=4 and parameter[1][@type='io.reactivex.parallel.ParallelFlowable&lt;T&gt;'] and parameter[2][@type='io.reactivex.functions.Function&lt;? super T, ? extends org.reactivestreams.Publisher&lt;? extends R&gt;&gt;'] and parameter[3][@type='int'] and parameter[4][@type='io.reactivex.internal.util.ErrorMode']]"
		[Register (".ctor", "(Lio/reactivex/parallel/ParallelFlowable;Lio/reactivex/functions/Function;ILio/reactivex/internal/util/ErrorMode;)V", "")]
		public unsafe ParallelConcatMap (global::IO.Reactivex.Parallel.ParallelFlowable source, global::IO.Reactivex.Functions.IFunction mapper, int prefetch, global::IO.Reactivex.Internal.Util.ErrorMode errorMode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance already backs this object, so creating a
			// second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lio/reactivex/parallel/ParallelFlowable;Lio/reactivex/functions/Function;ILio/reactivex/internal/util/ErrorMode;)V";
			// The four values sit in the same order as the parameters in the JNI signature, which
			// is the order the Java constructor reads them.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (source);
			__args [1] = new JValue (mapper);
			__args [2] = new JValue (prefetch);
			__args [3] = new JValue (errorMode);
			// For a managed subclass the instance is created from the runtime type with the
			// signature string, so Java builds the subclass's peer instead of a plain
			// ParallelConcatMap.
			if (GetType () != typeof (ParallelConcatMap)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// The constructor ID is looked up once and reused by every later instance.
			if (id_ctor_Lio_reactivex_parallel_ParallelFlowable_Lio_reactivex_functions_Function_ILio_reactivex_internal_util_ErrorMode_ == IntPtr.Zero)
				id_ctor_Lio_reactivex_parallel_ParallelFlowable_Lio_reactivex_functions_Function_ILio_reactivex_internal_util_ErrorMode_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lio/reactivex/parallel/ParallelFlowable;Lio/reactivex/functions/Function;ILio/reactivex/internal/util/ErrorMode;)V");
			// StartCreateInstance allocates the object and FinishCreateInstance runs the
			// constructor; TransferLocalRef hands the local reference over to this wrapper.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_reactivex_parallel_ParallelFlowable_Lio_reactivex_functions_Function_ILio_reactivex_internal_util_ErrorMode_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_reactivex_parallel_ParallelFlowable_Lio_reactivex_functions_Function_ILio_reactivex_internal_util_ErrorMode_, __args);
			// Keeps the managed arguments reachable until the Java constructor has returned;
			// prefetch is a plain int and needs no such guard.
			GC.KeepAlive (source);
			GC.KeepAlive (mapper);
			GC.KeepAlive (errorMode);
		}

		static IntPtr id_parallelism;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.parallel']/class[@name='ParallelConcatMap']/method[@name='parallelism' and count(parameter)=0]"
		[Register ("parallelism", "()I", "")]
		public override int Parallelism ()
		{
			// The method ID is resolved on the first call only; the returned count is whatever the
			// Java object reports.
			if (id_parallelism == IntPtr.Zero)
				id_parallelism = JNIEnv.GetMethodID (class_ref, "parallelism", "()I");
			return JNIEnv.CallIntMethod (Handle, id_parallelism);
		}

		static IntPtr id_subscribe_arrayLorg_reactivestreams_Subscriber_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.internal.operators.parallel']/class[@name='ParallelConcatMap']/method[@name='subscribe' and count(parameter)=1 and parameter[1][@type='org.reactivestreams.Subscriber&lt;? super R&gt;[]']]"
		[Register ("subscribe", "([Lorg/reactivestreams/Subscriber;)V", "")]
		unsafe public override void Subscribe (global::Org.Reactivestreams.ISubscriber[] subscribers)
		{
			if (id_subscribe_arrayLorg_reactivestreams_Subscriber_ == IntPtr.Zero)
				id_subscribe_arrayLorg_reactivestreams_Subscriber_ = JNIEnv.GetMethodID (class_ref, "subscribe", "([Lorg/reactivestreams/Subscriber;)V");
			// Converts the managed subscribers into a Java array, held as a local reference for
			// the length of the call.
			IntPtr native_subscribers = global::Android.Runtime.JNIEnv.NewArray (subscribers);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_subscribers);
				JNIEnv.CallVoidMethod  (Handle, id_subscribe_arrayLorg_reactivestreams_Subscriber_, __args);
			} finally {
				// Runs whether or not the Java call throws: when subscribers is not null, the Java
				// array's elements are copied back into it and the local array reference is
				// released.
				if (subscribers != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_subscribers, subscribers);
					JNIEnv.DeleteLocalRef (native_subscribers);
					GC.KeepAlive (subscribers);
				}
			}
		}

	}
}
