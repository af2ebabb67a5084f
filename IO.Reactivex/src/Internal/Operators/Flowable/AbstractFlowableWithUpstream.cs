/*
 * Abstract managed peer for the Java base class AbstractFlowableWithUpstream, itself a Flowable.
 * The managed side adds no members, only the cached class handle and the threshold values used
 * when calls cross to Java.
 */
using System;
using Android.Runtime;

namespace IO.Reactivex.Internal.Operators.Flowable {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.operators.flowable']/class[@name='AbstractFlowableWithUpstream']"
	[global::Android.Runtime.Register ("io/reactivex/internal/operators/flowable/AbstractFlowableWithUpstream", DoNotGenerateAcw=true)]
	public abstract partial class AbstractFlowableWithUpstream : global::IO.Reactivex.Flowable {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/AbstractFlowableWithUpstream", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// ThresholdType names this class so the runtime can tell a plain wrapper of the Java
		/// object from a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AbstractFlowableWithUpstream); }
		}

		protected AbstractFlowableWithUpstream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
