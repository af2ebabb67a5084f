/*
 * Exposes the Java enum BackpressureOverflowStrategy to managed code as a peer that only the
 * runtime creates, from Java references it already holds.
 */
using System;
using Android.Runtime;

namespace IO.Reactivex {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex']/class[@name='BackpressureOverflowStrategy']"
	[global::Android.Runtime.Register ("io/reactivex/BackpressureOverflowStrategy", DoNotGenerateAcw=true)]
	public sealed partial class BackpressureOverflowStrategy : global::Java.Lang.Enum {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass resolves the class on first use and stores the handle in
				// java_class_handle, so later reads reuse it.
				return JNIEnv.FindClass ("io/reactivex/BackpressureOverflowStrategy", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BackpressureOverflowStrategy); }
		}

		internal BackpressureOverflowStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
