/*
 * Abstract managed peer for the Java class GroupedFlowable, a Flowable subtype; it carries only
 * the class lookup and type information the binding runtime needs.
 */
using System;
using Android.Runtime;

namespace IO.Reactivex.Flowables {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.flowables']/class[@name='GroupedFlowable']"
	[global::Android.Runtime.Register ("io/reactivex/flowables/GroupedFlowable", DoNotGenerateAcw=true)]
	public abstract partial class GroupedFlowable : global::IO.Reactivex.Flowable {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass caches the handle in java_class_handle, so the lookup by name happens
				// only on the first read.
				return JNIEnv.FindClass ("io/reactivex/flowables/GroupedFlowable", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GroupedFlowable); }
		}

		protected GroupedFlowable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
