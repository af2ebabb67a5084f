/*
 * Abstract managed peer for the Java class ConnectableFlowable, layered on the Flowable binding so
 * that Java instances of it can be handled as Flowable in C#.
 */
using System;
using Android.Runtime;

namespace IO.Reactivex.Flowables {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.flowables']/class[@name='ConnectableFlowable']"
	[global::Android.Runtime.Register ("io/reactivex/flowables/ConnectableFlowable", DoNotGenerateAcw=true)]
	public abstract partial class ConnectableFlowable : global::IO.Reactivex.Flowable {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/reactivex/flowables/ConnectableFlowable", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ConnectableFlowable); }
		}

		/// <summary>
		/// The protected constructor lets subclass peers wrap an existing Java object; transfer
		/// says whether this wrapper takes over the JNI reference.
		/// </summary>
		protected ConnectableFlowable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
